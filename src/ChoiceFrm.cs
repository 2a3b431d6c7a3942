/*
 * Runs a full-screen question screen for the problems in Comon.UserAnswer whose ProblemTypeId is
 * 1. On load it builds one numbered card per problem, then shows the selected problem by writing
 * markup from Htmls into the WebBrowser. Previous, next and card clicks all go through
 * BtnChangeIndex, which repaints every card and returns the selected one, and then through
 * SetInfo, which renders that card's problem; currentIndex is the shared 1-based card number.
 * Clicks inside the page are wired after each document load. Picking an option stores the answer
 * in Comon.UserAnswer, and the mark element adds or removes the card number in Comon.Target. In
 * practice mode each answer is also written to the record and memory tables.
 */
using JFTUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SystemHelpLibrary.Model;
using SystemHelpLibrary.BLL;
using AccessExam.Properties;
using SystemControls.Common;

namespace AccessExam
{
    public partial class ChoiceFrm : BaseFrm
    {

        #region --------------- 初始化相关 --------------
        /// <summary>
        /// Builds the page markup for one problem; SetInfo passes it the problem row, the card
        /// number, the saved answer and a status class.
        /// </summary>
        Htmls html;


        public ChoiceFrm()
        {
            html = new Htmls();
            InitializeComponent();



            // Text raised through SetTime.SetTimeEvent is shown in timeLabel.
            SetTime.SetTimeEvent += delegate(string text)
            {
                timeLabel.Text = text;
            };

            // The close state starts at None, so ChoiceFrm_FormClosing goes through ProgressFrm
            // instead of letting a close go ahead.
            isCloseFrm = StateOfFormClose.None;
            // Outside practice mode the answer, note and explanation buttons are all hidden
            // together with their panel.
            if (!Comon.Practice)
            {
                practicePanel.Visible = false;
            }
            
        }

        /// <summary>
        /// 加载时相关设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChoiceFrm_Load(object sender, EventArgs e)
        {
            // Only when iTerminal is -1 does the note button follow the practice flag; otherwise
            // it keeps its designer default of hidden.
            if (Comon.iTerminal == -1)
            {
                //笔记按钮
                notePictureBox.Visible = Comon.Practice;
            }

            // The hook set here is released in ChoiceFrm_FormClosed.
            JFTUtility.Hook.Instance().SetHook();
            webBrowser.Navigate("");

            //设置窗体的位置与大小
            SetFormSize();

            //添加答题卡按钮
            // Only problems of type 1 get a card, so card numbers count within that type and not
            // within UserAnswer.
            List<TiMuInfo> listResult = Comon.UserAnswer.FindAll(delegate(TiMuInfo info)
            {
                return info.ProblemTypeId == 1;
            });

            int lx = 0;//用于保存X
            int ly = 0;//用于保存Y
            // Cards sit 36 px apart, 20 to a row, with rows 45 px apart. Card index 20 starts the
            // second row at (0, 45), and index 45 lands at (180, 90).
            for (int i = 0; i < listResult.Count; i++)
            {
                if (i != 0 && i%20 == 0)
                {
                    ly += 45;
                    lx = 0;
                }

                BtnCard btn = new BtnCard();
                btn.Location = new Point(lx, ly);
                // The card text is the 1-based card number, which the rest of the form compares
                // with currentIndex and Comon.Target. The Tag carries the problem's ResID, which
                // SetInfo, the dialogs and the record methods look problems up by.
                btn.SetText = (i + 1).ToString();
                btn.Tag = listResult[i].ResID;
                btn.btnClick += new EventHandler(btn_btnClick);
                cardPanel.Controls.Add(btn);
                lx += 36;
            }
            // currentIndex starts at 1, so the first card is selected and its problem shown once
            // all cards exist.
            BtnCard btnCard=BtnChangeIndex(currentIndex.ToString());
            SetInfo(btnCard.Tag.ToString(),btnCard.SetText);
        }
         
