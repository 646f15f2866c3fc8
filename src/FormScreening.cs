/*
 * Edits the filter conditions on the input fields of one template. Load lists the template's
 * InputTable fields, each with a localized type tag, and fills two operator combos with the same
 * eleven entries, none first. Selecting a field reads its stored operators, values and combine
 * code into the controls. The combine radio buttons enable or reset the second condition. SaveData
 * writes operator indexes, values, the combine code and a built filter string back to that field's
 * row. btnUse saves and stays open, OK saves and closes, and closing while edits are pending asks
 * whether to save. Localized operator words and type tags are mapped to stored Chinese keywords.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MIVOLOR
{
    public partial class FormScreening : Form
    {
        /// <summary>
        /// Template name used in every query's WHERE clause; it has to be set before the form is
        /// shown.
        /// </summary>
        private string selectTemplate = null;

        public string Standard
        {
            get { return this.standard; }
            set { this.standard = value; }
        }
        public string SelectTemplate
        {
            get { return this.selectTemplate; }
            set { this.selectTemplate = value; }
        }
        /// <summary>
        /// Passed unchanged to each MDBHelper this form creates.
        /// </summary>
        private string standard = "";
        //                                  中文关键词           资源管理器中定义的
        private Dictionary<string, string> opChsToResources = new Dictionary<string, string>();
        //                                  资源管理器中定义的     中文关键词
        private Dictionary<string, string> opResourcesToChs = new Dictionary<string, string>();

        public FormScreening()
        {
            InitializeComponent();
            // Only the word operators are mapped. Comparison symbols such as ">=" are not keys, so
            // both lookups return them unchanged. The two maps must stay exact inverses for an
            // operator to round-trip between its display text and its stored Chinese keyword.
            opChsToResources = new Dictionary<string, string>()
            {
                {"*无*",MIVOLOR.Properties.Resources.String12},
                {"包含",MIVOLOR.Properties.Resources.String13},
                {"不包含",MIVOLOR.Properties.Resources.String14},
                {"匹配",MIVOLOR.Properties.Resources.String15},
                {"不匹配",MIVOLOR.Properties.Resources.String16}
            };

            opResourcesToChs = new Dictionary<string, string>()
            {
                {MIVOLOR.Properties.Resources.String12,"*无*"},
                {MIVOLOR.Properties.Resources.String13,"包含"},
                {MIVOLOR.Properties.Resources.String14,"不包含"},
                {MIVOLOR.Properties.Resources.String15,"匹配"},
                {MIVOLOR.Properties.Resources.String16,"不匹配"}
            };
        }

        private void FormScreening_Load(object sender, EventArgs e)
        {
            MDBHelper mdb = new MDBHelper(this.standard);
            // Ordering by InRecIndex keeps the list in the stored field order.
            string sql = "select * from InputTable where TabID = (select TableID from TabName where TabName = '"+ EscapeSql(selectTemplate) +"') Order by InRecIndex ASC";
            DataTable dt = mdb.GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each item reads as name[tag]. GetInRecNameFromLstData strips the same String17
                // and String18 tags to recover the name, so both methods must use the same
                // resources.
                string type = GetTypeResource(dt.Rows[i]["RecType"].ToString());
                lstData.Items.Add(dt.Rows[i]["InRecName"].ToString() + "[" + type + "]");
            }
            // The position of each entry is what gets stored: SaveData saves SelectedIndex as
            // Operator1 or Operator2, and lstData_SelectedValueChanged uses the stored number as
            // an index into Items. For example, ">=" is stored as 2. Reordering or inserting
            // entries changes the meaning of rows already saved, and both combos must keep the
            // same order.
            comboConditionsFirst.Items.Add(GetConditionResources("*无*"));
            comboConditionsFirst.Items.Add(">");
            comboConditionsFirst.Items.Add(">=");
            comboConditionsFirst.Items.Add("=");
            comboConditionsFirst.Items.Add("<=");
            comboConditionsFirst.Items.Add("<");
            comboConditionsFirst.Items.Add("<>");
            comboConditionsFirst.Items.Add(GetConditionResources("包含"));
            comboConditionsFirst.Items.Add(GetConditionResources("不包含"));
            comboConditionsFirst.Items.Add(GetConditionResources("匹配"));
            comboConditionsFirst.Items.Add(GetConditionResources("不匹配"));

            comboConditionsSecond.Items.Add(GetConditionResources("*无*"));
            comboConditionsSecond.Items.Add(">");
            comboConditionsSecond.Items.Add(">=");
            comboConditionsSecond.Items.Add("=");
            comboConditionsSecond.Items.Add("<=");
            comboConditionsSecond.Items.Add("<");
            comboConditionsSecond.Items.Add("<>");
            comboConditionsSecond.Items.Add(GetConditionResources("包含"));
            comboConditionsSecond.Items.Add(GetConditionResources("不包含"));
            comboConditionsSecond.Items.Add(GetConditionResources("匹配"));
            comboConditionsSecond.Items.Add(GetConditionResources("不匹配"));

            // Starts with the second condition disabled, matching rdoNone, which the designer sets
            // as checked.
            this.txtConditionsSecond.Enabled = false;
            comboConditionsSecond.Enabled = false;

            // Both combos start on Items[0], the none entry; both lists have the same first item.
            this.comboConditionsFirst.Text = GetConditionResources(comboConditionsFirst.Items[0].ToString());
            this.comboConditionsSecond.Text = GetConditionResources(comboConditionsFirst.Items[0].ToString());

            // This must come last, because the Text assignments above raise TextChanged, which
            // sets the pending-changes flag.
            btnUse.Enabled = false;
        }

        /// <summary>
        /// btnUse.Enabled doubles as the unsaved-changes flag. Every value or operator change sets
        /// it, this button and OK clear it after saving, and FormClosing checks it.
        /// </summary>
        private void btnUse_Click(object sender, EventArgs e)
        {
            SaveData();
            this.btnUse.Enabled = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The flag is cleared before Close so that FormClosing does not ask again about
            // changes that were just saved.
            SaveData();
            this.btnUse.Enabled = false;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, so pending edits still prompt here.
            this.Close();
        }

        /// <summary>
        /// 第一个文本框输入改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtConditionsFirst_TextChanged(object sender, EventArgs e)
        {
            // TextChanged also fires on programmatic changes, such as a field's stored values
            // being loaded, so the flag can be set without the user typing anything.
            btnUse.Enabled = true;
        }

        /// <summary>
        /// 第二个文本框内容改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtConditionsSecond_TextChanged(object sender, EventArgs e)
        {
            btnUse.Enabled = true;
        }

        private void comboConditionsFirst_TextChanged(object sender, EventArgs e)
        {
            btnUse.Enabled = true;
        }

        private void comboConditionsSecond_TextChanged(object sender, EventArgs e)
        {
            btnUse.Enabled = true;
        }

        /// <summary>
        /// 窗体正在关闭之前发生的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormScreening_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes saves and then closes, No closes without saving, and Cancel keeps the form open.
            // SaveData writes nothing when no field is selected.
            if (btnUse.Enabled)
            {
                DialogResult dlg = MessageBox.Show(MIVOLOR.Properties.Resources.String19, MIVOLOR.Properties.Resources.String3, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dlg == DialogResult.Yes)
                {
                    SaveData();
                }
                else if (dlg == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // Writes the selected field's operators, values, combine code and filter text to its
            // InputTable row. With no field selected in lstData there is nothing to save. An item in
            // each combo is used, since SelectedItem is dereferenced. Condition codes are 0 for a
            // single comparison, 1 for AND and 2 for OR, matching what lstData_SelectedValueChanged
            // reads.
            if (lstData.SelectedItem == null)
                return;
            MDBHelper mdb = new MDBHelper(this.standard);
            string inRecName = GetInRecNameFromLstData();

            string valueOne = this.txtConditionsFirst.Text;
            string valueSec = this.txtConditionsSecond.Text;

            string filter;//筛选结果
            int opIndexFirst = comboConditionsFirst.SelectedIndex;
            int opIndexSec =comboConditionsSecond.SelectedIndex;
            int condition;//条件
            string upSql = "";

            // The filter joins the field name, the Chinese operator keyword and the raw value
            // without spaces. Example: field Age, operator ">" and value 30 in none mode give
            // (Age>30). With AND, a second operator "<" and value 40, it becomes (Age>30 AND
            // Age<40). Word operators are mapped back to their Chinese keywords; symbols stay as
            // they are.
            if (rdoAnd.Checked)
            {
                string opFirst = GetConditionChs(comboConditionsFirst.SelectedItem.ToString());
                string opSec = GetConditionChs(comboConditionsSecond.SelectedItem.ToString());
                filter = "(" + inRecName + opFirst + valueOne + " AND " + inRecName + opSec + valueSec + ")";
                condition = 1;
                upSql = "update InputTable set Operator1 = '" + opIndexFirst + "',Value1 = '" + EscapeSql(valueOne) + "',Condition = '" + condition + "',Operator2 = '" + opIndexSec + "',Value2 = '" + EscapeSql(valueSec) + "',FilterResult = '" + EscapeSql(filter) + "' where InRecName = '" + EscapeSql(inRecName) + "' and TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "')";
                mdb.ExecuteNonQuery(upSql);
            }
            // The three radio buttons share groupBox2, so only one is checked and only one of
            // these branches runs.
            if (rdoOr.Checked)
            {
                string opFirst = GetConditionChs(comboConditionsFirst.SelectedItem.ToString());
                string opSec = GetConditionChs(comboConditionsSecond.SelectedItem.ToString());
                filter = "(" + inRecName + opFirst + valueOne + " OR " + inRecName + opSec + valueSec + ")";
                condition = 2;
                upSql = "update InputTable set Operator1 = '" + opIndexFirst + "',Value1 = '" + EscapeSql(valueOne) + "',Condition = '" + condition + "',Operator2 = '" + opIndexSec + "',Value2 = '" + EscapeSql(valueSec) + "',FilterResult = '" + EscapeSql(filter) + "' where InRecName = '" + EscapeSql(inRecName) + "' and TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "')";
                mdb.ExecuteNonQuery(upSql);
            }
            if (rdoNone.Checked)
            {
                string opFirst = GetConditionChs(comboConditionsFirst.SelectedItem.ToString());
                filter = "(" + inRecName + opFirst + valueOne + ")";
                condition = 0;
                // Operator2 and Value2 are still written in none mode, from the second controls as
                // they stand; after a none reset these are index 0 and empty text.
                upSql = "update InputTable set Operator1 = '" + opIndexFirst + "',Value1 = '" + EscapeSql(valueOne) + "',Condition = '" + condition + "',Operator2 = '" + opIndexSec + "',Value2 = '" + EscapeSql(valueSec) + "',FilterResult = '" + EscapeSql(filter) + "' where InRecName = '" + EscapeSql(inRecName) + "' and TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "')";
                mdb.ExecuteNonQuery(upSql);
            }
        }

        /// <summary>
        /// 选中条件-与
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoAnd_Click(object sender, EventArgs e)
        {
            // Selecting AND enables the second condition and keeps whatever operator and value it
            // already holds.
            if (this.rdoAnd.Checked)
            {
                this.txtConditionsSecond.Enabled = true;
                this.comboConditionsSecond.Enabled = true;
            }
        }

        /// <summary>
        /// 选中条件-或
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoOr_Click(object sender, EventArgs e)
        {
            if (this.rdoOr.Checked)
            {
                this.txtConditionsSecond.Enabled = true;
                this.comboConditionsSecond.Enabled = true;
            }
        }

        /// <summary>
        /// 选中条件-无
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoNone_Click(object sender, EventArgs e)
        {
            if (this.rdoNone.Checked)
            {
                // Resetting the second value and operator raises their TextChanged handlers, which
                // marks the form as changed.
                this.txtConditionsSecond.Enabled = false;
                this.comboConditionsSecond.Enabled = false;
                this.txtConditionsSecond.Text = null;
                this.comboConditionsSecond.Text = comboConditionsSecond.Items[0].ToString();
            }
        }

        /// <summary>
        /// 列表框选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstData_SelectedValueChanged(object sender, EventArgs e)
        {
            // Runs on every selection change and overwrites all condition controls with the
            // selected field's stored row. The stored operator numbers index Items directly; for
            // example, Operator1 "2" shows ">=". A Condition of "0" means a single comparison, "1"
            // means AND, and any other value is shown as OR. These Text assignments raise
            // TextChanged, so btnUse becomes enabled.
            MDBHelper mdb = new MDBHelper(this.standard);
            if (lstData.SelectedItem.ToString() != "")
            {
                string sql = "select * from InputTable where TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "') AND InRecName = '" + EscapeSql(GetInRecNameFromLstData()) + "' ";
                DataTable dt = mdb.GetDataTable(sql);
                if (dt.Rows[0]["Condition"].ToString() == "0")
                {
                    this.rdoNone.Checked = true;
                    // Setting Checked in code does not raise Click, so rdoNone_Click does not run;
                    // its enabling and resetting work is repeated here.
                    this.txtConditionsSecond.Enabled = false;
                    this.comboConditionsSecond.Enabled = false;
                    this.txtConditionsSecond.Text = "";
                    this.comboConditionsSecond.Text = MIVOLOR.Properties.Resources.String12;
                    this.txtConditionsFirst.Text = dt.Rows[0]["Value1"].ToString();
                    this.comboConditionsFirst.Text = comboConditionsFirst.Items[int.Parse(dt.Rows[0]["Operator1"].ToString())].ToString();
                }
                else
                {
                    // The second condition is enabled here because setting rdoAnd or rdoOr Checked
                    // below does not raise their Click handlers.
                    this.txtConditionsSecond.Enabled = true;
                    this.comboConditionsSecond.Enabled = true;
                    this.txtConditionsFirst.Text = dt.Rows[0]["Value1"].ToString();
                    this.comboConditionsFirst.Text = comboConditionsFirst.Items[int.Parse(dt.Rows[0]["Operator1"].ToString())].ToString();
                    this.txtConditionsSecond.Text = dt.Rows[0]["Value2"].ToString();
                    this.comboConditionsSecond.Text = comboConditionsSecond.Items[int.Parse(dt.Rows[0]["Operator2"].ToString())].ToString();
                    if (dt.Rows[0]["Condition"].ToString() == "1")
                    {
                        this.rdoAnd.Checked = true;
                    }
                    else
                    {
                        this.rdoOr.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// comboConditionsFirst选择项发生更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboConditionsFirst_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A none operator takes no value, so the first value box is cleared.
            if (comboConditionsFirst.Text == MIVOLOR.Properties.Resources.String12)
            {
                txtConditionsFirst.Text = "";
            }
        }

        /// <summary>
        /// comboConditionsSecond选择项发生更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboConditionsSecond_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The same rule as for the first condition: a none second operator clears the second
            // value box.
            if (comboConditionsSecond.Text == MIVOLOR.Properties.Resources.String12)
            {
                txtConditionsSecond.Text = "";
            }
        }

        /// <summary>
        /// The map is rebuilt on each call. A type that is not "文本" or "数字" is shown as is inside
        /// the brackets, and GetInRecNameFromLstData does not strip such a tag.
        /// </summary>
        private string GetTypeResource(string type)
        {
            Dictionary<string, string> map = new Dictionary<string, string>()
            {
                {"文本",MIVOLOR.Properties.Resources.String17},
                {"数字",MIVOLOR.Properties.Resources.String18},
            };

            if (map.ContainsKey(type))
            {
                return map[type];
            }
            return type;
        }

        //查找运算符（资源管理器中定义的变量/中文）
        private string GetConditionResources(string str)
        {
            // Unknown strings come back unchanged; this is how the comparison symbols pass
            // through.
            if (this.opChsToResources.ContainsKey(str))
            {
                return this.opChsToResources[str];
            }
            return str;
        }

        //查找运算符（中文/资源管理器中定义的变量）
        private string GetConditionChs(string str)
        {
            if (this.opResourcesToChs.ContainsKey(str))
            {
                return opResourcesToChs[str];
            }
            return str;
        }

        /// <summary>
        /// 从lstData获取元数据的名称
        /// </summary>
        /// <returns></returns>
        private string GetInRecNameFromLstData()
        {
            // Removes every occurrence of either bracketed localized tag; for example,
            // Age[String17] becomes Age. It needs a selected item.
            return lstData.SelectedItem.ToString().Replace("[" + MIVOLOR.Properties.Resources.String17 + "]", "").Replace("[" + MIVOLOR.Properties.Resources.String18 + "]", "");
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote for use inside a quoted SQL literal; for example, a'b
            // becomes a''b. Null returns null.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
