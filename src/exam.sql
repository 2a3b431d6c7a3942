-- AccessExam database: tables and a small sample paper (examPaperGen1, ExamNumber 1).
CREATE TABLE JFT_Problem (ProblemID INTEGER PRIMARY KEY, ParentID INTEGER, ProblemTypeID INTEGER, ProblemContent TEXT,
    OptionA TEXT, OptionB TEXT, OptionC TEXT, OptionD TEXT, Answers TEXT, Score REAL, ProblemCorrect TEXT);
CREATE TABLE JFT_Match (ExamNumber TEXT, ProblemTypeId INTEGER, MatchExamNumber TEXT);
CREATE TABLE JFT_Record (ResId INTEGER, AddTime TEXT, Totals INTEGER, IfRight INTEGER, Wrongs INTEGER, ExamId TEXT);
CREATE TABLE JFT_Memory (ResId INTEGER PRIMARY KEY, AddTime TEXT, MemoryStep INTEGER);
CREATE TABLE JFT_Note (ResId TEXT PRIMARY KEY, Content TEXT);

-- Choice questions: type 1, ParentID 0.
INSERT INTO JFT_Problem VALUES (1, 0, 1, '在 Access 中，表中的一行称为（ ）。', '字段', '域', '记录', '属性', 'C', 1, '表中的一行是一条记录，一列是一个字段。');
INSERT INTO JFT_Problem VALUES (2, 0, 1, '表的主键（ ）。', '可以重复', '唯一且不能为空', '可以为空', '只能是数字', 'B', 1, '主键的值唯一，且不能为空。');
INSERT INTO JFT_Problem VALUES (3, 0, 1, '查询"总计"行中的 Count 表示（ ）。', '求和', '平均值', '计数', '最大值', 'C', 1, 'Count 统计记录的个数。');
INSERT INTO JFT_Problem VALUES (4, 0, 1, '窗体中显示字段数据的控件是（ ）。', '标签', '文本框', '命令按钮', '直线', 'B', 1, '文本框可以绑定字段。');

-- Operation questions: ParentID -1; their sub-questions have the same ProblemTypeID.
INSERT INTO JFT_Problem VALUES (101, -1, 291, '基本操作：在考生文件夹下的 samp1.accdb 中完成下列操作。', '', '', '', '', '', 18, '在表的设计视图中修改字段。');
INSERT INTO JFT_Problem VALUES (1011, 101, 291, '将"学生"表的"学号"字段设为主键。', '', '', '', '', '<div class="example"><p>扣分：0</p><p>学号为主键</div>', 9, '选中"学号"，单击"主键"。');
INSERT INTO JFT_Problem VALUES (1012, 101, 291, '将"姓名"字段的大小改为 10。', '', '', '', '', '<div class="example"><p>扣分：0</p><p>字段大小为 10</div>', 9, '在"字段属性"中修改"字段大小"。');
INSERT INTO JFT_Problem VALUES (102, -1, 292, '简单应用：在考生文件夹下的 samp2.accdb 中创建查询。', '', '', '', '', '', 24, '在查询设计视图中添加表和字段。');
INSERT INTO JFT_Problem VALUES (1021, 102, 292, '创建查询 qT1，显示所有学生的"学号"和"姓名"。', '', '', '', '', '<div class="example"><p>扣分：0</p><p>查询 qT1</div>', 24, '添加"学生"表，选择两个字段。');
INSERT INTO JFT_Problem VALUES (103, -1, 293, '综合应用：在考生文件夹下的 samp3.accdb 中修改窗体。', '', '', '', '', '', 18, '在窗体设计视图中设置属性。');
INSERT INTO JFT_Problem VALUES (1031, 103, 293, '将窗体 fStud 的标题设为"学生信息"。', '', '', '', '', '<div class="example"><p>扣分：0</p><p>标题为学生信息</div>', 18, '设置窗体的"标题"属性。');

-- The paper: the questions themselves (not their sub-questions), in order.
CREATE TABLE examPaperGen1 AS SELECT *, ProblemID AS SortIndex FROM JFT_Problem WHERE ParentID IN (0, -1);