        /// <summary>
        /// 加载窗体相关设置
        /// </summary>
        private void SetFormSize()
        {
            this.Location = new Point(0, 0);
            this.Size = new Size(SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height);

            // Centres infoPanel across the full form width; on a 1366 px wide working area with
            // the 372 px panel this gives x = 497.
            infoPanel.Location = new Point((this.Width - infoPanel.Width) / 2, 0);
        }

        #endregion
        #region --------------- 相关业务实现 --------------

        /// <summary>
        /// Number of the selected card, from 1 to the card count; the previous and next handlers
        /// keep it in that range.
        /// </summary>
        private int currentIndex = 1;
        /// <summary>
        /// Per-form caches keyed by ResId. The first copy found for a problem is kept, and later
        /// answers in this form start from it.
        /// </summary>
        List<SystemHelpLibrary.Model.JFT_Record> recordList = new List<SystemHelpLibrary.Model.JFT_Record>();
        List<SystemHelpLibrary.Model.JFT_Memory> memoryList = new List<SystemHelpLibrary.Model.JFT_Memory>();

        /// <summary>
        /// 设置界面显示内容
        /// </summary>
        /// <param name="id">试题的ID</param>
        private void SetInfo(string id, string text)
        {
            string status;
            // The status class comes from two facts: whether the problem is answered and whether
            // its card number is in Comon.Target. List<int>.Find returns 0 when nothing matches,
            // and card numbers start at 1, so 0 means not marked. For example, answered card 3
            // with 3 in Target gives RlZrnv5Xf.
            if (Comon.UserAnswer.Find(delegate(TiMuInfo info)
            {
                return info.ResID == id;
            }).isAnswered)
            {
                status = Comon.Target.Find(o => o == int.Parse(text)) == 0 ? "ThisJQery2Ty" : "RlZrnv5Xf";
            }
            else
            {
                status = Comon.Target.Find(o => o == int.Parse(text)) == 0 ? "ny1cQYni6R" : "NpwZexP2sD";
            }

            // Only the first row of the result is rendered, so the id must match at least one
            // problem row.
            DataTable dtb = new JFT_Problem().GetProblemById(id);
            string innerHtml = html.Create(dtb.Rows[0], currentIndex, Comon.UserAnswer.Find(delegate(TiMuInfo info)
            {
                return info.ResID == id;
            }).Answers, status);

            // The markup replaces the page contents; handlers for its elements are attached in
            // webBrowser_DocumentCompleted.
            webBrowser.Document.Write(innerHtml);
            // A new page shows its answer hidden, so the toggle starts again from hidden.
            toggleAnswerPictureBox.Tag = 0;

            webBrowser.Refresh();
        }

        /// <summary>
        /// 上一题或者下一题相关业务处理【点击答题卡中的题号将会触发的】
        /// </summary>
        /// <param name="text">题号</param>
        private BtnCard BtnChangeIndex(string text)
        {
            // The first card gives the previous button its inactive look and the last card does
            // the same for next. The last-card check compares with the number of controls in
            // cardPanel, so that panel must hold only the cards. Only images and cursors change
            // here; the click handlers do their own bounds checks.
            if (text == "1")
            {
                //第一题
                previousPictureBox.Image = Resources.GetBitmap30();
                previousPictureBox.Cursor = Cursors.Default;
                nextPictureBox.Image = Resources.GetBitmap07();
                nextPictureBox.Cursor = Cursors.Hand;
            }
            else if (text == cardPanel.Controls.Count.ToString())
            {
                //最后一题
                previousPictureBox.Image = Resources.GetBitmap04();
                previousPictureBox.Cursor = Cursors.Hand;
                nextPictureBox.Image = Resources.GetBitmap31();
                nextPictureBox.Cursor = Cursors.Default;
            }
            else
            {
                previousPictureBox.Image = Resources.GetBitmap04();
                nextPictureBox.Image = Resources.GetBitmap07();
                previousPictureBox.Cursor = Cursors.Hand;
                nextPictureBox.Cursor = Cursors.Hand;
            }
            BtnCard currentCard=null;

            // Every card is repainted on each call, and the foreach casts each control to BtnCard.
            // The image follows answered state and Target membership. The selected card differs
            // from the others only when it is unanswered and unmarked. Returns null if no card has
            // the given text.
            foreach (BtnCard card in cardPanel.Controls)
            {
                if (card.SetText == text)
                {
                    currentCard = card;
                    if (currentCard.IsAnswered)
                    {
                        currentCard.SetImage = Comon.Target.Find(o => o == int.Parse(currentCard.SetText)) == 0 ? Resources.GetBitmap29() : Resources.GetBitmap48();
                    }
                    else
                    {
                        currentCard.SetImage = Comon.Target.Find(o => o == int.Parse(currentCard.SetText)) == 0 ? Resources.GetBitmap02() : Resources.GetBitmap47();
                    }
                    continue;
                }
                //将以前点击过的设置为点击过状态
                if (card.IsAnswered)
                {
                    card.SetImage =  Comon.Target.Find(o => o == int.Parse(card.SetText)) == 0 ? Resources.GetBitmap29() : Resources.GetBitmap48();
                }
                else
                {
                    card.SetImage = Comon.Target.Find(o => o == int.Parse(card.SetText)) == 0 ? Resources.GetBitmap49() : Resources.GetBitmap47();
                }
            }

            return currentCard;

        }

