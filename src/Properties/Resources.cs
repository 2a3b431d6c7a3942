/*
 * Each getter returns a new Bitmap from Blank, cleared to a single opaque gray, and the sizes line
 * up with shown controls, such as 36×40 for the BtnCard label and 100×60 for the ExamBtn picture
 * box.
 */
using System.Drawing;

namespace AccessExam.Properties
{
    /// <summary>
    /// 界面图片。方法名隐去了图片的名字；每张图片是与其控件同样大小的空白占位图，
    /// 只以各自的灰度填充，不画任何内容。
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The gray level is number × 4 per channel, so number must stay within 0 to 63 or
        /// Color.FromArgb throws; 51 gives (204, 204, 204). The Graphics is disposed here, but the
        /// returned bitmap belongs to the caller, who must dispose it.
        /// </summary>
        private static Bitmap Blank(int width, int height, int number)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.FromArgb(number * 4, number * 4, number * 4));
            }
            return bitmap;
        }

        internal static Bitmap GetBitmap01()
        {
            return Blank(70, 30, 1);
        }

        /// <summary>
        /// Same 36×40 size as GetBitmap29, 47, 48 and 49; only the shade differs, 8 here against
        /// 116, 188, 192 and 196.
        /// </summary>
        internal static Bitmap GetBitmap02()
        {
            return Blank(36, 40, 2);
        }

        internal static Bitmap GetBitmap04()
        {
            return Blank(88, 32, 4);
        }

        internal static Bitmap GetBitmap05()
        {
            return Blank(70, 30, 5);
        }

        internal static Bitmap GetBitmap06()
        {
            return Blank(83, 29, 6);
        }

        internal static Bitmap GetBitmap07()
        {
            return Blank(90, 32, 7);
        }

        internal static Bitmap GetBitmap19()
        {
            return Blank(100, 60, 19);
        }

        /// <summary>
        /// One of three 100×60 images (19, 20, 21) for the ExamBtn picture box, shaded 76, 80 and
        /// 84.
        /// </summary>
        internal static Bitmap GetBitmap20()
        {
            return Blank(100, 60, 20);
        }

        internal static Bitmap GetBitmap21()
        {
            return Blank(100, 60, 21);
        }

        internal static Bitmap GetBitmap22()
        {
            // Same 1145×79 size as GetBitmap50; the shades are 88 and 200.
            return Blank(1145, 79, 22);
        }

        internal static Bitmap GetBitmap23()
        {
            return Blank(59, 22, 23);
        }

        internal static Bitmap GetBitmap24()
        {
            return Blank(207, 44, 24);
        }

        internal static Bitmap GetBitmap25()
        {
            return Blank(62, 62, 25);
        }

        internal static Bitmap GetBitmap26()
        {
            return Blank(78, 22, 26);
        }

        internal static Bitmap GetBitmap27()
        {
            return Blank(454, 79, 27);
        }

        internal static Bitmap GetBitmap29()
        {
            return Blank(36, 40, 29);
        }

        internal static Bitmap GetBitmap30()
        {
            return Blank(88, 32, 30);
        }

        internal static Bitmap GetBitmap31()
        {
            return Blank(90, 32, 31);
        }

        internal static Bitmap GetBitmap35()
        {
            return Blank(70, 30, 35);
        }

        internal static Bitmap GetBitmap36()
        {
            // At 805×587 this is the largest image, and a new one is allocated on every call.
            return Blank(805, 587, 36);
        }

        internal static Bitmap GetBitmap47()
        {
            return Blank(36, 40, 47);
        }

        internal static Bitmap GetBitmap48()
        {
            return Blank(36, 40, 48);
        }

        internal static Bitmap GetBitmap49()
        {
            return Blank(36, 40, 49);
        }

        internal static Bitmap GetBitmap50()
        {
            return Blank(1145, 79, 50);
        }

        internal static Bitmap GetBitmap51()
        {
            return Blank(26, 26, 51);
        }

        /// <summary>
        /// Same 26×26 size as GetBitmap51, but black (0, 0, 0) instead of gray 204.
        /// </summary>
        internal static Bitmap ESAV74HOC7()
        {
            return Blank(26, 26, 0);
        }
    }
}
