/*
 * Forwards a confirm to the FitnessManager object, whose ButtonConfirm method SendMessage calls by
 * name.
 */
using UnityEngine;

public class ExerAnimManager : MonoBehaviour
{
    private FitnessManager fitMgr;
    void Start()
    {
        fitMgr = GameObject.Find("FitnessManager").GetComponent<FitnessManager>();
    }

    public void ExerSetConfirm()
    {
        fitMgr.SendMessage("ButtonConfirm");
    }
}
