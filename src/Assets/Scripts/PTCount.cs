/*
 * Forwards each PlusCount call to AddCount on PTManager's BonusEvent component.
 */
using UnityEngine;

public class PTCount : MonoBehaviour {

	private BonusEvent eventMgr;

	void Start(){
		eventMgr = GameObject.Find ("PTManager").GetComponent<BonusEvent> ();
	}

	public void PlusCount(){
		eventMgr.AddCount ();
	}
}
