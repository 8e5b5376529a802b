using UnityEngine;

public class BtnClose : MonoBehaviour {

    public GameObject Panel;
    
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Hides the assigned panel; BtnwOpen shows it again.
    /// </summary>
    public void BtnwClose()
    {
        Panel.SetActive(false);
    }

    public void BtnwOpen()
    {
        Panel.SetActive(true);
    }
}
