namespace GooglePlayGames.BasicApi.Quests
{
    public enum QuestAcceptStatus
    {
        /// <summary>
        /// Only Success is 0. Test equality with Success, since every other value is a failure.
        /// </summary>
        Success = 0,                // 퀘스트가 사용자에 대해 수락되었습니다.
        BadInput = 1,               // 잘못된 입력 매개 변수가 제공되었습니다.
        InternalError = 2,          // 알 수 없는 내부 오류 퀘스트를 가져올 수 없습니다.
        NotAuthorized = 3,          // 사용자가 이 퀘스트를 수락할 권한이 없습니다.
        Timeout = 4,                // 시간 초과로 인해 수락 요청을 완료 할 수 없습니다.
        QuestNoLongerAvailable = 5, // 퀘스트는 더 이상 요청에 대한 응답으로 사용할 수 없습니다.
        QuestNotStarted = 6,        // 아직 퀘스트 시작 시간에 도달하지 못하므로 퀘스트를 수락 할 수 없습니다.
    }
}
