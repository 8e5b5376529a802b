using UnityEngine;

public class Quit : MonoBehaviour {
	public GameObject pauseScreen;
	public bool isDead;

	// Use this for initialization
	void Start () {
		//폰이 잠자기(Sleep)에 들어가지 않게 한다.
		Application.runInBackground = true;
		// Forces an 800x1280 fullscreen resolution whatever the device's native size.
		Screen.SetResolution(800, 1280, true);
		// Keeps the screen from dimming while the game idles.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// The pause panel must be assigned in the inspector, and it starts hidden.
		pauseScreen.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		//일시정지 화면에서 다시하기/ 나가기 버튼 이벤트지만 안드로이드에서 적용이 잘안됨.
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			// On Android the Back button reports as KeyCode.Escape.
			QuitGame();
		}
	}
	//일시정지 화면을 다시 살아나게 한다.
	void QuitGame()
	{
		// Only shows the panel and leaves the time scale unchanged.
		pauseScreen.SetActive(true);
	}
	
	//재개버튼 누르면 일시정지 상태 풀림.
	//버튼 등록 후 화면에 Pause패널에 포함된 버튼들이 떠있으며, 버튼들이 활성화 온상태 유지
	public void Resume()
	{
		Time.timeScale = 1f;
		pauseScreen.SetActive(false);
	}
	
	//메인버튼을 누르면 Play씬을 불러온다.
	public void GotoMain()
	{
		// Time.timeScale persists across scene loads, so it is reset before loading.
		Time.timeScale = 1f;
		Application.LoadLevel("Play");
	}
	
	//게임더보기 버튼을 누르면 http로 시작하는 URL 주소를 웹 브라우저로 불러온다.
	public void GameMore()
	{
		Application.OpenURL("http://games.example/g5/bbs/board.php?bo_table=appgame");
	}
	
	//게임끝내기 버튼을 누르면 광고 종료 처리를 알린 다음에 QUIT 시킨다.
	public void AppExit()
	{
		// DontRequireReceiver suppresses the missing-receiver error, but an object named
		// "UnityAds" must still exist or Find returns null.
		GameObject.Find("UnityAds").SendMessage("OnFinished", SendMessageOptions.DontRequireReceiver);
		Application.Quit();
	}
	/// <summary>
	/// Hides the panel only and, unlike Resume, leaves Time.timeScale as it is.
	/// </summary>
	public void Restart()
	{
		pauseScreen.SetActive(false);
	}
}
