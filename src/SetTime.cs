namespace AccessExam
{
    /// <summary>
    /// 考试计时：TipFrm 每秒发出剩余时间
    /// </summary>
    public static class SetTime
    {
        public delegate void SetTimeEventHandler(string text);
        public static event SetTimeEventHandler SetTimeEvent;

        public static void OnSetTime(string text)
        {
            if (SetTimeEvent != null)
            {
                SetTimeEvent(text);
            }
        }
    }
}
