using UnityEngine;

public class AwakeForLoadingUI : MonoBehaviour {
	
	public Transform UI;
	
	// Use this for initialization
	void Awake () 
	{
		UI.gameObject.SetActive(true);
	}
}
