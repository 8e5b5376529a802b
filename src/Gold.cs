using UnityEngine;

/// <summary>
/// Pickup handler. Each call finds an object named "GameMgr" by name, so one must exist in the
/// scene or Find returns null and the call throws.
/// </summary>
public class Gold : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	//이벤트 함수 
	void OnTriggerEnter(Collider other)
	{
		//GOLD 태그를 사용하는 트리거와 충돌했는지 여부를 판단
		if (other.gameObject.tag == "GOLD" || other.gameObject.tag == "GOLD2")
		{
			//게임매니저 스크립트의 DispGoldTotal 함수를 호출하면서 1개의 값을 인수로 전달 
			GameObject.Find("GameMgr").SendMessage("DispGoldTotal", (GameMgr.Click * GameMgr.x10) + GameMgr.ClickPlus);
		} 
		
		
		// Gas passes GameMgr.Gas unchanged, without the click multiplier that gold gets.
		if (other.gameObject.tag == "GAS" || other.gameObject.tag == "GAS2")
		{
			//게임매니저 스크립트의 DispGasTotal 함수를 호출하면서 1개의 값을 인수로 전달 
			GameObject.Find("GameMgr").SendMessage("DispGasTotal", GameMgr.Gas);
		} 
	}
	
	void OnCollisionEnter(Collision other)
	{
		// Solid collisions always grant a flat 1 gold, unlike the trigger path's click formula.
		if( other.gameObject.tag=="GOLD" || other.gameObject.tag == "GOLD2" )
		{	GameObject.Find("GameMgr").SendMessage("DispGoldTotal", 1f );	}
	}
}
