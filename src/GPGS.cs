/*
 * Signs the player in to Google Play Games when the object starts and keeps the object across
 * scene loads. After a successful sign-in it opens the leaderboard UI, and it offers helpers that
 * read the signed-in player's name and image.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;

public class GPGS : MonoBehaviour {

	private string m_strLeaderBoard = "YOUR_LEADERBOARD_ID";
	private void Awake()
	{
		// Activation runs in Awake so Social calls go to Play Games before Start authenticates.
		GPGSActivate();
		DontDestroyOnLoad (gameObject);
	}
	// Use this for initialization
	void Start () {

		LogIn();
	}
	
	public void GPGSActivate()
	{
		PlayGamesPlatform.Activate();
	}

	public void LogIn()
	{
		Social.localUser.Authenticate((bool success) => {
			
			if (success)
			{
				SendBoardScore();
				ShowLeaderBoard();
			}
			else 
			{
				Debug.Log("Login Fail !!");
			}
		});
	}

	public void SendBoardScore()
	{
		// Opens the leaderboard UI for the stored id and submits no score.
		PlayGamesPlatform.Instance.ShowLeaderboardUI(m_strLeaderBoard);
	}

	public void ShowLeaderBoard()
	{
		Social.ShowLeaderboardUI();
	}

	public void SpecialShowLeaderBoard()
	{
		(Social.Active as PlayGamesPlatform).ShowLeaderboardUI(m_strLeaderBoard);
	}

	public void SignOut()
	{
		(Social.Active as PlayGamesPlatform).SignOut();
	}

	public Texture2D GetImageGPGS()
	{
		// Both getters return null until authentication succeeds.
		if (Social.localUser.authenticated)
			return Social.localUser.image;
		else
			return null;
	}

	public string GetNameGPGS()
	{
		if (Social.localUser.authenticated)
			return Social.localUser.userName;
		else
			return null;
	}

	void Update () {

	}

}
