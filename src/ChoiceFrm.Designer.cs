namespace AccessExam
{
    partial class ChoiceFrm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoiceFrm));
            this.leftPanel = new System.Windows.Forms.Panel();
            this.cardTitleLabel = new System.Windows.Forms.Label();
            this.collapsePictureBox = new System.Windows.Forms.PictureBox();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.cardPanel = new System.Windows.Forms.Panel();
            this.navigationPanel = new System.Windows.Forms.Panel();
            this.separatorPictureBox = new System.Windows.Forms.PictureBox();
            this.practicePanel = new System.Windows.Forms.Panel();
            this.explainPictureBox = new System.Windows.Forms.PictureBox();
            this.toggleAnswerPictureBox = new System.Windows.Forms.PictureBox();
            this.notePictureBox = new System.Windows.Forms.PictureBox();
            this.nextPictureBox = new System.Windows.Forms.PictureBox();
            this.previousPictureBox = new System.Windows.Forms.PictureBox();
            this.topPanel = new System.Windows.Forms.Panel();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.videoPictureBox = new System.Windows.Forms.PictureBox();
            this.errorRecordPictureBox = new System.Windows.Forms.PictureBox();
            this.exitPictureBox = new System.Windows.Forms.PictureBox();
            this.timeLabel = new System.Windows.Forms.Label();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.valueLabel1 = new System.Windows.Forms.Label();
            this.valueLabel2 = new System.Windows.Forms.Label();
            this.captionLabel1 = new System.Windows.Forms.Label();
            this.captionLabel2 = new System.Windows.Forms.Label();
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsePictureBox)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.navigationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorPictureBox)).BeginInit();
            this.practicePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explainPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleAnswerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPictureBox)).BeginInit();
            this.topPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorRecordPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exitPictureBox)).BeginInit();
            this.infoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // leftPanel
            // 
            this.leftPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.leftPanel.Controls.Add(this.cardTitleLabel);
            this.leftPanel.Controls.Add(this.collapsePictureBox);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 79);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(200, 554);
            this.leftPanel.TabIndex = 1;
            // 
            // cardTitleLabel
            // 
            this.cardTitleLabel.BackColor = System.Drawing.Color.White;
            this.cardTitleLabel.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cardTitleLabel.Image = global::AccessExam.Properties.Resources.GetBitmap24();
            this.cardTitleLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cardTitleLabel.Location = new System.Drawing.Point(-7, 31);
            this.cardTitleLabel.Name = "cardTitleLabel";
            this.cardTitleLabel.Size = new System.Drawing.Size(207, 44);
            this.cardTitleLabel.TabIndex = 1;
            this.cardTitleLabel.Text = "";
            this.cardTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // collapsePictureBox
            // 
            this.collapsePictureBox.Image = global::AccessExam.Properties.Resources.ESAV74HOC7();
            this.collapsePictureBox.Location = new System.Drawing.Point(172, 1);
            this.collapsePictureBox.Name = "collapsePictureBox";
            this.collapsePictureBox.Size = new System.Drawing.Size(26, 26);
            this.collapsePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.collapsePictureBox.TabIndex = 0;
            this.collapsePictureBox.TabStop = false;
            this.collapsePictureBox.Tag = "True";
            this.collapsePictureBox.Click += new System.EventHandler(this.collapsePictureBox_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.webBrowser);
            this.mainPanel.Controls.Add(this.bottomPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(200, 79);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(945, 554);
            this.mainPanel.TabIndex = 2;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(945, 454);
            this.webBrowser.TabIndex = 1;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.cardPanel);
            this.bottomPanel.Controls.Add(this.navigationPanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 454);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(945, 100);
            this.bottomPanel.TabIndex = 0;
            // 
            // cardPanel
            // 
            this.cardPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardPanel.Location = new System.Drawing.Point(0, 0);
            this.cardPanel.Name = "cardPanel";
            this.cardPanel.Size = new System.Drawing.Size(705, 100);
            this.cardPanel.TabIndex = 1;
            // 
            // navigationPanel
            // 
            this.navigationPanel.Controls.Add(this.separatorPictureBox);
            this.navigationPanel.Controls.Add(this.practicePanel);
            this.navigationPanel.Controls.Add(this.nextPictureBox);
            this.navigationPanel.Controls.Add(this.previousPictureBox);
            this.navigationPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPanel.Location = new System.Drawing.Point(705, 0);
            this.navigationPanel.Name = "navigationPanel";
            this.navigationPanel.Size = new System.Drawing.Size(240, 100);
            this.navigationPanel.TabIndex = 0;
            // 
            // separatorPictureBox
            // 
            this.separatorPictureBox.BackColor = System.Drawing.Color.DarkGray;
            this.separatorPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.separatorPictureBox.Location = new System.Drawing.Point(0, 0);
            this.separatorPictureBox.Name = "separatorPictureBox";
            this.separatorPictureBox.Size = new System.Drawing.Size(1, 100);
            this.separatorPictureBox.TabIndex = 10;
            this.separatorPictureBox.TabStop = false;
            // 
            // practicePanel
            // 
            this.practicePanel.Controls.Add(this.explainPictureBox);
            this.practicePanel.Controls.Add(this.toggleAnswerPictureBox);
            this.practicePanel.Controls.Add(this.notePictureBox);
            this.practicePanel.Location = new System.Drawing.Point(12, 53);
            this.practicePanel.Name = "practicePanel";
            this.practicePanel.Size = new System.Drawing.Size(225, 39);
            this.practicePanel.TabIndex = 9;
            // 
            // explainPictureBox
            // 
            this.explainPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.explainPictureBox.Image = global::AccessExam.Properties.Resources.GetBitmap35();
            this.explainPictureBox.Location = new System.Drawing.Point(151, 5);
            this.explainPictureBox.Name = "explainPictureBox";
            this.explainPictureBox.Size = new System.Drawing.Size(70, 30);
            this.explainPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.explainPictureBox.TabIndex = 2;
            this.explainPictureBox.TabStop = false;
            this.explainPictureBox.Tag = "0";
            this.explainPictureBox.Click += new System.EventHandler(this.explainPictureBox_Click);
            // 
            // toggleAnswerPictureBox
            // 
            this.toggleAnswerPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toggleAnswerPictureBox.Image = global::AccessExam.Properties.Resources.GetBitmap01();
            this.toggleAnswerPictureBox.Location = new System.Drawing.Point(5, 5);
            this.toggleAnswerPictureBox.Name = "toggleAnswerPictureBox";
            this.toggleAnswerPictureBox.Size = new System.Drawing.Size(70, 30);
            this.toggleAnswerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.toggleAnswerPictureBox.TabIndex = 2;
            this.toggleAnswerPictureBox.TabStop = false;
            this.toggleAnswerPictureBox.Tag = "0";
            this.toggleAnswerPictureBox.Click += new System.EventHandler(this.toggleAnswerPictureBox_Click);
            // 
            // notePictureBox
            // 
            this.notePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.notePictureBox.Image = global::AccessExam.Properties.Resources.GetBitmap05();
            this.notePictureBox.Location = new System.Drawing.Point(78, 5);
            this.notePictureBox.Name = "notePictureBox";
            this.notePictureBox.Size = new System.Drawing.Size(70, 30);
            this.notePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.notePictureBox.TabIndex = 2;
            this.notePictureBox.TabStop = false;
            this.notePictureBox.Tag = "0";
            this.notePictureBox.Visible = false;
            this.notePictureBox.Click += new System.EventHandler(this.notePictureBox_Click);
            // 
            // nextPictureBox
            // 
            this.nextPictureBox.Image = global::AccessExam.Properties.Resources.GetBitmap07();
            this.nextPictureBox.Location = new System.Drawing.Point(117, 9);
            this.nextPictureBox.Name = "nextPictureBox";
            this.nextPictureBox.Size = new System.Drawing.Size(90, 32);
            this.nextPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.nextPictureBox.TabIndex = 0;
            this.nextPictureBox.TabStop = false;
            this.nextPictureBox.Click += new System.EventHandler(this.nextPictureBox_Click);
            // 
            // previousPictureBox
            // 
            this.previousPictureBox.Image = global::AccessExam.Properties.Resources.GetBitmap30();
            this.previousPictureBox.Location = new System.Drawing.Point(27, 9);
            this.previousPictureBox.Name = "previousPictureBox";
            this.previousPictureBox.Size = new System.Drawing.Size(88, 32);
            this.previousPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.previousPictureBox.TabIndex = 0;
            this.previousPictureBox.TabStop = false;
            this.previousPictureBox.Click += new System.EventHandler(this.previousPictureBox_Click);
            // 
            // topPanel
            // 
            this.topPanel.BackgroundImage = global::AccessExam.Properties.Resources.GetBitmap22();
            this.topPanel.Controls.Add(this.headerPanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1145, 79);
            this.topPanel.TabIndex = 0;
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.Transparent;
            this.headerPanel.BackgroundImage = global::AccessExam.Properties.Resources.GetBitmap50();
            this.headerPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.headerPanel.Controls.Add(this.videoPictureBox);
            this.headerPanel.Controls.Add(this.errorRecordPictureBox);
            this.headerPanel.Controls.Add(this.exitPictureBox);
            this.headerPanel.Controls.Add(this.timeLabel);
            this.headerPanel.Controls.Add(this.infoPanel);
            this.headerPanel.Controls.Add(this.headerPictureBox);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(1145, 79);
            this.headerPanel.TabIndex = 3;
            // 
            // videoPictureBox
            // 
            this.videoPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.videoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.videoPictureBox.Image = global::AccessExam.Properties.Resources.GetBitmap23();
            this.videoPictureBox.Location = new System.Drawing.Point(965, 5);
            this.videoPictureBox.Name = "videoPictureBox";
            this.videoPictureBox.Size = new System.Drawing.Size(59, 22);
            this.videoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.videoPictureBox.TabIndex = 7;
            this.videoPictureBox.TabStop = false;
            this.videoPictureBox.Click += new System.EventHandler(this.videoPictureBox_Click);
            // 
            // errorRecordPictureBox
            // 
            this.errorRecordPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.errorRecordPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.errorRecordPictureBox.Image = global::AccessExam.Properties.Resources.GetBitmap26();
            this.errorRecordPictureBox.Location = new System.Drawing.Point(879, 5);
            this.errorRecordPictureBox.Name = "errorRecordPictureBox";
            this.errorRecordPictureBox.Size = new System.Drawing.Size(78, 22);
            this.errorRecordPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.errorRecordPictureBox.TabIndex = 7;
            this.errorRecordPictureBox.TabStop = false;
            this.errorRecordPictureBox.Click += new System.EventHandler(this.errorRecordPictureBox_Click);
            // 
            // exitPictureBox
            // 
            this.exitPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exitPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.exitPictureBox.Image = global::AccessExam.Properties.Resources.GetBitmap25();
            this.exitPictureBox.Location = new System.Drawing.Point(1072, 8);
            this.exitPictureBox.Name = "exitPictureBox";
            this.exitPictureBox.Size = new System.Drawing.Size(62, 62);
            this.exitPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.exitPictureBox.TabIndex = 6;
            this.exitPictureBox.TabStop = false;
            this.exitPictureBox.Click += new System.EventHandler(this.exitPictureBox_Click);
            // 
            // timeLabel
            // 
            this.timeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.timeLabel.AutoSize = true;
            this.timeLabel.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.timeLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.timeLabel.Location = new System.Drawing.Point(963, 48);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(62, 16);
            this.timeLabel.TabIndex = 5;
            this.timeLabel.Text = "";
            // 
            // infoPanel
            // 
            this.infoPanel.Controls.Add(this.valueLabel1);
            this.infoPanel.Controls.Add(this.valueLabel2);
            this.infoPanel.Controls.Add(this.captionLabel1);
            this.infoPanel.Controls.Add(this.captionLabel2);
            this.infoPanel.Location = new System.Drawing.Point(313, 6);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(372, 64);
            this.infoPanel.TabIndex = 4;
            // 
            // valueLabel1
            // 
            this.valueLabel1.AutoSize = true;
            this.valueLabel1.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel1.Font = new System.Drawing.Font("", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.valueLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.valueLabel1.Location = new System.Drawing.Point(197, 12);
            this.valueLabel1.Name = "valueLabel1";
            this.valueLabel1.Size = new System.Drawing.Size(67, 14);
            this.valueLabel1.TabIndex = 2;
            this.valueLabel1.Text = "";
            // 
            // valueLabel2
            // 
            this.valueLabel2.AutoSize = true;
            this.valueLabel2.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel2.Font = new System.Drawing.Font("", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.valueLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.valueLabel2.Location = new System.Drawing.Point(197, 41);
            this.valueLabel2.Name = "valueLabel2";
            this.valueLabel2.Size = new System.Drawing.Size(135, 14);
            this.valueLabel2.TabIndex = 2;
            this.valueLabel2.Text = "";
            // 
            // captionLabel1
            // 
            this.captionLabel1.AutoSize = true;
            this.captionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.captionLabel1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.captionLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.captionLabel1.Location = new System.Drawing.Point(106, 12);
            this.captionLabel1.Name = "captionLabel1";
            this.captionLabel1.Size = new System.Drawing.Size(82, 14);
            this.captionLabel1.TabIndex = 2;
            this.captionLabel1.Text = "";
            // 
            // captionLabel2
            // 
            this.captionLabel2.AutoSize = true;
            this.captionLabel2.BackColor = System.Drawing.Color.Transparent;
            this.captionLabel2.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.captionLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.captionLabel2.Location = new System.Drawing.Point(106, 41);
            this.captionLabel2.Name = "captionLabel2";
            this.captionLabel2.Size = new System.Drawing.Size(82, 14);
            this.captionLabel2.TabIndex = 2;
            this.captionLabel2.Text = "";
            // 
            // headerPictureBox
            // 
            this.headerPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.headerPictureBox.Image = global::AccessExam.Properties.Resources.GetBitmap27();
            this.headerPictureBox.Location = new System.Drawing.Point(691, 0);
            this.headerPictureBox.Name = "headerPictureBox";
            this.headerPictureBox.Size = new System.Drawing.Size(454, 79);
            this.headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.headerPictureBox.TabIndex = 3;
            this.headerPictureBox.TabStop = false;
            // 
            // ChoiceFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1145, 633);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.topPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChoiceFrm";
            this.Text = "";
            this.Load += new System.EventHandler(this.ChoiceFrm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChoiceFrm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChoiceFrm_FormClosing);
            this.leftPanel.ResumeLayout(false);
            this.leftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsePictureBox)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.navigationPanel.ResumeLayout(false);
            this.navigationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorPictureBox)).EndInit();
            this.practicePanel.ResumeLayout(false);
            this.practicePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explainPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleAnswerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPictureBox)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorRecordPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exitPictureBox)).EndInit();
            this.infoPanel.ResumeLayout(false);
            this.infoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Label captionLabel2;
        private System.Windows.Forms.Label captionLabel1;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.PictureBox headerPictureBox;
        private System.Windows.Forms.Panel infoPanel;
        private System.Windows.Forms.Label valueLabel1;
        private System.Windows.Forms.Label valueLabel2;
        private System.Windows.Forms.Label timeLabel;
        private System.Windows.Forms.PictureBox collapsePictureBox;
        private System.Windows.Forms.Label cardTitleLabel;
        private System.Windows.Forms.PictureBox exitPictureBox;
        private System.Windows.Forms.PictureBox errorRecordPictureBox;
        private System.Windows.Forms.PictureBox videoPictureBox;
        private System.Windows.Forms.Panel navigationPanel;
        private System.Windows.Forms.Panel cardPanel;
        private System.Windows.Forms.PictureBox nextPictureBox;
        private System.Windows.Forms.PictureBox previousPictureBox;
        private System.Windows.Forms.PictureBox toggleAnswerPictureBox;
        private System.Windows.Forms.Panel practicePanel;
        private System.Windows.Forms.PictureBox explainPictureBox;
        private System.Windows.Forms.PictureBox notePictureBox;
        private System.Windows.Forms.PictureBox separatorPictureBox;
    }
}
