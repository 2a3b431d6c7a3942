/*
 * Loads the saved note for one question into an editable box when constructed and writes the box
 * back on Save before closing; closing any other way discards the edits.
 */
using System;
using System.Windows.Forms;

namespace SystemControls.Common
{
    /// <summary>
    /// 学生对一道题的笔记：打开时读出，保存后下次再显示
    /// </summary>
    public class BijiFrame : Form
    {
        private readonly string resId;

        public BijiFrame(string resId)
        {
            InitializeComponent();
            this.resId = resId;
            // GetContent yields "" when the question has no note yet.
            noteTextBox.Text = new SystemHelpLibrary.BLL.JFT_Note().GetContent(resId);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            new SystemHelpLibrary.BLL.JFT_Note().Save(resId, noteTextBox.Text);
            this.Close();
        }

        private void InitializeComponent()
        {
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // noteTextBox
            // 
            this.noteTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            // 
            // saveButton
            // 
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(400, 30);
            this.saveButton.Text = "保存";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // BijiFrame
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.noteTextBox);
            this.Controls.Add(this.saveButton);
            this.Name = "BijiFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "笔记";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.Button saveButton;
    }
}
