/*
 * Shows a question's content and its explanation, separated by a blank line, in a read-only box.
 */
using System.Data;
using System.Windows.Forms;

namespace SystemControls.Common
{
    /// <summary>
    /// 题目与详解，标题中是课程标识
    /// </summary>
    public class ProblemSyn : Form
    {
        public ProblemSyn(string resId, string sign)
        {
            InitializeComponent();
            // Rows[0] throws when no problem has this id.
            DataRow row = new SystemHelpLibrary.BLL.JFT_Problem().GetProblemById(resId).Rows[0];
            textBox.Text = row["ProblemContent"] + "\r\n\r\n" + row["ProblemCorrect"];
            this.Text = sign + " 详解";
        }

        private void InitializeComponent()
        {
            this.textBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ReadOnly = true;
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // ProblemSyn
            // 
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.textBox);
            this.Name = "ProblemSyn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox textBox;
    }
}