        /// <summary>
        /// 回答过的题目特征状态设置
        /// </summary>
        /// <param name="text">Text</param>
        private void SetAnswered(string text)
        {
            // Flags the first card whose number equals text as answered and draws its bottom in
            // blue; the loop stops at that card.
            foreach (BtnCard card in cardPanel.Controls)
            {
                if (card.SetText == text)
                {

                    card.BottomColor = Color.Blue;
                    card.IsAnswered = true;
                    break;
                }
            }

        }
        #endregion

        #region --------------- 答题卡的点击事件实现 --------------

        /// <summary>
        /// 答题卡的点击事件实现
        /// </summary>
        /// <param name="item">参数</param>
        /// <param name="e">参数</param>
        void btn_btnClick(object item, EventArgs e)
        {
            // The clicked card's number becomes the current index, followed by the same
            // repaint-then-render sequence the previous and next buttons use.
            BtnCard btn = item as BtnCard;
            currentIndex = Convert.ToInt32(btn.SetText);
            BtnCard btnCard =BtnChangeIndex(currentIndex.ToString());
            SetInfo(btnCard.Tag.ToString(), btnCard.SetText);
        }

        #endregion

        #region --------------- 相关界面点击事件 --------------

        /// <summary>
        /// 最小化左侧
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void collapsePictureBox_Click(object sender, EventArgs e)
        {
            // Convert.ToBoolean on the Tag's string reads both the designer's "True" and the bool
            // stored below. When collapsing, the button moves into headerPanel so it stays visible
            // while leftPanel is hidden. When expanding, it returns to its designer position (172,
            // 1).
            if (Convert.ToBoolean(collapsePictureBox.Tag.ToString()))
            {
                leftPanel.Visible = false;
                collapsePictureBox.Parent = headerPanel;
                collapsePictureBox.BringToFront();
                collapsePictureBox.Location = new Point(0, 51);
                collapsePictureBox.Tag = false;
                collapsePictureBox.Image = Resources.GetBitmap51();
            }
            else
            {
                leftPanel.Visible = true;
                collapsePictureBox.Parent = leftPanel;
                collapsePictureBox.BringToFront();
                collapsePictureBox.Location = new Point(172, 1);
                collapsePictureBox.Tag = true;
                collapsePictureBox.Image = Resources.ESAV74HOC7();
            }
        }

        /// <summary>
        /// 退出系统
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void exitPictureBox_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        //关闭窗体事件
        #region --------------- 关闭窗体事件 --------------


