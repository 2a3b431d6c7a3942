/*
 * Holds the sign of the current course as a single string.
 */
namespace SystemHelpLibrary.Model
{
    /// <summary>
    /// 当前课程
    /// </summary>
    public class JFT_Course
    {
        public string Sign { get; set; }
    }
}
