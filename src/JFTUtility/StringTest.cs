/*
 * Keeps only ASCII digits: "A-12 3" becomes "123", and a null text makes Regex.Replace throw.
 */
using System.Text.RegularExpressions;

namespace JFTUtility
{
    public static class StringTest
    {
        /// <summary>
        /// 去掉文本中数字以外的字符
        /// </summary>
        public static string RemoveNotNumber(string text)
        {
            return Regex.Replace(text, "[^0-9]", "");
        }
    }
}
