/*
 * Opens an address in an embedded WebBrowser filling an 800×600 window.
 */
using System.Windows.Forms;

namespace SystemControls
{
    /// <summary>
    /// 在程序自己的浏览器窗口中打开地址
    /// </summary>
    public class ExplorerFrame : Form
    {
        public ExplorerFrame(string url)
        {
            InitializeComponent();
            // The title stays the starting address even after navigation inside the page.
            this.Text = url;
            webBrowser.Navigate(url);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Name = "webBrowser";
            // 
            // ExplorerFrame
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.webBrowser);
            this.Name = "ExplorerFrame";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBrowser;
    }
}
