using UnityEngine;
using UnityEngine.SceneManagement;

public class url : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// DeleteAll erases every PlayerPrefs key of the app, including the times and totals other
	/// scripts read, before reloading the scene.
	/// </summary>
	public void btnFormat()   //포맷 버튼을 누르면 데이터 초기화 
	{
		PlayerPrefs.DeleteAll ();
		SceneManager.LoadScene("jottoPlay");
	}

	public void btnGoogle()  //구글 사이트로 가기
	{

		string url="https://play.google.com/store/apps/details?id=com.example.game";
		Application.OpenURL(url);

	}

	public void btnSitego() //카페 가입하기
	{
		
		string url="http://cafe.naver.com/examplecafe";
		Application.OpenURL(url);
		
	}

	public void btnHuwon() //후원하기 
	{
		
		string url="http://games.example/g5/bbs/content.php?co_id=backing";
		Application.OpenURL(url);
		
	}

	public void btnSitego2()  //홍보 카페
	{
		
		string url="http://cafe.naver.com/examplepromo";
		Application.OpenURL(url);
		
	}

	public void btnStart()  //게임 시작 버튼
	{
		// "jottoPlay" must be in the build's scene list or LoadScene fails.
		SceneManager.LoadScene("jottoPlay");
	}
}