        /// <summary>
        /// 关闭窗体事件
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        void ChoiceFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once isCloseFrm is Close the close goes ahead. Otherwise the close is always
            // cancelled, and on OK from ProgressFrm(0) this form is only hidden while the TipFrm
            // and KaoShiUI forms are shown. Those two forms are looked up by name among the open
            // forms, so they must already be open. FormClosed, and its UnHook, run only after
            // isCloseFrm is set to Close.
            if (isCloseFrm == StateOfFormClose.Close)
            {
                return;
            }
            if (System.Windows.Forms.DialogResult.OK == new ProgressFrm(0).ShowDialog())
            {
                this.Hide();
                ((TipFrm)Application.OpenForms["TipFrm"]).Show();
                ((KaoShiUI)Application.OpenForms["KaoShiUI"]).Show();
                e.Cancel = true;
            }
            else
            {
                e.Cancel = true;
                return;
            }
        }

        #endregion

        #region --------------- 做同类型题目的业务 --------------

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted also fires for frames inside the page; comparing with the
            // browser's own Url keeps only the top document's completion.
            if (e.Url.ToString() != webBrowser.Url.ToString())
            {
                return;
            }

            HtmlElementCollection collection = webBrowser.Document.GetElementsByTagName("div");
            // Every div whose Name contains ny1cQYni6R becomes an option wired to option_Click.
            foreach (HtmlElement option in collection)
            {
                if (option.Name.Contains("ny1cQYni6R"))
                {
                    option.Click += new HtmlElementEventHandler(option_Click);
                }
            }

