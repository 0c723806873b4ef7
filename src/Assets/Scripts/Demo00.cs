using UnityEngine;
using UnityEngine.SceneManagement;

public class Demo00 : MonoBehaviour
{
	void Awake() {
		// Only an enabled component turns off automatic GUI animation.
		if( enabled)
			GUIAnimSystem.Instance.m_AutoAnimation = false;
	}

    // Use this for initialization
    void Start()
	{
		SceneManager.LoadScene( "GA UUI - Demo01 (960x600px)" );
	}
	
	// Update is called once per frame
	void Update()
	{
		
	}
}
