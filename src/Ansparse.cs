/*
 * Shows a given answer explanation in a read-only, vertically scrolling text box that fills a
 * centered 500×350 window.
 */
using System.Windows.Forms;

namespace AccessExam
{
    /// <summary>
    /// 答案解析
    /// </summary>
    public class Ansparse : Form
    {
        public Ansparse(string text)
        {
            InitializeComponent();
            textBox.Text = text;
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
            // Ansparse
            // 
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.textBox);
            this.Name = "Ansparse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "答案解析";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox textBox;
    }
}
