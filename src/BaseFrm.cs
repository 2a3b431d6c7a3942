/*
 * Lets derived forms choose at close time, through isCloseFrm, between hiding instead of closing,
 * refusing the close, or closing normally for any other value.
 */
using System.Windows.Forms;

namespace AccessExam
{
    /// <summary>
    /// 窗体基类：isCloseFrm 决定关闭时的处理
    /// </summary>
    public class BaseFrm : Form
    {
        public StateOfFormClose isCloseFrm;

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            switch (isCloseFrm)
            {
                case StateOfFormClose.Hide:
                    e.Cancel = true;
                    this.Hide();
                    break;
                case StateOfFormClose.Cancel:
                    e.Cancel = true;
                    break;
            }
            // The base call still raises FormClosing, so attached handlers see the Cancel value
            // already set above.
            base.OnFormClosing(e);
        }
    }
}
