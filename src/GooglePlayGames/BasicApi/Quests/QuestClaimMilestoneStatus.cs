namespace GooglePlayGames.BasicApi.Quests
{
    public enum QuestClaimMilestoneStatus
    {
        /// <summary>
        /// Success is 0 and every other code is a failure. MilestoneAlreadyClaimed is reported
        /// apart from MilestoneClaimFailed.
        /// </summary>
        Success = 0,                     // 완료 된 이정표가 청구되었습니다.
        BadInput = 1,                    // 잘못된 입력 매개 변수가 제공되었습니다.
        InternalError = 2,               // 알 수없는 오류가 내부적으로 발생했습니다. 마일 스톤을 요청할 수 없습니다.
        NotAuthorized = 3,               // 사용자가 마일 스톤을 요청할 수없는 사용자입니다.
        Timeout = 4,                     // 시간 초과로 인해 마일 스톤 요청을 완료 할 수 없음.
        MilestoneAlreadyClaimed = 5,     // 이정표는 이미 사용자에게 청구되었습니다.
        MilestoneClaimFailed = 6,        // 마일 스톤 요청이 실패했습니다.
    }
}
