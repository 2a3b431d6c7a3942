/*
 * A wrong-question memory row: resource id, time added as text, and memory step.
 */
namespace SystemHelpLibrary.Model
{
    /// <summary>
    /// 错题记忆
    /// </summary>
    public class JFT_Memory
    {
        public int ResId { get; set; }
        public string AddTime { get; set; }
        public int MemoryStep { get; set; }
    }
}
