/*
 * One shared filter instance, registered on the application's message loop, swallows key-down
 * messages for the listed combinations until UnHook removes it. As a message filter it only sees
 * messages that this application's own loop dispatches.
 */
using System.Windows.Forms;

namespace JFTUtility
{
    /// <summary>
    /// 键盘钩子：设置后屏蔽离开或关闭考试窗口的按键（Alt+F4、Alt+Tab、Alt+Esc、Ctrl+Esc、Windows 键）
    /// </summary>
    public class Hook : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;
        private static readonly Hook instance = new Hook();

        private Hook()
        {
        }

        public static Hook Instance()
        {
            return instance;
        }

        /// <summary>
        /// 设置钩子；已设置时不再重复加入
        /// </summary>
        public void SetHook()
        {
            // Removing first means repeated calls still leave exactly one registration.
            Application.RemoveMessageFilter(this);
            Application.AddMessageFilter(this);
        }

        public void UnHook()
        {
            Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
            {
                return false;
            }
            // WParam carries the virtual key code and the mask drops modifier bits. Alt+F4, for
            // example, arrives as WM_SYSKEYDOWN with key F4 and bit 29 set, so the F4 case returns
            // true.
            Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
            // lParam 的第 29 位：按键时 Alt 是否按下
            bool alt = ((long)m.LParam & (1 << 29)) != 0;
            // Ctrl is read from the current keyboard state, because lParam has no Ctrl flag.
            bool ctrl = (Control.ModifierKeys & Keys.Control) == Keys.Control;
            // Returning true drops the message; plain F4, Tab and Escape still fall through as
            // false.
            switch (key)
            {
                case Keys.LWin:
                case Keys.RWin:
                    return true;
                case Keys.F4:
                case Keys.Tab:
                    return alt;
                case Keys.Escape:
                    return alt || ctrl;
            }
            return false;
        }
    }
}
