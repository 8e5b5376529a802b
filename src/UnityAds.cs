using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAds : MonoBehaviour {
	
	public Text textReady;      //동영상 광고가 준비중인가?
	public Text textWaiting;    //동영상 광고가 로딩 중인가?

	public float cooldownTime = 30f; //무료 스킵 비디오 지연 타임 설정
	public int rewardAmount = 30;    //받을 수 있는 보상 량 설정
	
	string _userTime = string.Empty; //사용한 시간을 PlayerPref 저장 
	System.DateTime _rewardCooldownTime;
	
	public GameObject winReward;
	public GameObject btnClose;
	
	public Text txtReqward;

	/// <summary>
	/// Divisors for the unit suffixes in ChMoney. Each band runs from one constant up to the next.
	/// </summary>
	const float EOK = 1e8f;
	const float JO = 1e12f;
	const float GYEONG = 1e16f;
	const float BAEK_GYEONG = 1e18f;
	
	void Start()
	{
		// userTime must hold a date that DateTime.Parse accepts. Until one is stored (first launch),
		// the time away counts from now.
		_userTime = PlayerPrefs.HasKey("userTime") ? PlayerPrefs.GetString("userTime") : System.DateTime.Now.ToString();      //저장된 사용시간을 불러오고
		float wealth = PlayerPrefs.GetFloat("totalBank1");           //재력을 불러와 
		System.TimeSpan span = System.DateTime.Now - System.DateTime.Parse(_userTime);
		// This goes negative if the device clock is behind the stored time, which also keeps the
		// window hidden.
		float LogoutMin = (float)(span.TotalSeconds / 60); //로그아웃 후 다시 접속 까지 시간분단위로 받아서 
		// For example, totalBank1 = 2e8 and 30 minutes away gives (2 + 1) * 30 * 1000 = 90000.
		// With no wealth, the window opens only after more than one minute away.
		float Reward   = Mathf.Round(((wealth / EOK) + 1) * LogoutMin * 1000);

		txtReqward.text = "미접속 보상 \n 받으실 금액: " + ChMoney(Reward);
		
		if(Reward >1000){                   
			winReward.SetActive(true);      //접속하면 창 띄우기
		}
	}
	/// <summary>
	/// Recomputes from the current time, so the paid amount can exceed the one shown at Start by
	/// the time the window stayed open.
	/// </summary>
	public void btnRewardTime()
	{
		float wealth = PlayerPrefs.GetFloat("totalBank1");
		winReward.SetActive(false);          //접속창 없애기
		System.TimeSpan span = System.DateTime.Now - System.DateTime.Parse(_userTime);
		float LogoutMin = (float)(span.TotalSeconds / 60);
		float Reward   = Mathf.Round(((wealth / EOK) + 1) * LogoutMin * 1000);
		// Stamping now before paying means the next launch counts offline time from this claim.
		SetCooldownTime(System.DateTime.Now);                //다시 사용시간을 저장해 준다. 
		//접속후 광고가 뜨는 시점에서 보상을 해줌 그렇기 때문에 PlayerPref에 저장은 안해줘도됨.
		GameObject.Find("GameMgr").SendMessage("DispGoldTotal", Reward, SendMessageOptions.DontRequireReceiver );
	}

	/// <summary>
	/// For example, 25000 formats as "2.5만원". Amounts at or below 10000, or at or above
	/// BAEK_GYEONG, use the plain "원" format.
	/// </summary>
	static string ChMoney( float _gold ) //글자 단위로 변화 해준다.
	{
		if (_gold > 10000f && _gold < EOK) { return string.Format("{0:#.#}만원", _gold / 10000f); }
		if (_gold >= EOK && _gold < JO) { return string.Format("{0:#.#}억", _gold / EOK); }
		if (_gold >= JO && _gold < GYEONG) { return string.Format("{0:#.#}조", _gold / JO); }
		if (_gold >= GYEONG && _gold < BAEK_GYEONG) { return string.Format("{0:#.#}경", _gold / GYEONG); }
		return string.Format("{0:#.#}원", _gold);
	}

	// Update is called once per frame
	void Update () 
	{
		if(Advertisement.IsReady())
		{
		}
	}
	public void ShowAd()             //디폴트 고정 광고를 보여줌
	{
		// A zero or negative cooldownTime makes this method do nothing.
		if (cooldownTime > 0.0f)
		{
			// Stores a local time cooldownTime seconds ahead under the same "userTime" key that
			// Start reads.
			SetCooldownTime(System.DateTime.Now.AddSeconds(cooldownTime));
			
			if(Advertisement.IsReady())
			{
				Advertisement.Show();   //Advertisment 에셋애 있는 Show() 형식을 이벤트에 붙인다.
				
				// The star is sent right after Show is called, without waiting for the ad's
				// outcome.
				GameObject.Find("GameMgr").SendMessage("Star1", 1, SendMessageOptions.DontRequireReceiver);	//유니티 광고후 별 받기									
			}
		}
	}
	
	public void ShowRewardedAd()    //이벤트 동영상 광고 보상 보기
	{
		
		if (Advertisement.IsReady("rewardedVideo"))
		{
			// Unlike ShowAd, the star here depends on the reported result.
			ShowOptions options = new ShowOptions { resultCallback = HandleShowResult };	//광고 시청 완료 여부 팝업창
			Advertisement.Show("rewardedVideo", options);
		}
		
	}
	
	private void HandleShowResult(ShowResult result)    //광고 시청 완료 여부 팝업창
	{
		switch (result)
		{
		case ShowResult.Finished:
			// Only Finished pays. Skipped or failed views grant nothing.
			GameObject.Find("GameMgr").SendMessage("Star1", 1, SendMessageOptions.DontRequireReceiver);	//유니티 광고후 별 지급
			break;
		case ShowResult.Skipped: //건너뜀
			break;
		case ShowResult.Failed:  //실패
			break;
		}
	}
	
	/// <summary>
	/// Reached by name through SendMessage from Quit.AppExit.
	/// </summary>
	private void OnFinished()  //무료 스킵 비디오 시청이 완료 했을 때.. 
	{
		if(rewardAmount > 0)
		{
		}
		// Start cooldown upon video completion
		if(cooldownTime > 0.0f)
		{
			SetCooldownTime(System.DateTime.Now);  //무료 스킵 비디오 Delay 시작
			Debug.Log(string.Format("Next ad is available in {0} seconds.", cooldownTime));
		}
	}
	
	private System.DateTime GetCooldownTime()  //현재 시간 불러오기 
	{
		if (object.Equals(_rewardCooldownTime, default(System.DateTime)))
		{
			if (PlayerPrefs.HasKey(_userTime))  //사용시간 어떤 key 있으면
			{
				_rewardCooldownTime = System.DateTime.Parse(PlayerPrefs.GetString(_userTime));
				
				if(Debug.isDebugBuild)
				{
					// Check for cheating
					var cannotShowAdTime = System.DateTime.UtcNow.AddSeconds(-1.0f * Time.time);
					var maxShowAdTime = _rewardCooldownTime.AddSeconds(-1.0f * cooldownTime);
					
					if(System.DateTime.Compare(cannotShowAdTime, maxShowAdTime) > 0)
					{
						ResetCooldownTime();
					}
				}
			}
			else
			{
				_rewardCooldownTime = System.DateTime.UtcNow;
			}
		}
		
		return _rewardCooldownTime;
	}
	
	/// <summary>
	/// Every writer goes through here, so the string it stores must stay parseable by
	/// DateTime.Parse in Start.
	/// </summary>
	private void SetCooldownTime(System.DateTime dateTime) //현재 시간 셋팅하기 
	{
		_rewardCooldownTime = dateTime;
		PlayerPrefs.SetString("userTime", dateTime.ToString()); //사용시간 저장
	}
	
	private void ResetCooldownTime() //쿨타임 리셋	
	{
		SetCooldownTime(System.DateTime.Now);
	}
}
