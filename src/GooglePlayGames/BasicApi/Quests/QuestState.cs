namespace GooglePlayGames.BasicApi.Quests
{
    public enum QuestState
    {
        /// <summary>
        /// Starts at 1, so 0 is no valid quest state.
        /// </summary>
        Upcoming = 1,        // 아직 시작되지 않은 퀘스트입니다.
        Open = 2,            // 수락할 수 있는 퀘스트입니다.
        Accepted = 3,        // 퀘스트가 승인되었습니다.
        Completed = 4,       // 퀘스트는 수락 된 후 완료되었으며 보상은
        // 청구 할 수 있습니다.
        Expired = 5,         // 퀘스트 기간이 만료되었습니다.
        Failed = 6,
    }
}
