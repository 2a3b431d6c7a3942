/*
 * A small dialog with two modes chosen by the constructor argument: 0 asks with OK and Cancel,
 * whose DialogResult values close it, and any other value hides the buttons. For 1, the Shown
 * handler records wrongly answered questions and then sets DialogResult itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AccessExam
{
    /// <summary>
    /// 0：询问是否离开选择题（确定或取消）；1：把答错的选择题加入错题记录，显示进度
    /// </summary>
    public class ProgressFrm : Form
    {
        private readonly int type;

        public ProgressFrm(int type)
        {
            InitializeComponent();
            this.type = type;
            if (type == 0)
            {
                messageLabel.Text = "确定离开选择题吗？";
                progressBar.Visible = false;
            }
            else
            {
                messageLabel.Text = "正在加入错题记录……";
                okButton.Visible = false;
                cancelButton.Visible = false;
            }
        }

        private void ProgressFrm_Shown(object sender, EventArgs e)
        {
            if (type != 1)
            {
                return;
            }
            // A wrong answer is type 1, answered, and different from the TestAnswer entry with the
            // same ResID, so each such entry must exist in TestAnswer. For example, user "B"
            // against test "C" counts; an unanswered question never does.
            List<TiMuInfo> wrongs = Comon.UserAnswer.FindAll(delegate(TiMuInfo info)
            {
                return info.ProblemTypeId == 1 && info.isAnswered && info.Answers != Comon.TestAnswer.Find(o => o.ResID == info.ResID).Answers;
            });
            progressBar.Maximum = wrongs.Count;
            SystemHelpLibrary.BLL.JFT_Memory bll = new SystemHelpLibrary.BLL.JFT_Memory();
            foreach (TiMuInfo info in wrongs)
            {
                // Questions already recorded are skipped, leaving their stored step and date
                // unchanged, but the bar still advances for them.
                if (!bll.Exists(info.ResID))
                {
                    bll.Insert(new SystemHelpLibrary.Model.JFT_Memory
                    {
                        ResId = Convert.ToInt32(info.ResID),
                        AddTime = DateTime.Now.ToString("yyyy-MM-dd"),
                        MemoryStep = 1
                    });
                }
                progressBar.PerformStep();
            }
            // With Step 1 and Maximum equal to the count, the bar is full here; setting
            // DialogResult then closes a dialog opened with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(12, 15);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(260, 20);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 45);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(260, 20);
            this.progressBar.Step = 1;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(116, 45);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.Text = "确定";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 45);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.Text = "取消";
            // 
            // ProgressFrm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 80);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.ProgressFrm_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