            // The blank page has no such element; GetElementById returns null there.
            HtmlElement mark = webBrowser.Document.GetElementById("NpwZexP2sD");
            if (mark != null)
            {
                mark.Click += new HtmlElementEventHandler(mark_Click);
            }

        }

        void mark_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement obj = (HtmlElement)sender;
            string outerHtml = obj.OuterHtml;
            // The class value is the text after class= in OuterHtml up to the next line break, so
            // the markup must put a line break right after that value.
            string className = outerHtml.Substring(outerHtml.IndexOf("class=") + "class=".Length);
            className = className.Substring(0, className.IndexOf("\r\n"));
            bool isSelect = false;
            Image img = null;
            // The four status strings form two pairs, and a click swaps within the pair:
            // ny1cQYni6R with NpwZexP2sD for unanswered problems, and ThisJQery2Ty with RlZrnv5Xf
            // for answered ones. SetInfo uses the second of each pair when the number is in
            // Comon.Target. isSelect is true when the click moves into Target.
            switch (className)
            {
                case "ny1cQYni6R":
                    obj.Style = obj.Style.Replace(className, "NpwZexP2sD");
                    img = Resources.GetBitmap47();
                    isSelect = true;
                    break;
                case "NpwZexP2sD":
                    isSelect = false;
                    obj.Style = obj.Style.Replace(className, "ny1cQYni6R");
                    img = Resources.GetBitmap02();
                    break;
                case "ThisJQery2Ty":
                    isSelect = true;
                    obj.Style = obj.Style.Replace(className, "RlZrnv5Xf");
                    img = Resources.GetBitmap48();
                    break;
                case "RlZrnv5Xf":
                    isSelect = false;
                    obj.Style = obj.Style.Replace(className, "ThisJQery2Ty");
                    img = Resources.GetBitmap29();
                    break;
            }

            // The card number is the element's InnerHtml. Selecting adds it to Comon.Target.
            // Deselecting removes the value Find returned, which is that number when present and 0
            // otherwise.
            int i = Comon.Target.Find(delegate(int o)
            {
                return o == int.Parse(obj.InnerHtml);
            });
            if (isSelect)
            {
                Comon.Target.Add(int.Parse(obj.InnerHtml));
            }
            else
            {
                Comon.Target.Remove(i);
            }

            // Cards are repainted after Target changes, and then the selected card gets the image
            // picked above.
            BtnCard card = BtnChangeIndex(currentIndex.ToString());
            card.SetImage = img;
        }

        /// <summary>
        /// 单击相对应的css选择
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        void option_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement obj = (HtmlElement)sender;
            string outerHtml = obj.OuterHtml;//加载完html页面的内容
            // The chosen answer is the OuterHtml text after the first "answer" up to the next line
            // break. For example, markup continuing answerB followed by a line break gives B.
            string choice = outerHtml.Substring(outerHtml.IndexOf("answer") + "answer".Length);
            choice = choice.Substring(0, choice.IndexOf("\r\n"));
            BtnCard card = BtnChangeIndex(currentIndex.ToString());
            // The answer is saved on the Comon.UserAnswer entry with the selected card's ResID,
            // and the card is flagged answered, so a later SetInfo for this problem picks an
            // answered status.
            TiMuInfo answer = Comon.UserAnswer.Find(delegate(TiMuInfo info)
            {
                return info.ResID == card.Tag.ToString();
            });
            answer.Answers = choice;
            answer.isAnswered = true;

            card.IsAnswered = true;
            // The element with id NpwZexP2sD must exist here. Answering moves it to the answered
            // pair, keeping the marked or unmarked side from Comon.Target. Unmarked gives
            // ThisJQery2Ty with GetBitmap29 on the card; marked gives RlZrnv5Xf with GetBitmap48.
            HtmlElement mark = webBrowser.Document.GetElementById("NpwZexP2sD");
            string markHtml = mark.OuterHtml;//加载完html页面的内容
            string className = markHtml.Substring(markHtml.IndexOf("class=") + "class=".Length);
            className = className.Substring(0, className.IndexOf("\r\n"));
            int i = Comon.Target.Find(o => o == int.Parse(card.SetText));
            if (i == 0)
            {
                //表示没有选中
                mark.Style = mark.Style.Replace(className, "ThisJQery2Ty");
                card.SetImage = Resources.GetBitmap29();
               
            }
            else
            {
                //表示选中
                mark.Style = mark.Style.Replace(className, "RlZrnv5Xf");
                card.SetImage = Resources.GetBitmap48();
            }

            // Only practice mode writes results: CreateRecord updates the attempt record for this
            // exam, and CreateOlderRecord writes to the memory table when the answer is wrong.
            if (Comon.Practice)
            {
                CreateRecord(answer.ResID);
                CreateOlderRecord(answer.ResID);
            }
        }

        /// <summary>
        /// Shows the elements with ids 1688 and 8868 by setting display: block; HideAnswer sets the
        /// same two to display: none. Both assume these ids exist in the current page.
        /// </summary>
        private void ShowAnswer()
        {
            HtmlElement firstoptobj = webBrowser.Document.GetElementById("1688");
            firstoptobj.Style = "display: block";
            HtmlElement answerobj = webBrowser.Document.GetElementById("8868");
            answerobj.Style = "display: block";
        }
        private void HideAnswer()
        {
            HtmlElement firstoptobj = webBrowser.Document.GetElementById("1688");
            firstoptobj.Style = "display: none";
            HtmlElement answerobj = webBrowser.Document.GetElementById("8868");
            answerobj.Style = "display: none";
        }

        /// <summary>
        /// 上一题
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void previousPictureBox_Click(object sender, EventArgs e)
        {
            // At the first card the click does nothing, keeping currentIndex at 1 or above.
            if (currentIndex == 1)
            {
                return;
            }
            currentIndex--;
            BtnCard btnCard=BtnChangeIndex(currentIndex.ToString());
            SetInfo(btnCard.Tag.ToString(), btnCard.SetText);
        }

        /// <summary>
        /// 下一题
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void nextPictureBox_Click(object sender, EventArgs e)
        {
            // At the last card the click does nothing, keeping currentIndex within the card count.
            if (currentIndex == cardPanel.Controls.Count)
            {
                return;
            }
            currentIndex++;
            BtnCard btnCard = BtnChangeIndex(currentIndex.ToString());
            SetInfo(btnCard.Tag.ToString(), btnCard.SetText);
        }


        /// <summary>
        /// 把当前问题加入错题记录
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void errorRecordPictureBox_Click(object sender, EventArgs e)
        {
            //加入错题记录
            new ProgressFrm(1).ShowDialog();
            
        }

        /// <summary>
        /// 切换答案的显示与隐藏
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void toggleAnswerPictureBox_Click(object sender, EventArgs e)
        {
            // Tag starts as the string "0" and later holds an int; Convert.ToInt32 reads both. SetInfo
            // resets it with each new question.
            if (Convert.ToInt32(toggleAnswerPictureBox.Tag) == 0)
            {
                ShowAnswer();
                toggleAnswerPictureBox.Tag = 1;
                return;
            }
            HideAnswer();
            toggleAnswerPictureBox.Tag = 0;
        }


        /// <summary>
        /// Releases the hook set in ChoiceFrm_Load.
        /// </summary>
        private void ChoiceFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            JFTUtility.Hook.Instance().UnHook();
        }



        /// <summary>
        /// 把当前问题放到已经做过的题目列表里面
        /// </summary>
        /// <param name="ResId">问题ID</param>
        private void CreateRecord(string ResId)
        {
            // The stored record is looked up by problem id and exam number.
            SystemHelpLibrary.Model.JFT_Record model = new SystemHelpLibrary.BLL.JFT_Record().GetModelByIdAndExamNumber(ResId, Comon.ExamNumber);
            SystemHelpLibrary.Model.JFT_Record currModel;

            if (model != null)
            {
                //如果在一次考试中选做过这题
                currModel = recordList.Find(delegate(SystemHelpLibrary.Model.JFT_Record o){

                    return o.ResId.ToString() == ResId;

                });

                // The database is queried on each call, but the first model seen for a problem is
                // cached in recordList, and later calls reuse that cached one.
                if (currModel == null)
                {
                    currModel = model;
                    recordList.Add(currModel);
                }
            }
            else
            {
                currModel = recordList.Find(delegate(SystemHelpLibrary.Model.JFT_Record o)
                {

                    return o.ResId.ToString() == ResId;

                });

                if (currModel == null)
                {
                    // With no stored record, a fresh one starts at zero attempts and zero wrongs,
                    // dated today as yyyy-MM-dd, and is cached as well.
                    currModel = new SystemHelpLibrary.Model.JFT_Record()
                    {
                        ResId = Convert.ToInt32(ResId),//中间那一列的ID
                        AddTime = DateTime.Now.ToString("yyyy-MM-dd"),
                        Totals = 0,
                        IfRight = true,
                        Wrongs = 0,
                        ExamId = Comon.ExamNumber
                    };
                    recordList.Add(currModel);
                }
            }
            // Counts are added to this copy, so the cached model keeps its starting values and
            // every answer in this form counts from them. Starting from Totals 3 and Wrongs 1, a
            // wrong answer writes Totals 4 and Wrongs 2, and a later right answer writes Totals 4
            // and Wrongs 1.
            SystemHelpLibrary.Model.JFT_Record itemRecord = new SystemHelpLibrary.Model.JFT_Record()
            {
                ResId = currModel.ResId,
                AddTime = currModel.AddTime,
                Totals = currModel.Totals,
                IfRight = currModel.IfRight,
                Wrongs = currModel.Wrongs,
                ExamId = Comon.ExamNumber
            };

            TiMuInfo currAnswer = Comon.UserAnswer.Find(delegate(TiMuInfo info)
            {
                return info.ResID == ResId;
            });

            TiMuInfo rightAnswer = Comon.TestAnswer.Find(delegate(TiMuInfo info)
            {
                return info.ResID == ResId;
            });
            // Right or wrong is decided by exact string equality with the Comon.TestAnswer entry
            // for the same ResID.
            if (currAnswer.Answers == rightAnswer.Answers)
            {
                //回答正确
                itemRecord.Totals++;
                itemRecord.IfRight = true;
            }
            else
            {
                //回答了错误
                itemRecord.Totals++;
                itemRecord.IfRight = false;
                itemRecord.Wrongs++;
            }

            //在数据库中记录记录
            SystemHelpLibrary.BLL.JFT_Record bll = new SystemHelpLibrary.BLL.JFT_Record();
            // An existing row for this problem and exam is updated; otherwise a new one is
            // inserted.
            if (bll.ExistsByResidAndExamId(ResId, Comon.ExamNumber))
                bll.UpdateModel(itemRecord);
            else
                bll.InsertModel(itemRecord);
        }


        /// <summary>
        /// 把答错的问题放到记忆列表里面
        /// </summary>
        /// <param name="ResId">问题ID</param>
        private void CreateOlderRecord(string ResId)
        {
            // Memory rows are looked up by problem id alone, not by exam number.
            SystemHelpLibrary.Model.JFT_Memory model = new SystemHelpLibrary.BLL.JFT_Memory().GetModel(ResId);
            SystemHelpLibrary.Model.JFT_Memory currModel;

            if (model != null)
            {
                //如果在一次考试中选做过这题
                currModel = memoryList.Find(delegate(SystemHelpLibrary.Model.JFT_Memory o)
                {

                    return o.ResId.ToString() == ResId;

                });

                // Cached in memoryList the same way recordList caches records.
                if (currModel == null)
                {
                    currModel = model;
                    memoryList.Add(currModel);
                }
            }
            else
            {
                currModel = memoryList.Find(delegate(SystemHelpLibrary.Model.JFT_Memory o)
                {

                    return o.ResId.ToString() == ResId;

                });

                if (currModel == null)
                {
                    currModel = new SystemHelpLibrary.Model.JFT_Memory()
                    {
                        ResId = Convert.ToInt32(ResId),//中间那一列的ID
                        AddTime = DateTime.Now.ToString("yyyy-MM-dd"),
                        MemoryStep = 0
                    };
                    memoryList.Add(currModel);
                }
            }
            // The copy starts from the cached MemoryStep. A stored step of 2 becomes 3 after a
            // wrong answer and stays 3 for further wrong answers in this form.
            SystemHelpLibrary.Model.JFT_Memory itemRecord = new SystemHelpLibrary.Model.JFT_Memory()
            {
                ResId = currModel.ResId,
                AddTime = currModel.AddTime,
                MemoryStep = currModel.MemoryStep,
            };

            TiMuInfo currAnswer = Comon.UserAnswer.Find(delegate(TiMuInfo info)
            {
                return info.ResID == ResId;
            });

            TiMuInfo rightAnswer = Comon.TestAnswer.Find(delegate(TiMuInfo info)
            {
                return info.ResID == ResId;
            });
            // A right answer writes nothing, leaving any stored memory row as it is.
            if (currAnswer.Answers == rightAnswer.Answers)
            {
                //回答正确
                //不进行记录
                return;
            }
            else
            {
                //回答了错误
                itemRecord.MemoryStep = itemRecord.MemoryStep + 1;
            }

            //在数据库中记录记录
            SystemHelpLibrary.BLL.JFT_Memory bll = new SystemHelpLibrary.BLL.JFT_Memory();
            // An existing memory row for this problem is updated; otherwise a new one is inserted.
            if (bll.Exists(ResId))
                bll.update(itemRecord);
            else
                bll.Insert(itemRecord);
        }

        /// <summary>
        /// 笔记
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void notePictureBox_Click(object sender, EventArgs e)
        {
            // Opens the note dialog for the selected card's ResID. BtnChangeIndex is called to
            // find that card and also repaints the cards.
            new SystemControls.Common.BijiFrame(BtnChangeIndex(currentIndex.ToString()).Tag.ToString()).ShowDialog();
        }

        /// <summary>
        /// 详解
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void explainPictureBox_Click(object sender, EventArgs e)
        {
            // Opens the explanation dialog for the selected problem's ResID, passing the current
            // course's Sign.
            new SystemControls.Common.ProblemSyn(BtnChangeIndex(currentIndex.ToString()).Tag.ToString(), Comon.CurrentCourse.Sign).ShowDialog();
        }

        private void videoPictureBox_Click(object sender, EventArgs e)
        {
            // The target comes from the VideoUrl app setting and is passed to
            // JFTUtility.Common.Shell.
            JFTUtility.Common.Shell(System.Configuration.ConfigurationManager.AppSettings["VideoUrl"]);
        }

        #endregion
    }
}
