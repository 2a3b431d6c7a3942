/*
 * A 100×85 button: a 60-pixel picture strip above a caption, where clicks on the picture, the
 * caption or the control itself are re-raised as BtnClick with the button as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccessExam
{
    /// <summary>
    /// KaoShiUI 的题型按钮：图片在上，文字在下；点击任何部分都发出 BtnClick
    /// </summary>
    public class ExamBtn : UserControl
    {
        public event EventHandler BtnClick;

        public ExamBtn()
        {
            InitializeComponent();
        }

        public Image SetImage
        {
            get { return pictureBox.Image; }
            set { pictureBox.Image = value; }
        }

        public string SetContext
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        /// <summary>
        /// Child controls without their own BackColor take the parent's, so this recolors the
        /// picture and caption area too.
        /// </summary>
        public Color SetBackColor
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }

        /// <summary>
        /// Only the caption text changes; the control's own ForeColor is left as it is.
        /// </summary>
        public Color SetForeColor
        {
            get { return label.ForeColor; }
            set { label.ForeColor = value; }
        }

        /// <summary>
        /// A free tag for the caller; nothing in this class reads it.
        /// </summary>
        public string Sign { get; set; }

        private void Part_Click(object sender, EventArgs e)
        {
            if (BtnClick != null)
            {
                BtnClick(this, e);
            }
        }

        /// <summary>
        /// The Fill label is added before the Top picture box because WinForms docks the last-added
        /// control first; in the other order the label would cover the picture.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(100, 60);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox.TabStop = false;
            this.pictureBox.Click += new System.EventHandler(this.Part_Click);
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.Location = new System.Drawing.Point(0, 60);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(100, 25);
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label.Click += new System.EventHandler(this.Part_Click);
            // 
            // ExamBtn
            // 
            this.Controls.Add(this.label);
            this.Controls.Add(this.pictureBox);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "ExamBtn";
            this.Size = new System.Drawing.Size(100, 85);
            this.Click += new System.EventHandler(this.Part_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label label;
    }
}
