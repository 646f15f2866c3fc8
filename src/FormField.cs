/*
 * Edits two ordered lists of named fields, input items and output items, for one template chosen
 * by name. On load it reads both lists from the InputTable and OutputTable rows whose TabID equals
 * the TableID found for that name in TabName, sorted by each table's index column. The add,
 * modify, delete and move handlers run SQL through an MDBHelper built from Standard and then
 * update or reload the matching list box, so list position always follows the stored index order.
 * Callers must set Standard and SelectTemplate before the form is shown, because the load handler
 * uses both. Four buttons pass the same two values on to other modal dialogs, and a resize handler
 * shares width changes between the two list group boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MIVOLOR
{
    /// <summary>
    /// Both halves of the form work the same way: the list box holds names in database order, the
    /// text box holds the name being edited, and a pair of radio buttons holds its type label.
    /// </summary>
    public class FormField : Form
    {
        public FormField()
        {
            InitializeComponent();
            // formSize records the client size left by the designer layout; FormField_SizeChanged
            // measures every later resize against it, and until this line runs it is zero, so that
            // handler returns early.
            formSize = ClientSize;
        }


        /// <summary>
        /// Template name. Every query finds the matching TableID with a subselect on TabName, so
        /// all reads and writes in this form are limited to rows of that one template.
        /// </summary>
        private string selectTemplate;

        /// <summary>
        /// Passed unchanged to every MDBHelper built in this form and to each child dialog, so it
        /// must be set before the form is shown.
        /// </summary>
        public string Standard
        {
        	
            get
            {
                return this.standard;
            }            
            set
            {
                this.standard = value;
            }
        }

        /// <summary>
        /// Must be set before the form is shown; FormField_Load uses it for the group box caption
        /// and for the first list queries.
        /// </summary>
        public string SelectTemplate
        {
            get
            {
                return this.selectTemplate;
            }
            set
            {
                this.selectTemplate = value;
            }
        }

        /// <summary>
        /// Starts as an empty string, so a caller that never sets Standard passes empty text to the
        /// helper and to every child dialog.
        /// </summary>
        private string standard = "";

        /// <summary>
        /// SQL 字符串值转义
        /// </summary>
        private static string Escape(string value)
        {
            // Doubles each single quote so the value can sit inside a single-quoted SQL literal;
            // for example a'b becomes a''b. A null value becomes an empty string, which matches no
            // name.
            return value == null ? "" : value.Replace("'", "''");
        }
        
        /// <summary>
        /// 条件筛选按钮事件
        /// </summary>
        private void btnScreening_Click(object sender, EventArgs e)
        {
            // Each of the four dialog handlers gives a new form the current template and Standard
            // and shows it modally, so this form waits until that dialog closes.
            FormScreening formScreening = new FormScreening();
            formScreening.SelectTemplate = this.selectTemplate;
            formScreening.Standard = standard;
            formScreening.ShowDialog();

        }

        /// <summary>
        /// 分类统计按钮事件
        /// </summary>
        private void btnClassification_Click(object sender, EventArgs e)
        {
            FormClassification formClassification = new FormClassification();
            formClassification.SelectTemplate = this.selectTemplate;
            formClassification.Standard = standard;
            formClassification.ShowDialog();
        }

        /// <summary>
        /// 合计平均按钮事件
        /// </summary>
        private void btnStatistical_Click(object sender, EventArgs e)
        {
            FormStatistical formStatistical = new FormStatistical();
            formStatistical.SelectTemplate = this.selectTemplate;
            formStatistical.Standard = standard;
            formStatistical.ShowDialog();
        }

        /// <summary>
        /// 递增排序按钮事件
        /// </summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            FormSort formSort = new FormSort();
            formSort.SelectTemplate = this.selectTemplate;
            formSort.Standard = standard;
            formSort.ShowDialog();
        }
        
        /// <summary>
        /// 返回按钮事件
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Closes only this form; btnExit_Click below closes it as well and then ends the
            // application.
            this.Close();
        }

        /// <summary>
        /// 退出按钮事件
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            // Close runs first so this form's closing events fire; Application.Exit then ends the
            // message loop for every open window.
            Application.Exit();
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void FormField_Load(object sender, EventArgs e)
        {
            // A new helper is built in each handler from Standard; none is kept in a field between
            // events.
            MDBHelper db = new MDBHelper(this.standard);

            #region 加载ListBox
            // The caption is a resource string followed by the template name in square brackets.
            groupBox1.Text = Properties.Resources.String1 + "[" + this.selectTemplate + "]";

            // Input names are added in ascending InRecIndex order, so a list position matches the
            // stored order; the move handlers depend on this when they take the neighbour of the
            // selected item.
            string sqlText_input = "select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') order by InRecIndex ASC";
            DataTable dt_input = db.GetDataTable(sqlText_input);
            for (int i = 0; i < dt_input.Rows.Count; i++)
            {
                lstData.Items.Add(dt_input.Rows[i]["InRecName"].ToString());
            }

            // Output names load the same way, ordered by OutRecIndex.
            string sqlText_out = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') order by OutRecIndex ASC";
            DataTable dt_out = db.GetDataTable(sqlText_out);
            for (int i = 0; i < dt_out.Rows.Count; i++)
            {
                lstOut.Items.Add(dt_out.Rows[i]["OutRecName"].ToString());
            }

            #endregion

            // Text is the default type for a new item, and both add buttons start disabled until
            // their text box gets text through its TextChanged handler.
            rdoDataText.Checked = true;
            rdoOutText.Checked = true;
            btnDataAdd.Enabled = false;
            btnOutAdd.Enabled = false;
        }

        /// <summary>
        /// 输入数据项选中事件
        /// </summary>
        private void lstData_MouseDown(object sender, MouseEventArgs e)
        {
            // Copies the selected name into txtData for editing and sets the radio buttons from
            // the stored RecType of that row; any label other than the text one checks the number
            // button. When no item is selected nothing changes.
            MDBHelper db = new MDBHelper(this.standard);

            if (lstData.SelectedItem != null)
            {
                this.txtData.Text = lstData.SelectedItem.ToString();

                // Template and name together pick the row, and Rows[0] reads the first match.
                string sqlText = "select RecType from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(lstData.SelectedItem.ToString()) + "'";
                DataTable dt = db.GetDataTable(sqlText);
                if (dt.Rows[0][0].ToString() == "文本")
                {
                    rdoDataText.Checked = true;
                }
                else
                {
                    rdoDataNumber.Checked = true;
                }
            }
        }

        /// <summary>
        /// 输出数据项选中事件
        /// </summary>
        private void lstOut_MouseDown(object sender, MouseEventArgs e)
        {
            // Works like lstData_MouseDown, but reads RecType from OutputTable by OutRecName and
            // fills txtOut.
            MDBHelper db = new MDBHelper(this.standard);

            if (lstOut.SelectedItem != null)
            {
                this.txtOut.Text = lstOut.SelectedItem.ToString();

                string sqlText = "select RecType from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(lstOut.SelectedItem.ToString()) + "'";
                DataTable dt = db.GetDataTable(sqlText);
                if (dt.Rows[0][0].ToString() == "文本")
                {
                    rdoOutText.Checked = true;
                }
                else
                {
                    rdoOutNumber.Checked = true;
                }
            }
        }

        /// <summary>
        /// 输入数据项新增事件
        /// </summary>
        private void btnDataAdd_Click(object sender, EventArgs e)
        {
            // Adds a new input item: it refuses a name already stored for this template, gives the
            // new row the next index after the highest one, and appends the name to the list box
            // without a reload.
            MDBHelper db = new MDBHelper(this.standard);

            // Text made only of spaces adds nothing, although txtData_TextChanged enables the
            // button for it.
            if (this.txtData.Text.Trim() != "")
            {
                //判断当前填写的数据项名是否与数据库中重名
                string sqlText = "select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "')";
                // The reader is closed before the early return and again after the loop, so
                // neither path leaves it open.
                OleDbDataReader oleDbReader = db.GetReader(sqlText);
                if (oleDbReader.HasRows)
                {
                    while (oleDbReader.Read())
                    {
                        // Exact, case-sensitive comparison with the trimmed name that would be
                        // stored. On a match the warning is shown and nothing is written.
                        if (oleDbReader.GetString(0) == this.txtData.Text.Trim())
                        {
                            oleDbReader.Close();
                            MessageBox.Show(Properties.Resources.String2,Properties.Resources.String3,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                oleDbReader.Close();

                #region 数据库InputTable表写入

                //取值数据库中序号最大值并加1
                int recIndex = 0;
                // Max over no rows gives a null cell whose ToString is empty, so the first item of
                // a template gets index 0. With stored indexes 0, 1 and 4, Max is 4 and the new
                // item gets 5.
                string sqlText1 = "select Max(InRecIndex) from InputTable where TabID =(select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "')";
                DataTable dt = db.GetDataTable(sqlText1);
                if (dt.Rows[0][0].ToString() != "")
                {
                    recIndex = Int32.Parse(dt.Rows[0][0].ToString()) + 1;
                }

                string recType = "";
                // The type label comes from the radio buttons: the text label when rdoDataText is
                // checked, the number label otherwise.
                if (rdoDataText.Checked)
                {
                    recType = "文本";
                }
                else
                {
                    recType = "数字";
                }

                //默认“0  0  0” 即不筛选
                int noFilter = 0;

                string sqlTableID = "select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "'";
                // TabID is read as a number, then written into the insert quoted like the other
                // values.
                int TabID = Int32.Parse(db.GetDataTable(sqlTableID).Rows[0][0].ToString());
                // Operator1, Condition and Operator2 all take the 0 held in noFilter. The name is
                // stored trimmed.
                string sqlText2 = "insert into InputTable(TabID,InRecName,InRecIndex,RecType,Operator1,Condition,Operator2) values ('" + TabID + "','" + Escape(this.txtData.Text.Trim()) + "','" + recIndex + "','" + recType + "','" + noFilter + "','" + noFilter + "','" + noFilter + "')";
                db.ExecuteNonQuery(sqlText2);
                #endregion

                #region listbox写入

                // The name goes to the end of the list box, where its highest index puts it, so no
                // reload is needed.
                this.lstData.Items.Add(this.txtData.Text.Trim());
                // Clearing the text box fires txtData_TextChanged, which disables the add button
                // again.
                this.txtData.Clear();

                #endregion
            }
        }


        /// <summary>
        /// 输出数据项新增事件
        /// </summary>
        private void btnOutAdd_Click(object sender, EventArgs e)
        {
            // Mirrors btnDataAdd_Click for OutputTable, with the same exact comparison of the
            // trimmed name in the duplicate check.
            MDBHelper db = new MDBHelper(this.standard);

            if (this.txtOut.Text.Trim() != "")
            {
                //判断当前填写的数据项名是否与数据库中重名
                string sqlText = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "')";
                OleDbDataReader oleDbReader = db.GetReader(sqlText);
                if (oleDbReader.HasRows)
                {
                    while (oleDbReader.Read())
                    {
                        if (oleDbReader.GetString(0) == this.txtOut.Text.Trim())
                        {
                            oleDbReader.Close();
                            MessageBox.Show(Properties.Resources.String2, Properties.Resources.String3, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                oleDbReader.Close();


                #region 数据库OutputTable表写入

                //取值数据库中序号最大值并加1
                int recIndex = 0;
                string sqlText1 = "select Max(OutRecIndex) from OutputTable where TabID =(select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "')";
                DataTable dt = db.GetDataTable(sqlText1);
                if (dt.Rows[0][0].ToString() != "")
                {
                    recIndex = Int32.Parse(dt.Rows[0][0].ToString()) + 1;
                }

                string recType = "";
                if (rdoOutText.Checked)
                {
                    recType = "文本";
                }
                else
                {
                    recType = "数字";
                }

                string sqlTableID = "select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "'";
                int TabID = Int32.Parse(db.GetDataTable(sqlTableID).Rows[0][0].ToString());
                // New output rows take fixed literal values for ConditionDef and Expression in
                // place of the three zero columns used for input rows.
                string sqlText2 = "insert into OutputTable(TabID,OutRecName,OutRecIndex,RecType,ConditionDef,Expression) values ('" + TabID + "','" + Escape(this.txtOut.Text.Trim()) + "','" + recIndex + "','" + recType + "','无关系','%N')";
                db.ExecuteNonQuery(sqlText2);
                #endregion

                #region listbox写入

                this.lstOut.Items.Add(this.txtOut.Text.Trim());
                this.txtOut.Clear();

                #endregion
            }
        }

        /// <summary>
        /// 输入数据项删除事件
        /// </summary>
        private void btnDataDelete_Click(object sender, EventArgs e)
        {
            // Deletes the input row whose name equals the trimmed text box, after a yes/no prompt,
            // then rebuilds the list from the database.
            MDBHelper db = new MDBHelper(this.standard);

            // This check uses the raw text: a text of spaces only passes it, shows the prompt,
            // skips the delete below, and still reloads the list.
            if (this.txtData.Text == "")
            {
                MessageBox.Show(Properties.Resources.String4, Properties.Resources.String5, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                //提示删除确认框
                DialogResult result = MessageBox.Show(Properties.Resources.String6, Properties.Resources.String3, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (this.txtData.Text.Trim() != "")
                    {
                        #region 执行sql语句

                        // The row is matched by the text box contents, not by the list selection,
                        // so a typed name equal to any stored item deletes that item.
                        string sqlText = "delete from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(this.txtData.Text.Trim()) + "'";
                        db.ExecuteNonQuery(sqlText);
                        this.txtData.Clear();

                        #endregion
                    }

                    #region 列表重写

                    // The reload is in index order; the remaining rows keep their indexes, so a
                    // gap may stay where the deleted item was, and later adds still use Max plus
                    // one.
                    lstData.Items.Clear();
                    string selectText1 = "select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') order by InRecIndex ASC";
                    DataTable dt1 = db.GetDataTable(selectText1);

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        lstData.Items.Add(dt1.Rows[i]["InRecName"].ToString());
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// 输出数据项删除事件
        /// </summary>
        private void btnOutDelete_Click(object sender, EventArgs e)
        {
            // Mirrors btnDataDelete_Click for OutputTable, matching by OutRecName and reloading
            // lstOut.
            MDBHelper db = new MDBHelper(this.standard);

            if (this.txtOut.Text == "")
            {
                MessageBox.Show(Properties.Resources.String4, Properties.Resources.String5, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                //提示删除确认框
                DialogResult result = MessageBox.Show(Properties.Resources.String6, Properties.Resources.String3, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (this.txtOut.Text.Trim() != "")
                    {
                        #region 执行sql语句

                        string sqlText = "delete from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(this.txtOut.Text.Trim()) + "'";
                        db.ExecuteNonQuery(sqlText);
                        this.txtOut.Clear();

                        #endregion
                    }

                    #region 列表重写

                    lstOut.Items.Clear();
                    string selectText1 = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') order by OutRecIndex ASC";
                    DataTable dt1 = db.GetDataTable(selectText1);

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        lstOut.Items.Add(dt1.Rows[i]["OutRecName"].ToString());
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// 输入数据项修改事件
        /// </summary>
        private void btnDataModify_Click(object sender, EventArgs e)
        {
            // Renames the selected input item to the trimmed text, sets its type from the radio
            // buttons, then reloads the list.
            MDBHelper db = new MDBHelper(this.standard);

            // Both a non-empty text box and a selected item are needed, because the update's WHERE
            // clause uses the selected name.
            if (this.txtData.Text == "" || lstData.SelectedItem == null)
            {
                MessageBox.Show(Properties.Resources.String7,Properties.Resources.String5, MessageBoxButtons.OK ,MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                //是否确定修改
                DialogResult result = MessageBox.Show(Properties.Resources.String9, Properties.Resources.String8, MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    if (this.txtData.Text.Trim() != "")
                    {
                        #region 执行sql语句

                        string recType = "";
                        if (rdoDataText.Checked)
                        {
                            recType = "文本";
                        }
                        else
                        {
                            recType = "数字";
                        }

                        // SET takes the new name from the text box, while WHERE matches the old
                        // name still selected in lstData, checked above. The stored
                        // index is not touched, so the item keeps its position.
                        string sqlText = "update InputTable set InRecName = '" + Escape(this.txtData.Text.Trim()) + "',RecType = '" + recType + "' where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(lstData.SelectedItem.ToString()) + "'";
                        db.ExecuteNonQuery(sqlText);
                        this.txtData.Clear();
                        #endregion
                    }

                    #region 列表重写

                    // Items.Clear drops the selection and the reload selects nothing, so another
                    // change needs a new click in the list.
                    lstData.Items.Clear();
                    string selectText1 = "select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') order by InRecIndex ASC";
                    DataTable dt1 = db.GetDataTable(selectText1);

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        lstData.Items.Add(dt1.Rows[i]["InRecName"].ToString());
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// 输出数据项修改事件
        /// </summary>
        private void btnOutModify_Click(object sender, EventArgs e)
        {
            // Mirrors btnDataModify_Click for OutputTable, renaming by the item selected in
            // lstOut.
            MDBHelper db = new MDBHelper(this.standard);

            if (this.txtOut.Text == "" || lstOut.SelectedItem == null)
            {
                MessageBox.Show(Properties.Resources.String7, Properties.Resources.String5, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                //是否确定修改
                DialogResult result = MessageBox.Show(Properties.Resources.String9, Properties.Resources.String8, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    if (this.txtOut.Text.Trim() != "")
                    {
                        #region 执行sql语句

                        string recType = "";
                        if (rdoOutText.Checked)
                        {
                            recType = "文本";
                        }
                        else
                        {
                            recType = "数字";
                        }

                        string sqlText = "update OutputTable set OutRecName = '" + Escape(this.txtOut.Text.Trim()) + "',RecType = '" + recType + "' where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(lstOut.SelectedItem.ToString()) + "'";
                        db.ExecuteNonQuery(sqlText);
                        this.txtOut.Clear();
                        #endregion
                    }

                    #region 列表重写

                    lstOut.Items.Clear();
                    string selectText1 = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') order by OutRecIndex ASC";
                    DataTable dt1 = db.GetDataTable(selectText1);

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        lstOut.Items.Add(dt1.Rows[i]["OutRecName"].ToString());
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// 输入数据项插入事件
        /// </summary>
        private void btnDataSelect_Click(object sender, EventArgs e)
        {
            // FormInsert gets the table name and Standard; on OK its RecName fills txtData, which
            // enables Add through TextChanged, and the row is only written when Add is pressed.
            FormInsert formInsert = new FormInsert();
            formInsert.Lst = "InputTable";
            formInsert.Standard = standard;
            if (formInsert.ShowDialog() == DialogResult.OK)
                this.txtData.Text = formInsert.RecName;
        }

        /// <summary>
        /// 输出数据项插入事件
        /// </summary>
        private void btnOutSelect_Click(object sender, EventArgs e)
        {
            // Same as btnDataSelect_Click, but for OutputTable and txtOut.
            FormInsert formInsert = new FormInsert();
            formInsert.Lst = "OutputTable";
            formInsert.Standard = standard;
            if (formInsert.ShowDialog() == DialogResult.OK)
                this.txtOut.Text = formInsert.RecName;
        }

        /// <summary>
        /// 输入数据项上移按钮事件
        /// </summary>
        private void btnDataMoveUp_Click(object sender, EventArgs e)
        {
            // Swaps the stored InRecIndex values of the selected item and the item above it,
            // rebuilds the list in index order, and selects the moved item at its new position.
            MDBHelper db = new MDBHelper(this.standard);

            if (lstData.SelectedItem != null)
            {
                int recIndex1;
                int recIndex2;
                string SelectC = lstData.SelectedItem.ToString();//选中项
                string SelectP ;//上一项

                //实现上移，必须当前页面不是数据库中第一个
                int UpIndex = lstData.SelectedIndex - 1;
                // Position 0 has nothing above it, so a message is shown instead of a move.
                if (UpIndex>= 0)
                {
                    SelectP = lstData.Items[UpIndex].ToString();
                    #region 查找行号

                    string sqlText = "select InRecIndex from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(SelectC) + "'";
                    string sqlText2 = "select InRecIndex from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(SelectP) + "'";
                    DataTable dataTable1 = db.GetDataTable(sqlText);
                    DataTable dataTable2 = db.GetDataTable(sqlText2);

                    // Each name is looked up on its own, and Rows[0] reads the first row with that
                    // name in this template.
                    recIndex1 = Int32.Parse(dataTable1.Rows[0][0].ToString());
                    recIndex2 = Int32.Parse(dataTable2.Rows[0][0].ToString());

                    int tempIndex;
                    // Swap example: the selected item has InRecIndex 5 and the one above has 3.
                    // The selected row is then written 3 and the upper row 5, so the ordered
                    // reload puts the selected item one place higher.
                    tempIndex = recIndex1;
                    recIndex1 = recIndex2;
                    recIndex2 = tempIndex;

                    #endregion

                    #region 执行数据库交换
                    string sqlText3 = "update InputTable set InRecIndex = '" + recIndex1 + "' where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(SelectC) + "'";
                    string sqlText4 = "update InputTable set InRecIndex = '" + recIndex2 + "' where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(SelectP) + "'";
                    // Each update finds its row by name rather than by index, so the two
                    // statements can run in either order.
                    db.ExecuteNonQuery(sqlText3);
                    db.ExecuteNonQuery(sqlText4);

                    #endregion

                    #region 列表重写

                    // Clearing txtData also disables the add button. The rebuilt list is in index
                    // order, so after the swap the item at UpIndex is the moved one, which is
                    // selected again below.
                    lstData.Items.Clear();
                    this.txtData.Clear();
                    
                    string selectText1 = "select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') order by InRecIndex ASC";
                    DataTable dt1 = db.GetDataTable(selectText1);

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        lstData.Items.Add(dt1.Rows[i]["InRecName"].ToString());
                    }
                    //把上移项保持选中
                    lstData.SelectedItem = lstData.Items[UpIndex];
                    #endregion
                }
                else
                {
                    MessageBox.Show(Properties.Resources.String10, Properties.Resources.String3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }

        /// <summary>
        /// 输入数据项下移按钮事件
        /// </summary>
        private void btnDataMoveDown_Click(object sender, EventArgs e)
        {
            // Same swap as btnDataMoveUp_Click, with the item below. Example: the selected item
            // with InRecIndex 2 and the next with 7 become 7 and 2, so after the reload the moved
            // item sits at DownIndex.
            MDBHelper db = new MDBHelper(this.standard);

            if (lstData.SelectedItem != null)
            {
                int recIndex1;
                int recIndex2;
                string SelectC = lstData.SelectedItem.ToString();//选中项
                string SelectN;//下一项

                //实现下移，必须当前项不是列表中最后一个
                int DownIndex = lstData.SelectedIndex + 1;
                // Here DownIndex holds the position below the selection. When the last item is
                // selected, a message is shown instead of a move.
                if (DownIndex < lstData.Items.Count)
                {
                    SelectN = lstData.Items[DownIndex].ToString();
                    #region 查找行号

                    string sqlText = "select InRecIndex from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(SelectC) + "'";
                    string sqlText2 = "select InRecIndex from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(SelectN) + "'";
                    DataTable dataTable1 = db.GetDataTable(sqlText);
                    DataTable dataTable2 = db.GetDataTable(sqlText2);

                    recIndex1 = Int32.Parse(dataTable1.Rows[0][0].ToString());
                    recIndex2 = Int32.Parse(dataTable2.Rows[0][0].ToString());

                    int tempIndex;
                    tempIndex = recIndex1;
                    recIndex1 = recIndex2;
                    recIndex2 = tempIndex;

                    #endregion

                    #region 执行数据库交换

                    string sqlText3 = "update InputTable set InRecIndex = '" + recIndex1 + "' where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(SelectC) + "'";
                    string sqlText4 = "update InputTable set InRecIndex = '" + recIndex2 + "' where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and InRecName = '" + Escape(SelectN) + "'";
                    db.ExecuteNonQuery(sqlText3);
                    db.ExecuteNonQuery(sqlText4);

                    #endregion

                    #region 列表重写

                    // As in the move-up handler, the list is rebuilt in index order and the item
                    // at DownIndex, now the moved one, is selected again.
                    lstData.Items.Clear();
                    this.txtData.Clear();
                    string selectText1 = "select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') order by InRecIndex ASC";
                    DataTable dt1 = db.GetDataTable(selectText1);

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        lstData.Items.Add(dt1.Rows[i]["InRecName"].ToString());
                    }
                    //把下移项保持选中
                    lstData.SelectedItem = lstData.Items[DownIndex];
                    #endregion
                }
                else
                {
                    // Shown when the selected item is already last.
                    MessageBox.Show(Properties.Resources.String11, Properties.Resources.String3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }

        /// <summary>
        /// 输出数据项上移按钮事件
        /// </summary>
        private void btnOutMoveUp_Click(object sender, EventArgs e)
        {
            // Mirrors btnDataMoveUp_Click on OutputTable, swapping OutRecIndex values.
            MDBHelper db = new MDBHelper(this.standard);

            if (lstOut.SelectedItem != null)
            {
                int recIndex1;
                int recIndex2;
                string SelectC = lstOut.SelectedItem.ToString();//选中项
                string SelectP;//上一项

                //实现上移，必须当前页面不是数据库中第一个
                int UpIndex = lstOut.SelectedIndex - 1;
                if (UpIndex >= 0)
                {
                    SelectP = lstOut.Items[UpIndex].ToString();
                    #region 查找行号

                    string sqlText = "select OutRecIndex from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(SelectC) + "'";
                    string sqlText2 = "select OutRecIndex from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(SelectP) + "'";
                    DataTable dataTable1 = db.GetDataTable(sqlText);
                    DataTable dataTable2 = db.GetDataTable(sqlText2);

                    recIndex1 = Int32.Parse(dataTable1.Rows[0][0].ToString());
                    recIndex2 = Int32.Parse(dataTable2.Rows[0][0].ToString());

                    int tempIndex;
                    tempIndex = recIndex1;
                    recIndex1 = recIndex2;
                    recIndex2 = tempIndex;

                    #endregion

                    #region 执行数据库交换
                    string sqlText3 = "update OutputTable set OutRecIndex = '" + recIndex1 + "' where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(SelectC) + "'";
                    string sqlText4 = "update OutputTable set OutRecIndex = '" + recIndex2 + "' where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(SelectP) + "'";
                    db.ExecuteNonQuery(sqlText3);
                    db.ExecuteNonQuery(sqlText4);

                    #endregion

                    #region 列表重写

                    lstOut.Items.Clear();
                    this.txtOut.Clear();

                    string selectText1 = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') order by OutRecIndex ASC";
                    DataTable dt1 = db.GetDataTable(selectText1);

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        lstOut.Items.Add(dt1.Rows[i]["OutRecName"].ToString());
                    }
                    //把上移项保持选中
                    lstOut.SelectedItem = lstOut.Items[UpIndex];
                    #endregion
                }
                else
                {
                    MessageBox.Show(Properties.Resources.String10, Properties.Resources.String3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }

        /// <summary>
        /// 输出数据项下移按钮事件
        /// </summary>
        private void btnOutMoveDown_Click(object sender, EventArgs e)
        {
            // Mirrors btnDataMoveDown_Click on OutputTable, swapping OutRecIndex values.
            MDBHelper db = new MDBHelper(this.standard);

            if (lstOut.SelectedItem != null)
            {
                int recIndex1;
                int recIndex2;
                string SelectC = lstOut.SelectedItem.ToString();//选中项
                string SelectN;//下一项

                //实现下移，必须当前项不是列表中最后一个
                int DownIndex = lstOut.SelectedIndex + 1;
                // With N items the last one has SelectedIndex N - 1, so DownIndex equals N and the
                // message branch is taken.
                if (DownIndex < lstOut.Items.Count)
                {
                    SelectN = lstOut.Items[DownIndex].ToString();
                    #region 查找行号

                    string sqlText = "select OutRecIndex from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(SelectC) + "'";
                    string sqlText2 = "select OutRecIndex from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(SelectN) + "'";
                    DataTable dataTable1 = db.GetDataTable(sqlText);
                    DataTable dataTable2 = db.GetDataTable(sqlText2);

                    recIndex1 = Int32.Parse(dataTable1.Rows[0][0].ToString());
                    recIndex2 = Int32.Parse(dataTable2.Rows[0][0].ToString());

                    int tempIndex;
                    tempIndex = recIndex1;
                    recIndex1 = recIndex2;
                    recIndex2 = tempIndex;

                    #endregion

                    #region 执行数据库交换

                    string sqlText3 = "update OutputTable set OutRecIndex = '" + recIndex1 + "' where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(SelectC) + "'";
                    string sqlText4 = "update OutputTable set OutRecIndex = '" + recIndex2 + "' where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') and OutRecName = '" + Escape(SelectN) + "'";
                    db.ExecuteNonQuery(sqlText3);
                    db.ExecuteNonQuery(sqlText4);

                    #endregion

                    #region 列表重写

                    lstOut.Items.Clear();
                    this.txtOut.Clear();
                    string selectText1 = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '" + Escape(this.selectTemplate) + "') order by OutRecIndex ASC";
                    DataTable dt1 = db.GetDataTable(selectText1);

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        lstOut.Items.Add(dt1.Rows[i]["OutRecName"].ToString());
                    }
                    //把下移项保持选中
                    lstOut.SelectedItem = lstOut.Items[DownIndex];
                    #endregion
                }
                else
                {
                    MessageBox.Show(Properties.Resources.String11, Properties.Resources.String3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }


        #region 对话框整体大小改变事件

        //默认对话框整体大小
        Size formSize;

        /// <summary>
        /// 输入输出数据项文本框数据输入事件
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty text enables Add, spaces included; btnDataAdd_Click trims before using
            // it. Clear and assignments from code also raise this event.
            if (txtData.Text == "")
            {
                btnDataAdd.Enabled = false;
            }
            else
            {
                this.btnDataAdd.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for txtOut and btnOutAdd.
        /// </summary>
        private void txtOut_TextChanged(object sender, EventArgs e)
        {
            if (txtOut.Text == "")
            {
                btnOutAdd.Enabled = false;
            }
            else
            {
                this.btnOutAdd.Enabled = true;
            }
        }

        /// <summary>
        /// Shares each change in client width between the two list group boxes, so both lists widen
        /// or narrow together.
        /// </summary>
        private void FormField_SizeChanged(object sender, EventArgs e)
        {

            // formSize stays zero while InitializeComponent applies the designed size, before the
            // constructor stores it, so resize events raised then are ignored.
            if (formSize.Width == 0)
            {
                return;
            }

            // Work out how much form grew or shrunk.
            int changeX = this.ClientSize.Width - formSize.Width;

            //对话框整体大小发生变化时，groupBox2，3对话框的宽度也发生变化
            Size oldSize = groupBox2.Size;
            // Integer division splits the change: widening by 101 adds 50 to each box, narrowing
            // by 101 takes 50 from each, and the odd pixel is not applied. Heights stay the same,
            // and formSize is then updated so the next event measures from this size.
            groupBox2.Size = new Size((oldSize.Width + changeX / 2), oldSize.Height);

            Size oldSizeOut = groupBox3.Size;
            groupBox3.Size = new Size((oldSizeOut.Width + changeX / 2), oldSizeOut.Height);


            //更新对话框整体大小
            formSize = this.ClientSize;
        }
        #endregion

        /// <summary>
        /// Nothing in this file assigns it, so Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container when called from Dispose(), then lets the base form
        /// release its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, applies text, position and size from the form's resource file
        /// through ApplyResources, nests the two list group boxes inside groupBox1, and wires each
        /// handler above. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormField));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoOutNumber = new System.Windows.Forms.RadioButton();
            this.rdoOutText = new System.Windows.Forms.RadioButton();
            this.btnOutMoveDown = new System.Windows.Forms.Button();
            this.btnOutMoveUp = new System.Windows.Forms.Button();
            this.lstOut = new System.Windows.Forms.ListBox();
            this.btnOutSelect = new System.Windows.Forms.Button();
            this.btnOutModify = new System.Windows.Forms.Button();
            this.btnOutDelete = new System.Windows.Forms.Button();
            this.btnOutAdd = new System.Windows.Forms.Button();
            this.txtOut = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoDataNumber = new System.Windows.Forms.RadioButton();
            this.rdoDataText = new System.Windows.Forms.RadioButton();
            this.btnDataMoveDown = new System.Windows.Forms.Button();
            this.btnDataMoveUp = new System.Windows.Forms.Button();
            this.lstData = new System.Windows.Forms.ListBox();
            this.btnDataSelect = new System.Windows.Forms.Button();
            this.btnDataModify = new System.Windows.Forms.Button();
            this.btnDataDelete = new System.Windows.Forms.Button();
            this.btnDataAdd = new System.Windows.Forms.Button();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnScreening = new System.Windows.Forms.Button();
            this.btnClassification = new System.Windows.Forms.Button();
            this.btnStatistical = new System.Windows.Forms.Button();
            this.btnSort = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.rdoOutNumber);
            this.groupBox3.Controls.Add(this.rdoOutText);
            this.groupBox3.Controls.Add(this.btnOutMoveDown);
            this.groupBox3.Controls.Add(this.btnOutMoveUp);
            this.groupBox3.Controls.Add(this.lstOut);
            this.groupBox3.Controls.Add(this.btnOutSelect);
            this.groupBox3.Controls.Add(this.btnOutModify);
            this.groupBox3.Controls.Add(this.btnOutDelete);
            this.groupBox3.Controls.Add(this.btnOutAdd);
            this.groupBox3.Controls.Add(this.txtOut);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rdoOutNumber
            // 
            resources.ApplyResources(this.rdoOutNumber, "rdoOutNumber");
            this.rdoOutNumber.Name = "rdoOutNumber";
            this.rdoOutNumber.TabStop = true;
            this.rdoOutNumber.UseVisualStyleBackColor = true;
            // 
            // rdoOutText
            // 
            resources.ApplyResources(this.rdoOutText, "rdoOutText");
            this.rdoOutText.Name = "rdoOutText";
            this.rdoOutText.TabStop = true;
            this.rdoOutText.UseVisualStyleBackColor = true;
            // 
            // btnOutMoveDown
            // 
            resources.ApplyResources(this.btnOutMoveDown, "btnOutMoveDown");
            this.btnOutMoveDown.Name = "btnOutMoveDown";
            this.btnOutMoveDown.UseVisualStyleBackColor = true;
            this.btnOutMoveDown.Click += new System.EventHandler(this.btnOutMoveDown_Click);
            // 
            // btnOutMoveUp
            // 
            resources.ApplyResources(this.btnOutMoveUp, "btnOutMoveUp");
            this.btnOutMoveUp.Name = "btnOutMoveUp";
            this.btnOutMoveUp.UseVisualStyleBackColor = true;
            this.btnOutMoveUp.Click += new System.EventHandler(this.btnOutMoveUp_Click);
            // 
            // lstOut
            // 
            resources.ApplyResources(this.lstOut, "lstOut");
            this.lstOut.FormattingEnabled = true;
            this.lstOut.Name = "lstOut";
            this.lstOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstOut_MouseDown);
            // 
            // btnOutSelect
            // 
            resources.ApplyResources(this.btnOutSelect, "btnOutSelect");
            this.btnOutSelect.Name = "btnOutSelect";
            this.btnOutSelect.UseVisualStyleBackColor = true;
            this.btnOutSelect.Click += new System.EventHandler(this.btnOutSelect_Click);
            // 
            // btnOutModify
            // 
            resources.ApplyResources(this.btnOutModify, "btnOutModify");
            this.btnOutModify.Name = "btnOutModify";
            this.btnOutModify.UseVisualStyleBackColor = true;
            this.btnOutModify.Click += new System.EventHandler(this.btnOutModify_Click);
            // 
            // btnOutDelete
            // 
            resources.ApplyResources(this.btnOutDelete, "btnOutDelete");
            this.btnOutDelete.Name = "btnOutDelete";
            this.btnOutDelete.UseVisualStyleBackColor = true;
            this.btnOutDelete.Click += new System.EventHandler(this.btnOutDelete_Click);
            // 
            // btnOutAdd
            // 
            resources.ApplyResources(this.btnOutAdd, "btnOutAdd");
            this.btnOutAdd.Name = "btnOutAdd";
            this.btnOutAdd.UseVisualStyleBackColor = true;
            this.btnOutAdd.Click += new System.EventHandler(this.btnOutAdd_Click);
            // 
            // txtOut
            // 
            resources.ApplyResources(this.txtOut, "txtOut");
            this.txtOut.Name = "txtOut";
            this.txtOut.TextChanged += new System.EventHandler(this.txtOut_TextChanged);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.rdoDataNumber);
            this.groupBox2.Controls.Add(this.rdoDataText);
            this.groupBox2.Controls.Add(this.btnDataMoveDown);
            this.groupBox2.Controls.Add(this.btnDataMoveUp);
            this.groupBox2.Controls.Add(this.lstData);
            this.groupBox2.Controls.Add(this.btnDataSelect);
            this.groupBox2.Controls.Add(this.btnDataModify);
            this.groupBox2.Controls.Add(this.btnDataDelete);
            this.groupBox2.Controls.Add(this.btnDataAdd);
            this.groupBox2.Controls.Add(this.txtData);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rdoDataNumber
            // 
            resources.ApplyResources(this.rdoDataNumber, "rdoDataNumber");
            this.rdoDataNumber.Name = "rdoDataNumber";
            this.rdoDataNumber.TabStop = true;
            this.rdoDataNumber.UseVisualStyleBackColor = true;
            // 
            // rdoDataText
            // 
            resources.ApplyResources(this.rdoDataText, "rdoDataText");
            this.rdoDataText.Name = "rdoDataText";
            this.rdoDataText.TabStop = true;
            this.rdoDataText.UseVisualStyleBackColor = true;
            // 
            // btnDataMoveDown
            // 
            resources.ApplyResources(this.btnDataMoveDown, "btnDataMoveDown");
            this.btnDataMoveDown.Name = "btnDataMoveDown";
            this.btnDataMoveDown.UseVisualStyleBackColor = true;
            this.btnDataMoveDown.Click += new System.EventHandler(this.btnDataMoveDown_Click);
            // 
            // btnDataMoveUp
            // 
            resources.ApplyResources(this.btnDataMoveUp, "btnDataMoveUp");
            this.btnDataMoveUp.Name = "btnDataMoveUp";
            this.btnDataMoveUp.UseVisualStyleBackColor = true;
            this.btnDataMoveUp.Click += new System.EventHandler(this.btnDataMoveUp_Click);
            // 
            // lstData
            // 
            resources.ApplyResources(this.lstData, "lstData");
            this.lstData.FormattingEnabled = true;
            this.lstData.Name = "lstData";
            this.lstData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstData_MouseDown);
            // 
            // btnDataSelect
            // 
            resources.ApplyResources(this.btnDataSelect, "btnDataSelect");
            this.btnDataSelect.Name = "btnDataSelect";
            this.btnDataSelect.UseVisualStyleBackColor = true;
            this.btnDataSelect.Click += new System.EventHandler(this.btnDataSelect_Click);
            // 
            // btnDataModify
            // 
            resources.ApplyResources(this.btnDataModify, "btnDataModify");
            this.btnDataModify.Name = "btnDataModify";
            this.btnDataModify.UseVisualStyleBackColor = true;
            this.btnDataModify.Click += new System.EventHandler(this.btnDataModify_Click);
            // 
            // btnDataDelete
            // 
            resources.ApplyResources(this.btnDataDelete, "btnDataDelete");
            this.btnDataDelete.Name = "btnDataDelete";
            this.btnDataDelete.UseVisualStyleBackColor = true;
            this.btnDataDelete.Click += new System.EventHandler(this.btnDataDelete_Click);
            // 
            // btnDataAdd
            // 
            resources.ApplyResources(this.btnDataAdd, "btnDataAdd");
            this.btnDataAdd.Name = "btnDataAdd";
            this.btnDataAdd.UseVisualStyleBackColor = true;
            this.btnDataAdd.Click += new System.EventHandler(this.btnDataAdd_Click);
            // 
            // txtData
            // 
            resources.ApplyResources(this.txtData, "txtData");
            this.txtData.Name = "txtData";
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // btnScreening
            // 
            resources.ApplyResources(this.btnScreening, "btnScreening");
            this.btnScreening.Name = "btnScreening";
            this.btnScreening.UseVisualStyleBackColor = true;
            this.btnScreening.Click += new System.EventHandler(this.btnScreening_Click);
            // 
            // btnClassification
            // 
            resources.ApplyResources(this.btnClassification, "btnClassification");
            this.btnClassification.Name = "btnClassification";
            this.btnClassification.UseVisualStyleBackColor = true;
            this.btnClassification.Click += new System.EventHandler(this.btnClassification_Click);
            // 
            // btnStatistical
            // 
            resources.ApplyResources(this.btnStatistical, "btnStatistical");
            this.btnStatistical.Name = "btnStatistical";
            this.btnStatistical.UseVisualStyleBackColor = true;
            this.btnStatistical.Click += new System.EventHandler(this.btnStatistical_Click);
            // 
            // btnSort
            // 
            resources.ApplyResources(this.btnSort, "btnSort");
            this.btnSort.Name = "btnSort";
            this.btnSort.UseVisualStyleBackColor = true;
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FormField
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnSort);
            this.Controls.Add(this.btnStatistical);
            this.Controls.Add(this.btnClassification);
            this.Controls.Add(this.btnScreening);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormField";
            this.Load += new System.EventHandler(this.FormField_Load);
            this.SizeChanged += new System.EventHandler(this.FormField_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// groupBox1 holds groupBox3, the output list controls, and groupBox2, the input list
        /// controls; the resize handler changes only the widths of these two inner boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoOutNumber;
        private System.Windows.Forms.RadioButton rdoOutText;
        private System.Windows.Forms.Button btnOutMoveDown;
        private System.Windows.Forms.Button btnOutMoveUp;
        private System.Windows.Forms.ListBox lstOut;
        private System.Windows.Forms.Button btnOutSelect;
        private System.Windows.Forms.Button btnOutModify;
        private System.Windows.Forms.Button btnOutDelete;
        private System.Windows.Forms.Button btnOutAdd;
        private System.Windows.Forms.TextBox txtOut;
        /// <summary>
        /// Input item controls follow, matching the output set above one for one.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoDataNumber;
        private System.Windows.Forms.RadioButton rdoDataText;
        private System.Windows.Forms.Button btnDataMoveDown;
        private System.Windows.Forms.Button btnDataMoveUp;
        private System.Windows.Forms.ListBox lstData;
        private System.Windows.Forms.Button btnDataSelect;
        private System.Windows.Forms.Button btnDataModify;
        private System.Windows.Forms.Button btnDataDelete;
        private System.Windows.Forms.Button btnDataAdd;
        private System.Windows.Forms.TextBox txtData;
        /// <summary>
        /// The remaining buttons sit directly on the form: four open child dialogs, one closes this
        /// form and one ends the application.
        /// </summary>
        private System.Windows.Forms.Button btnScreening;
        private System.Windows.Forms.Button btnClassification;
        private System.Windows.Forms.Button btnStatistical;
        private System.Windows.Forms.Button btnSort;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnExit;

    }
}
