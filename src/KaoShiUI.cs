using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace AccessExam
{
    /// <summary>
    /// Exam form that shows single, multiple and indefinite choice questions in a WebBrowser. It
    /// keeps answers, reference answers and marked questions in the shared Comon lists.
    /// </summary>
    public class KaoShiUI : BaseFrm
    {
        #region 字段，枚举，委托
        /// <summary>
        /// 添加一个委托，用于通知提示窗口显示隐藏
        /// </summary>
        /// <param name="isShow">true:显示；false:隐藏</param>
        public delegate void ShowHideEventHandler(bool isShow);
        public System.Data.DataTable ExamDt;
        /// <summary>
        /// TiMu_Type is the ProblemTypeID being shown: 0 for home, or 291 to 293. TiMuIndex is the
        /// displayed question number and the key used in Comon.Target.
        /// </summary>
        int TiMu_Type = 0, TiMuIndex = 0;
        /// <summary>
        /// BiaoJi is the type tag written into the page and used as the analysis file name.
        /// </summary>
        string btnId, BiaoJi = "";
        #endregion
        public KaoShiUI()
        {
            InitializeComponent();
            BiaoJi = "";
            this.btnHome.BtnClick += new EventHandler(TitleBtn_Click);
            this.btnDanXuan.BtnClick += new EventHandler(TitleBtn_Click);
            this.btnDuoXuan.BtnClick += new EventHandler(TitleBtn_Click);
            this.btnBuDingXuan.BtnClick += new EventHandler(TitleBtn_Click);

            // These lists are shared statics, so each new form starts with empty answer and mark
            // lists.
            Comon.UserAnswer = new List<TiMuInfo>();
            Comon.TestAnswer = new List<TiMuInfo>();
            Comon.Target = new List<int>();
            this.isCloseFrm = StateOfFormClose.Hide;
        }
        private void KaoShiUI_Load(object sender, System.EventArgs e)
        {
            // Outside terminal -1 the label keeps its designer state, which is hidden.
            if (Comon.iTerminal == -1)
            {
                this.lblNanDu.Visible = Comon.Practice;
            }
            // The Htmls folder is emptied by deleting and recreating it on every load.
            string html_path = System.AppDomain.CurrentDomain.BaseDirectory + @"Htmls";
            JFTUtility.FileManage.DirectoryDeleted(html_path);
            JFTUtility.FileManage.CreateDirectory(html_path);

            // The hook is released in KaoShiUI_FormClosed.
            JFTUtility.Hook.Instance().SetHook();
            SetFace();
            this.webBrowser1.Navigate("about:blank");

            #region 题型信息
            SystemHelpLibrary.BLL.JFT_Match bll = new SystemHelpLibrary.BLL.JFT_Match();
            List<SystemHelpLibrary.Model.JFT_Match> MatchList = bll.Select();
            List<SystemHelpLibrary.Model.JFT_Match> Match = MatchList.FindAll(delegate(SystemHelpLibrary.Model.JFT_Match g) { return g.ExamNumber == Comon.ExamNumber; });

            String sql = "";
            if (Match.Count > 0)
            {
                // Each match row adds one OR clause. Two rows give " and ((e.ProblemTypeID=291 and
                // e.ProblemID in (1,2)) or (e.ProblemTypeID=292 and e.ProblemID in (5)))". With no
                // rows there is no filter, and every row of the paper table is loaded.
                sql = "(e.ProblemTypeID=" + Match[0].ProblemTypeId.ToString() + " and e.ProblemID in (" + Match[0].MatchExamNumber + "))";
                for (int i = 1; i < Match.Count; i++)
                {
                    sql += " or (e.ProblemTypeID=" + Match[i].ProblemTypeId.ToString() + " and e.ProblemID in (" + Match[i].MatchExamNumber + "))";
                }
                sql = " and (" + sql + ")";
            }
            #endregion

            ExamDt = new SystemHelpLibrary.BLL.JFT_Problem().GetProblem("select  e.* from examPaperGen" + Comon.ExamNumber + " e where 1=1 " + sql + " order by SortIndex");
            // Showing the home page does not read UserAnswer, so it can run before the lists below
            // are filled.
            this.TitleBtn_Click(new ExamBtn { Name = "btnHome" }, null);
            for (int i = 0; i < ExamDt.Rows.Count; i++)
            {
                // A ParentID of -1 marks a question that holds sub-questions. Only its
                // sub-questions get UserAnswer and TestAnswer entries; the parent contributes just
                // ParentProblemTypeID.
                if (Convert.ToInt32(ExamDt.Rows[i]["ParentID"]) == -1)
                {
                    DataTable nDt = new SystemHelpLibrary.BLL.JFT_Problem().GetProblemByUpId(ExamDt.Rows[i]["ProblemID"].ToString());//查询包含小题的题目   
                    for (int j = 0; j < nDt.Rows.Count; j++)
                    {
                        Comon.UserAnswer.Add(new TiMuInfo
                        {
                            ParentProblemTypeID = Convert.ToInt32(ExamDt.Rows[i]["ProblemTypeID"].ToString()),
                            ResID = nDt.Rows[j]["ProblemID"].ToString(),
                            ProblemTypeId = Convert.ToInt32(nDt.Rows[j]["ProblemTypeID"]),
                            ParentID = Convert.ToInt32(nDt.Rows[j]["ParentID"])
                        });
                        Comon.TestAnswer.Add(new TiMuInfo
                        {
                            ResID = nDt.Rows[j]["ProblemID"].ToString(),
                            Answers = nDt.Rows[j]["Answers"].ToString().Replace("<p>扣分：0</p>", "").Replace("<div class=\"example\">", "").Replace("</div>","").Replace("<p>", ""),
                            Score = Convert.ToDouble(nDt.Rows[j]["Score"])
                        });
                    }
                }
                else
                {
                    Comon.UserAnswer.Add(new TiMuInfo
                    {
                        ResID = ExamDt.Rows[i]["ProblemID"].ToString(),
                        ProblemTypeId = Convert.ToInt32(ExamDt.Rows[i]["ProblemTypeID"].ToString())
                    });
                    Comon.TestAnswer.Add(new TiMuInfo
                    {
                        ResID = ExamDt.Rows[i]["ProblemID"].ToString(),
                        Answers = ExamDt.Rows[i]["Answers"].ToString().Replace("<p>扣分：0</p>", "").Replace("<div class=\"example\">", "").Replace("</div>","").Replace("<p>", ""),
                        Score = Convert.ToDouble(ExamDt.Rows[i]["Score"])
                    });
                }

            }
        }
        //设置窗体界面
        private void SetFace()
        {
            // The form sits below a 45-pixel strip, and its height is cut by the same amount to
            // stay inside the working area.
            this.Location = new Point(0, 45);
            this.Size = new Size(SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height - 45);
        }

        //根据Id查询题目
        private void GetProblemById(string id)
        {
            new SystemHelpLibrary.BLL.JFT_Problem().GetProblemById(id);
        }
        private void TitleBtn_Click(object sender, EventArgs e)
        {
            ExamBtn eBtn = (ExamBtn)sender;
            DataRow[] ds = null;
            Htmls htmls = new Htmls();
            string html = "";
            // Both values are reset first, so the home page leaves them at 0.
            TiMuIndex = 0;
            TiMu_Type = 0;
            btnId = eBtn.Name;
            switch (eBtn.Name)
            {
                case "btnHome"://主页
                    {
                        string json = @"{'type':13}";
                        this.webBrowser1.Document.Write(json);
                        this.webBrowser1.Refresh();
                        break;
                    }
                case "btnDanXuan"://单选题
                    {
                        TiMu_Type = 291;
                        ds = ExamDt.Select("problemTypeID=291");
                        TiMuIndex = 41;
                        BiaoJi = "DanXuan";
      
                        break;
                    }
                case "btnDuoXuan"://多选题
                    {
                        ds = ExamDt.Select("problemTypeID=292");

                        TiMu_Type = 292;
                        TiMuIndex = 42;
                        BiaoJi = "DuoXuan";
                        break;
                    }
                case "btnBuDingXuan"://不定项选择题
                    {
                        ds = ExamDt.Select("problemTypeID=293");
                        TiMu_Type = 293;
                        TiMuIndex = 43;
                        BiaoJi = "BuDingXuan";
                        break;
                    }
            }
            if (eBtn.Name == "btnHome")
            {
                panelTools.Visible = false;
                panelBottom.Visible = false;
                // BtnConfirm parses this Tag as a bool. True selects the navigation branch.
                this.lblReturn.Tag = true;
                lblReturn.Visible = true;
                lblReturn.Text = "关闭窗体";
                SetBtnClickBackcolor(eBtn);
                if (!Comon.Practice && Comon.entryChoice)
                {
                    lblReturn.Text = "返回选题界面";
                }
            }
            else
            {
                panelTools.Visible = true;
                panelBottom.Visible = true;
                panelPractice.Visible = Comon.Practice;
                lblReturn.Visible = false;
                this.SetBtnClickBackcolor(eBtn);
                string AnswerTxt = "";
                // Find returns the first entry of the current type. At least one UserAnswer entry
                // with this ProblemTypeId must exist.
                if (Comon.UserAnswer.Find(o => o.ProblemTypeId == TiMu_Type).isAnswered)
                {
                    // TiMuIndex is 41, 42 or 43 here, so Find returns 0 exactly when this question
                    // is not in Comon.Target. That shows √; a marked question shows ×. Red text
                    // means the type has not been answered yet.
                    AnswerTxt = Comon.Target.Find(o => o == TiMuIndex) == 0 ? "<span id='datika'>√</span>" : "<span id='datika'>×</span>";
                    this.lblAnswerState.Image = Comon.Target.Find(o => o == TiMuIndex) == 0 ? global::AccessExam.Properties.Resources.GetBitmap29() : global::AccessExam.Properties.Resources.GetBitmap48();
                }
                else
                {
                    AnswerTxt = Comon.Target.Find(o => o == TiMuIndex) == 0 ? "<span id='datika' style='color:red;'>√</span>" : "<span id='datika' style='color:red;'>×</span>";
                    this.lblAnswerState.Image = Comon.Target.Find(o => o == TiMuIndex) == 0 ? global::AccessExam.Properties.Resources.GetBitmap02() : global::AccessExam.Properties.Resources.GetBitmap47();
                }
                this.lblAnswerState.Text = TiMuIndex.ToString();
                // Only the first row of the selected type is rendered, so ds must hold at least
                // one row.
                html = htmls.Create(ds[0], TiMuIndex, AnswerTxt);
                // The closing body tag is replaced by the BiaoJi text, so the written document
                // carries the type tag at its end.
                this.webBrowser1.Document.Write(html.Replace("</body>", BiaoJi));
                this.webBrowser1.Refresh();
            }
        }

        //设置按钮背景色
        private void SetBtnClickBackcolor(ExamBtn sender)
        {
            foreach (var item in this.Controls)
            {
                // Only direct children of the form are scanned. The four ExamBtn controls are
                // added there.
                if (item.ToString().Contains("ExamBtn"))
                {
                    ExamBtn eBtn = item as ExamBtn;
                    if (eBtn.Name == sender.Name)
                    {
                        eBtn.SetBackColor = Color.White;
                        eBtn.SetForeColor = Color.Black;
                    }
                    else
                    {
                        eBtn.SetBackColor = Color.Transparent;
                        eBtn.SetForeColor = Color.White;
                    }
                }
            }
        }

        //退出事件
        private void KaoShiUI_FormClosed(object sender, FormClosedEventArgs e)
        {
            JFTUtility.Hook.Instance().UnHook();
        }

        private void KaoShiUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A form named TipFrm must be open, or the cast result is null.
            TipFrm tip = (TipFrm)System.Windows.Forms.Application.OpenForms["TipFrm"];
            ShowHideEventHandler ShowHide = new ShowHideEventHandler(tip.ShowHide);
            ShowHide(true);
        }
        //文件夹
        public void btnStudentFolder_Click(object sender, EventArgs e)
        {
            // From the home page, the mark applies to single-choice questions.
            if (TiMu_Type == 0) { TiMu_Type = 291; }
            Comon.UserAnswer.Find(o => o.ProblemTypeId == TiMu_Type).isAnswered = true;
            ExamBtn eBtn = new ExamBtn();
            eBtn.Name = btnId;
            // Re-running the click for the current button redraws the page with the answered
            // state.
            TitleBtn_Click(eBtn, null);
            JFTUtility.FileManage.openFolder(Comon.Volume + @"答卷评分");
        }

        //窗体置顶
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                this.TopMost = true;
                TipFrm tip = (TipFrm)System.Windows.Forms.Application.OpenForms["TipFrm"];
                tip.TopMost = true;
            }
            else
            {
                this.TopMost = false;
                TipFrm tip = (TipFrm)System.Windows.Forms.Application.OpenForms["TipFrm"];
                tip.TopMost = false;
            }
        }
        /// <summary>
        /// Document.Write and Refresh rebuild the DOM, so the handlers are attached again after
        /// every load. The home page lacks these elements, hence the null checks.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            var zuoti = webBrowser1.Document.GetElementById("zuoti");
            if (zuoti != null) { zuoti.Click += new HtmlElementEventHandler(ZuoTi_Click); }
            var datipan = webBrowser1.Document.GetElementById("datipan");
            if (datipan != null) { datipan.Click += new HtmlElementEventHandler(DaTiPan_Click); }
        }


      
        private void ZuoTi_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement obj = (HtmlElement)sender;
            string outerHtml = obj.OuterHtml;
            // IE reports the span as unquoted upper-case markup. For example, `<SPAN
            // id=DanXuan></SPAN>` yields "DanXuan". Any other shape makes IndexOf return -1 and
            // the Substring calls misbehave.
            string SpId = outerHtml.Substring(outerHtml.IndexOf("<SPAN id=") + "<SPAN id=".Length);
            SpId = SpId.Substring(0, SpId.IndexOf("></SPAN>"));
            bool target = false;
            Image image = null;
            // Each click toggles between two states: DanXuan and DuoXuan, or BuDingXuan and
            // BuDingXuan1. The state is also renamed inside the element style, so the next click
            // takes the opposite branch.
            switch (SpId)
            {
                case "DanXuan":
                    {
                        target = true;
                        obj.Style = obj.Style.Replace(SpId, "DuoXuan");
                        image = global::AccessExam.Properties.Resources.GetBitmap47();
                        break;
                    }
                case "DuoXuan":
                    {
                        target = false;
                        obj.Style = obj.Style.Replace(SpId, "DanXuan");
                        image = global::AccessExam.Properties.Resources.GetBitmap02();
                        break;
                    }
                case "BuDingXuan":
                    {
                        target = true;
                        obj.Style = obj.Style.Replace(SpId, "BuDingXuan1");
                        image = global::AccessExam.Properties.Resources.GetBitmap48();
                        break;
                    }
                case "BuDingXuan1":
                    {
                        target = false;
                        obj.Style = obj.Style.Replace(SpId, "BuDingXuan");
                        image = global::AccessExam.Properties.Resources.GetBitmap29();
                        break;
                    }
            }
            // Find returns the matching number, or 0 when it is absent. Remove then drops one
            // occurrence of that value, so un-marking only removes the number when it was in
            // Comon.Target.
            int index = Comon.Target.Find(g => g == int.Parse(obj.InnerHtml));
            if (target)
            {
                // The element's inner text must be an integer, because it becomes the marked
                // question number.
                Comon.Target.Add(int.Parse(obj.InnerHtml));
            }
            else
            {
                Comon.Target.Remove(index);
            }
            this.lblAnswerState.Image = image;
        }

        private void BtnConfirm(object sender, System.EventArgs e)
        {
            if (bool.Parse(lblReturn.Tag.ToString()))
            {
                if (Comon.Practice)
                {
                    this.Hide();
                    TipFrm tip = (TipFrm)System.Windows.Forms.Application.OpenForms["TipFrm"];
                    tip.isCloseFrm =  StateOfFormClose.Hide ;
                    tip.Hide();
                    ChoiceFrm choice = System.Windows.Forms.Application.OpenForms["ChoiceFrm"] as ChoiceFrm;
                    if (choice == null)
                    {
                        choice = new ChoiceFrm();
                        choice.Show();
                    }
                    else
                    {
                        choice.Show();
                    }
                }
                else
                {
                    lblReturn.Text = "返回选题界面";
                    // In exam mode, the first click goes back to the choice form. Later clicks
                    // only show the warning.
                    if (!Comon.entryChoice)
                    {
                        Comon.entryChoice = true;
                        this.Hide();
                        TipFrm tip = (TipFrm)System.Windows.Forms.Application.OpenForms["TipFrm"];
                        tip.isCloseFrm =  StateOfFormClose.Hide ;
                        tip.Hide();
                        ChoiceFrm choice = System.Windows.Forms.Application.OpenForms["ChoiceFrm"] as ChoiceFrm;
                        if (choice == null)
                        {
                            choice = new ChoiceFrm();
                            choice.Show();
                        }
                        else
                        {
                            choice.Show();
                        }
                        return;
                    }
                    MessageBox.Show(this, "该窗口是提醒窗口，如果关闭窗口，将强制自动交卷。", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                try
                {
                    string path = JFTUtility.Common.Run(Comon.CurrentCourse.Sign);
                    if (string.IsNullOrEmpty(path))
                    {
                        MessageBox.Show("没有找到答案解析的路径，或者程序出错了！", "信息");
                        return;
                    }
                    else
                    {
                        // ShellExecute returns a value of 32 or less when it fails. The file
                        // opened is named after BiaoJi inside the returned folder.
                        if ((int)JFTUtility.Common.ShellExecute(this.Handle, "open", path + "\\" + BiaoJi, null, null, 1) <= 32)
                        {
                            MessageBox.Show("参数无效，或者打开的文件已经损坏", "信息");
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "信息");
                }
            }
        }

        private void AnswerAnalysis(object sender, System.EventArgs e)
        {
            // A type must be selected first; with TiMu_Type 0 the selection is empty.
            DataRow[] dr = ExamDt.Select("ProblemTypeid=" + TiMu_Type.ToString());
            string ProblemCorrect = dr[0]["ProblemCorrect"].ToString();
            new Ansparse(ProblemCorrect).ShowDialog();
        }
        private void BtnNote_Click(object sender, System.EventArgs e)
        {
            contextMenuStrip1.Show(this.lblNote, new Point(0, this.lblNote.Height - 2));
        }

        private void NanDuSet_Click(object sender, System.EventArgs e)
        {
            TiMuInfo info = Comon.UserAnswer.Find(tt => tt.ProblemTypeId == TiMu_Type);
            new SystemControls.Common.BijiFrame(info.ResID).ShowDialog();
        }
 
        //同义词统计
        private void BtnSynonym_Click(object sender, System.EventArgs e)
        {
            TiMuInfo info = Comon.UserAnswer.Find(tt => tt.ProblemTypeId == TiMu_Type);
            new SystemControls.Common.ProblemSyn(info.ResID,Comon.CurrentCourse.Sign).ShowDialog();
        }
  
        #region 题目辅助

        private void DaTiPan_Click(object sender, HtmlElementEventArgs e)
        {
            // Clicking the answer-sheet element acts like clicking the return label.
            BtnConfirm(null, null);
        }

        //生成答卷
        private void tsmModHitText_Click(object sender, System.EventArgs e)
        {
            // Convert.ToInt32 throws if the remaining text is empty or exceeds Int32.
            int stuId = System.Convert.ToInt32(JFTUtility.StringTest.RemoveNotNumber(Comon.ExamNumber));
            // The page id is the type minus 290: 291→1, 292→2, 293→3. On the home page TiMu_Type
            // is 0, which gives -290.
            string url = "http://127.0.0.1:8080/HandedTest.aspx?sId=" + stuId + "&pId=" + (TiMu_Type - 290) + "&tab=m";
            try
            {
                // If launching IE throws, the URL opens in the embedded ExplorerFrame instead.
                JFTUtility.Common.RunIE(url);
            }
            catch
            {
                SystemControls.ExplorerFrame explorer = new SystemControls.ExplorerFrame(url);
                explorer.Show();
            }

        }

        private void tsmChangeEval_Click(object sender, System.EventArgs e)
        {
            string url = "http://127.0.0.1:8080/CommonFrame/GenerateExam.aspx";
            try
            {
                JFTUtility.Common.RunIE(url);
            }
            catch
            {

                SystemControls.ExplorerFrame explorer = new SystemControls.ExplorerFrame(url);
                explorer.Show();
            }
        }
        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KaoShiUI));
            this.btnHome = new ExamBtn();
            this.btnDanXuan = new ExamBtn();
            this.btnDuoXuan = new ExamBtn();
            this.btnBuDingXuan = new ExamBtn();
            this.panelMain = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pictureBoxLine = new System.Windows.Forms.PictureBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lblAnswerState = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelTools = new System.Windows.Forms.Panel();
            this.lblNanDu = new System.Windows.Forms.Label();
            this.panelPractice = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblAnswerAnalysis = new System.Windows.Forms.Label();
            this.lblSynonym = new System.Windows.Forms.Label();
            this.lblReturn = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnStudentFolder = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmModHitText = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChangeEval = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLine)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTools.SuspendLayout();
            this.panelPractice.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHome
            // 
            this.btnHome.BackColor = System.Drawing.Color.White;
            this.btnHome.Location = new System.Drawing.Point(0, 16);
            this.btnHome.Name = "btnHome";
            this.btnHome.SetBackColor = System.Drawing.Color.White;
            this.btnHome.SetContext = "";
            this.btnHome.SetForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHome.SetImage = ((System.Drawing.Image)(resources.GetObject("btnHome.SetImage")));
            this.btnHome.Sign = null;
            this.btnHome.Size = new System.Drawing.Size(100, 85);
            this.btnHome.TabIndex = 0;
            // 
            // btnDanXuan
            // 
            this.btnDanXuan.BackColor = System.Drawing.Color.Transparent;
            this.btnDanXuan.ForeColor = System.Drawing.Color.White;
            this.btnDanXuan.Location = new System.Drawing.Point(101, 16);
            this.btnDanXuan.Name = "btnDanXuan";
            this.btnDanXuan.SetBackColor = System.Drawing.Color.Transparent;
            this.btnDanXuan.SetContext = "";
            this.btnDanXuan.SetForeColor = System.Drawing.Color.White;
            this.btnDanXuan.SetImage = global::AccessExam.Properties.Resources.GetBitmap19();
            this.btnDanXuan.Sign = null;
            this.btnDanXuan.Size = new System.Drawing.Size(100, 85);
            this.btnDanXuan.TabIndex = 0;
            // 
            // btnDuoXuan
            // 
            this.btnDuoXuan.BackColor = System.Drawing.Color.Transparent;
            this.btnDuoXuan.ForeColor = System.Drawing.Color.White;
            this.btnDuoXuan.Location = new System.Drawing.Point(206, 16);
            this.btnDuoXuan.Name = "btnDuoXuan";
            this.btnDuoXuan.SetBackColor = System.Drawing.Color.Transparent;
            this.btnDuoXuan.SetContext = "";
            this.btnDuoXuan.SetForeColor = System.Drawing.Color.White;
            this.btnDuoXuan.SetImage = global::AccessExam.Properties.Resources.GetBitmap20();
            this.btnDuoXuan.Sign = null;
            this.btnDuoXuan.Size = new System.Drawing.Size(100, 85);
            this.btnDuoXuan.TabIndex = 0;
            // 
            // btnBuDingXuan
            // 
            this.btnBuDingXuan.BackColor = System.Drawing.Color.Transparent;
            this.btnBuDingXuan.ForeColor = System.Drawing.Color.White;
            this.btnBuDingXuan.Location = new System.Drawing.Point(311, 16);
            this.btnBuDingXuan.Name = "btnBuDingXuan";
            this.btnBuDingXuan.SetBackColor = System.Drawing.Color.Transparent;
            this.btnBuDingXuan.SetContext = "";
            this.btnBuDingXuan.SetForeColor = System.Drawing.Color.White;
            this.btnBuDingXuan.SetImage = global::AccessExam.Properties.Resources.GetBitmap21();
            this.btnBuDingXuan.Sign = null;
            this.btnBuDingXuan.Size = new System.Drawing.Size(100, 85);
            this.btnBuDingXuan.TabIndex = 0;
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.Controls.Add(this.webBrowser1);
            this.panelMain.Controls.Add(this.pictureBoxLine);
            this.panelMain.Controls.Add(this.panelBottom);
            this.panelMain.Controls.Add(this.panelTop);
            this.panelMain.Location = new System.Drawing.Point(0, 100);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(806, 487);
            this.panelMain.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 33);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(806, 411);
            this.webBrowser1.TabIndex = 3;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // pictureBoxLine
            // 
            this.pictureBoxLine.BackColor = System.Drawing.Color.DarkGray;
            this.pictureBoxLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBoxLine.Location = new System.Drawing.Point(0, 444);
            this.pictureBoxLine.Name = "pictureBoxLine";
            this.pictureBoxLine.Size = new System.Drawing.Size(806, 3);
            this.pictureBoxLine.TabIndex = 2;
            this.pictureBoxLine.TabStop = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.lblAnswerState);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 447);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(806, 40);
            this.panelBottom.TabIndex = 1;
            this.panelBottom.Visible = false;
            // 
            // lblAnswerState
            // 
            this.lblAnswerState.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAnswerState.Image = global::AccessExam.Properties.Resources.GetBitmap02();
            this.lblAnswerState.Location = new System.Drawing.Point(13, -1);
            this.lblAnswerState.Name = "lblAnswerState";
            this.lblAnswerState.Size = new System.Drawing.Size(36, 40);
            this.lblAnswerState.TabIndex = 0;
            this.lblAnswerState.Text = "";
            this.lblAnswerState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelTools);
            this.panelTop.Controls.Add(this.lblReturn);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(806, 33);
            this.panelTop.TabIndex = 0;
            // 
            // panelTools
            // 
            this.panelTools.Controls.Add(this.lblNanDu);
            this.panelTools.Controls.Add(this.panelPractice);
            this.panelTools.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTools.Location = new System.Drawing.Point(447, 0);
            this.panelTools.Name = "panelTools";
            this.panelTools.Size = new System.Drawing.Size(359, 33);
            this.panelTools.TabIndex = 5;
            // 
            // lblNanDu
            // 
            this.lblNanDu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNanDu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNanDu.ForeColor = System.Drawing.Color.White;
            this.lblNanDu.Image = global::AccessExam.Properties.Resources.GetBitmap06();
            this.lblNanDu.Location = new System.Drawing.Point(5, 2);
            this.lblNanDu.Name = "lblNanDu";
            this.lblNanDu.Size = new System.Drawing.Size(83, 29);
            this.lblNanDu.TabIndex = 3;
            this.lblNanDu.Text = "";
            this.lblNanDu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNanDu.Visible = false;
            this.lblNanDu.Click += new System.EventHandler(this.NanDuSet_Click);
            // 
            // panelPractice
            // 
            this.panelPractice.Controls.Add(this.lblNote);
            this.panelPractice.Controls.Add(this.lblAnswerAnalysis);
            this.panelPractice.Controls.Add(this.lblSynonym);
            this.panelPractice.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPractice.Location = new System.Drawing.Point(91, 0);
            this.panelPractice.Name = "panelPractice";
            this.panelPractice.Size = new System.Drawing.Size(268, 33);
            this.panelPractice.TabIndex = 6;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNote.ForeColor = System.Drawing.Color.White;
            this.lblNote.Image = global::AccessExam.Properties.Resources.GetBitmap06();
            this.lblNote.Location = new System.Drawing.Point(3, 2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(83, 29);
            this.lblNote.TabIndex = 3;
            this.lblNote.Text = "";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNote.Click += new System.EventHandler(this.BtnNote_Click);
            // 
            // lblAnswerAnalysis
            // 
            this.lblAnswerAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAnswerAnalysis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnswerAnalysis.ForeColor = System.Drawing.Color.White;
            this.lblAnswerAnalysis.Image = global::AccessExam.Properties.Resources.GetBitmap06();
            this.lblAnswerAnalysis.Location = new System.Drawing.Point(92, 2);
            this.lblAnswerAnalysis.Name = "lblAnswerAnalysis";
            this.lblAnswerAnalysis.Size = new System.Drawing.Size(83, 29);
            this.lblAnswerAnalysis.TabIndex = 4;
            this.lblAnswerAnalysis.Text = "";
            this.lblAnswerAnalysis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnswerAnalysis.Click += new System.EventHandler(this.AnswerAnalysis);
            // 
            // lblSynonym
            // 
            this.lblSynonym.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSynonym.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSynonym.ForeColor = System.Drawing.Color.White;
            this.lblSynonym.Image = global::AccessExam.Properties.Resources.GetBitmap06();
            this.lblSynonym.Location = new System.Drawing.Point(181, 2);
            this.lblSynonym.Name = "lblSynonym";
            this.lblSynonym.Size = new System.Drawing.Size(83, 29);
            this.lblSynonym.TabIndex = 3;
            this.lblSynonym.Text = "";
            this.lblSynonym.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSynonym.Click += new System.EventHandler(this.BtnSynonym_Click);
            // 
            // lblReturn
            // 
            this.lblReturn.ForeColor = System.Drawing.Color.White;
            this.lblReturn.Image = global::AccessExam.Properties.Resources.GetBitmap06();
            this.lblReturn.Location = new System.Drawing.Point(2, 2);
            this.lblReturn.Name = "lblReturn";
            this.lblReturn.Size = new System.Drawing.Size(83, 29);
            this.lblReturn.TabIndex = 0;
            this.lblReturn.Tag = "";
            this.lblReturn.Text = "关闭窗体";
            this.lblReturn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblReturn.Click += new System.EventHandler(this.BtnConfirm);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(704, 13);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(84, 16);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnStudentFolder
            // 
            this.btnStudentFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStudentFolder.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStudentFolder.Location = new System.Drawing.Point(702, 39);
            this.btnStudentFolder.Name = "btnStudentFolder";
            this.btnStudentFolder.Size = new System.Drawing.Size(92, 57);
            this.btnStudentFolder.TabIndex = 3;
            this.btnStudentFolder.Tag = "";
            this.btnStudentFolder.Text = "";
            this.btnStudentFolder.UseVisualStyleBackColor = true;
            this.btnStudentFolder.Click += new System.EventHandler(this.btnStudentFolder_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmModHitText,
            this.tsmChangeEval});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // tsmModHitText
            // 
            this.tsmModHitText.Name = "tsmModHitText";
            this.tsmModHitText.Size = new System.Drawing.Size(124, 22);
            this.tsmModHitText.Text = "";
            this.tsmModHitText.Click += new System.EventHandler(this.tsmModHitText_Click);
            // 
            // tsmChangeEval
            // 
            this.tsmChangeEval.Name = "tsmChangeEval";
            this.tsmChangeEval.Size = new System.Drawing.Size(124, 22);
            this.tsmChangeEval.Text = "";
            this.tsmChangeEval.Click += new System.EventHandler(this.tsmChangeEval_Click);
            // 
            // KaoShiUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackgroundImage = global::AccessExam.Properties.Resources.GetBitmap36();
            this.ClientSize = new System.Drawing.Size(805, 587);
            this.Controls.Add(this.btnStudentFolder);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.btnBuDingXuan);
            this.Controls.Add(this.btnDuoXuan);
            this.Controls.Add(this.btnDanXuan);
            this.Controls.Add(this.btnHome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KaoShiUI";
            this.Text = "";
            this.Load += new System.EventHandler(this.KaoShiUI_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KaoShiUI_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KaoShiUI_FormClosing);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLine)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTools.ResumeLayout(false);
            this.panelPractice.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ExamBtn btnHome;
        private ExamBtn btnDanXuan;
        private ExamBtn btnDuoXuan;
        private ExamBtn btnBuDingXuan;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblReturn;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PictureBox pictureBoxLine;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btnStudentFolder;
        private System.Windows.Forms.Label lblAnswerState;
        private System.Windows.Forms.Label lblAnswerAnalysis;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblNanDu;
        private System.Windows.Forms.Label lblSynonym;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmModHitText;
        private System.Windows.Forms.ToolStripMenuItem tsmChangeEval;
        private System.Windows.Forms.Panel panelTools;
        private System.Windows.Forms.Panel panelPractice;

        #endregion

    }
}
