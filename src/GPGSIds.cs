/// <summary>
/// Code refers to these by constant name. The string value is the identifier passed on.
/// </summary>
public static class GPGSIds {
	public const string achievement___1_ = "ACHIEVEMENT_ID_1";  // 매일매일 재접 (1)
	public const string achievement__1_ = "ACHIEVEMENT_ID_2";  // 첫 클릭 (1)
	public const string leaderboard__10_ = "LEADERBOARD_ID_1";  // 억만장자 (10)
	public const string achievement__1_30_ = "ACHIEVEMENT_ID_3";  // 최강 재능 (1/30)
}
