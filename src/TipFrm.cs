/*
 * Counts an exam down by one second per tick from the given minutes. Each value is shown as
 * hh:mm:ss and the same text is passed to SetTime.OnSetTime, where ChoiceFrm's clock picks it up.
 * At zero the timer stops, isCloseFrm becomes Exit and the form closes itself. ShowHide only shows
 * or hides the window.
 */
using System;
using System.Windows.Forms;

namespace AccessExam
{
    /// <summary>
    /// 提醒窗口与考试计时：开考时与每秒显示剩余时间并通过 SetTime 发出；时间到时交卷（以 Exit 关闭，结束程序）
    /// </summary>
    public class TipFrm : BaseFrm
    {
        private TimeSpan remaining;

        public TipFrm(int examMinutes)
        {
            InitializeComponent();
            remaining = TimeSpan.FromMinutes(examMinutes);
            // The hh field counts hours without days: 120 minutes shows 02:00:00, but 1500 minutes
            // would show 01:00:00.
            timeLabel.Text = remaining.ToString(@"hh\:mm\:ss");
            SetTime.OnSetTime(timeLabel.Text);
        }

        public void ShowHide(bool isShow)
        {
            if (isShow)
            {
                this.Show();
            }
            else
            {
                this.Hide();
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Without this guard the value could go below zero and the equality test below would
            // never fire. From 00:00:01, one tick gives 00:00:00, the clock stops and the form
            // closes.
            if (remaining > TimeSpan.Zero)
            {
                remaining -= TimeSpan.FromSeconds(1);
            }
            string text = remaining.ToString(@"hh\:mm\:ss");
            timeLabel.Text = text;
            SetTime.OnSetTime(text);
            if (remaining == TimeSpan.Zero)
            {
                timer.Stop();
                isCloseFrm = StateOfFormClose.Exit;
                this.Close();
            }
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.captionLabel = new System.Windows.Forms.Label();
            this.timeLabel = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // captionLabel
            // 
            this.captionLabel.Location = new System.Drawing.Point(10, 3);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new System.Drawing.Size(70, 20);
            this.captionLabel.Text = "剩余时间";
            this.captionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timeLabel
            // 
            this.timeLabel.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.timeLabel.Location = new System.Drawing.Point(85, 1);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(100, 24);
            this.timeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // TipFrm
            // 
            this.ClientSize = new System.Drawing.Size(200, 26);
            this.Controls.Add(this.timeLabel);
            this.Controls.Add(this.captionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TipFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label captionLabel;
        private System.Windows.Forms.Label timeLabel;
        private System.Windows.Forms.Timer timer;

        #endregion
    }
}
