/*
 * Holds the last text given to OnSetTime together with a multicast list of listeners: OnSetTime
 * stores the text and then broadcasts it, and subscribing replays the stored text to the new
 * listener alone.
 */
namespace AccessExam
{
    /// <summary>
    /// 考试计时：TipFrm 发出开考时间并每秒发出剩余时间；新的监听者立即收到当前剩余时间
    /// </summary>
    public static class SetTime
    {
        public delegate void SetTimeEventHandler(string text);
        private static SetTimeEventHandler listeners;
        private static string current;

        public static event SetTimeEventHandler SetTimeEvent
        {
            add
            {
                listeners += value;
                if (current != null)
                {
                    // Only the newcomer is called; before the first OnSetTime there is nothing to
                    // replay.
                    value(current);
                }
            }
            remove
            {
                listeners -= value;
            }
        }

        public static void OnSetTime(string text)
        {
            // Stored before broadcasting, so a listener that subscribes during the broadcast
            // already gets this text.
            current = text;
            if (listeners != null)
            {
                listeners(text);
            }
        }
    }
}
