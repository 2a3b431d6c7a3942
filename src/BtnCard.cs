/*
 * A 36×45 answer-card cell: a label carrying the number text and image sits above a 5-pixel strip
 * whose color BottomColor sets. Clicks on either part are re-raised as btnClick with the card
 * itself as sender, so one handler can serve every card and tell them apart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccessExam
{
    /// <summary>
    /// ChoiceFrm 答题卡上的一道题：题号写在图片上，底部一条颜色带；点击发出 btnClick
    /// </summary>
    public class BtnCard : UserControl
    {
        public event EventHandler btnClick;

        public BtnCard()
        {
            InitializeComponent();
        }

        public string SetText
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public Image SetImage
        {
            get { return label.Image; }
            set { label.Image = value; }
        }

        /// <summary>
        /// Stored only; this class never reads it or changes the look from it.
        /// </summary>
        public bool IsAnswered { get; set; }

        public Color BottomColor
        {
            get { return bottomPanel.BackColor; }
            set { bottomPanel.BackColor = value; }
        }

        private void Part_Click(object sender, EventArgs e)
        {
            // With no subscriber the click is simply dropped.
            if (btnClick != null)
            {
                btnClick(this, e);
            }
        }

        private void InitializeComponent()
        {
            this.label = new System.Windows.Forms.Label();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(36, 40);
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label.Click += new System.EventHandler(this.Part_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 40);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(36, 5);
            this.bottomPanel.Click += new System.EventHandler(this.Part_Click);
            // 
            // BtnCard
            // 
            this.Controls.Add(this.label);
            this.Controls.Add(this.bottomPanel);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "BtnCard";
            this.Size = new System.Drawing.Size(36, 45);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Panel bottomPanel;
    }
}
