/*
 * Edits how each output column of one template is filled, along with the template's parent and
 * child assembly keys, in the database that MDBHelper opens for the Standard value. Callers set
 * Standard and SelectTemplate before the form loads, because Load reads the input and output
 * column names and the current assembly keys with them. Picking an output column loads its stored
 * rule into the radio buttons and rebuilds the expression text. Each radio handler resets the
 * expression and enables btnUse, whose enabled state marks unsaved changes. SaveData writes the
 * rule back, and FormClosing offers to save while btnUse is still enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MIVOLOR
{
    public partial class FormStatistical : Form
    {
        /// <summary>
        /// Passed to every MDBHelper this form creates, which uses it to locate the database file.
        /// </summary>
        public string Standard
        {
            get { return standard; }
            set { standard = value; }
        }

        /// <summary>
        /// Template name bound as the TabName parameter in every query and update this form runs.
        /// </summary>
        public string SelectTemplate
        {
            get { return selectTemplate; }
            set { selectTemplate = value; }
        }

        public FormStatistical()
        {
            InitializeComponent();
            // Baseline for FormStatistical_SizeChanged, which grows controls by the width change
            // since the last stored size.
            formSize = this.ClientSize;
            // Maps the stored keyword to the localized text shown in the combo boxes;
            // keyResourcesToChs is its inverse and is used when saving. Both replace the empty
            // dictionaries from the field initializers.
            keyChsToResources = new Dictionary<string, string>()
            {
                {"*无*", Properties.Resources.String12}
            };

            keyResourcesToChs = new Dictionary<string, string>()
            {
                 {Properties.Resources.String12, "*无*"}
            };
        }

        string selectTemplate;
        Size formSize;
        string standard = "";
        Dictionary<string, string> keyChsToResources = new Dictionary<string, string>();
        Dictionary<string, string> keyResourcesToChs = new Dictionary<string, string>();

        private void FormStatistical_Load(object sender, EventArgs e)
        {
            MDBHelper helper = new MDBHelper(standard);
            string sqlStr1 = "select InRecName from InputTable where TabID = (select TableID from TabName where TabName = ?) order by InRecIndex ASC";
            DataTable dtIn = helper.GetDataTable(sqlStr1, selectTemplate);
            // The localized "*无*" entry comes first in both combos, ahead of the input column
            // names.
            comboChild.Items.Add(Properties.Resources.String12);
            comboParent.Items.Add(Properties.Resources.String12);
            // lstData and both combos list the input columns in InRecIndex order.
            for (int i = 0; i < dtIn.Rows.Count; i++)
            {
                this.lstData.Items.Add(dtIn.Rows[i]["InRecName"].ToString());
                this.comboChild.Items.Add(dtIn.Rows[i]["InRecName"].ToString());
                this.comboParent.Items.Add(dtIn.Rows[i]["InRecName"].ToString());
            }

            string sqlStr = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = ?) order by OutRecIndex ASC";
            DataTable dt = helper.GetDataTable(sqlStr, selectTemplate);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstOut.Items.Add(dt.Rows[i]["OutRecName"].ToString());
            }

            string sqlStr2 = "select * from TabName where TabName = ?";
            DataTable dt2 = helper.GetDataTable(sqlStr2, selectTemplate);
            // selectTemplate must match a TabName row, since Rows[0] is read without a check.
            // Stored keywords are shown through GetKeywordsResources: "*无*" appears as the
            // String12 text, and other names appear unchanged.
            comboChild.Text = GetKeywordsResources(dt2.Rows[0]["SonAssemble"].ToString());
            comboParent.Text = GetKeywordsResources(dt2.Rows[0]["FatherAssemble"].ToString());
            // Checking rdoNone runs its handler, which enables btnUse, so btnUse is disabled after
            // it; otherwise the form would open marked as unsaved.
            rdoNone.Checked = true;
            btnUse.Enabled = false;
            txtExpression.Enabled = false;
            lstData.Enabled = false;
            // The rdoLine and rdoClass handlers read lstOut.SelectedItem, so the rule buttons stay
            // disabled until an output column is picked.
            this.groupBox3.Enabled = false;
        }

        /// <summary>
        /// Disabling btnUse clears the unsaved flag checked in FormClosing; OK clears it too.
        /// </summary>
        private void btnUse_Click(object sender, EventArgs e)
        {
            SaveData();
            btnUse.Enabled = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveData();
            btnUse.Enabled = false;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lstOut_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reads the stored ConditionDef of the picked output column, checks the matching radio
            // button and sets which inputs are editable. Checking a button that was not already
            // checked runs its CheckedChanged handler, which enables btnUse and writes its own
            // default text. For that reason txtExpression.Text is assigned after the button is
            // checked, so it overrides that default. A ConditionDef that matches no case leaves
            // the controls unchanged.
            MDBHelper helper = new MDBHelper(standard);
            groupBox3.Enabled = true;

            if (lstOut.SelectedItem.ToString() != "")
            {
                string sqlStr = "select * from OutputTable where TabID = (select TableID from TabName where TabName = ?) AND OutRecName = ?";
                DataTable dt = helper.GetDataTable(sqlStr, selectTemplate, lstOut.SelectedItem.ToString());
                switch (dt.Rows[0]["ConditionDef"].ToString())
                {
                    case "无关系":
                        rdoNone.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = false;
                        txtExpression.Text = "%N";
                        break;
                    case "按行编号":
                        rdoLine.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = false;
                        // For an output column named A this gives "%R[%OA]"; the class rule below
                        // gives "%C[%OA]".
                        txtExpression.Text = "%R[%O" + lstOut.SelectedItem.ToString() + "]";
                        break;
                    case "按类编号":
                        rdoClass.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = false;
                        txtExpression.Text = "%C[%O" + lstOut.SelectedItem.ToString() + "]";
                        break;
                    case "等于":
                        rdoEqual.Checked = true;
                        lstData.Enabled = true;
                        txtExpression.Enabled = false;
                        // Setting the selection raises lstData_SelectedValueChanged, which sees
                        // rdoEqual already checked and writes the same text as the next line.
                        lstData.SelectedItem = dt.Rows[0]["InRecName"].ToString();
                        // For input column B this is "[%IB]"; the parent rule below gives
                        // "[%P%IB]".
                        txtExpression.Text = "[%I" + dt.Rows[0]["InRecName"].ToString() + "]";
                        break;
                    case "等于上级":
                        rdoEqualParent.Checked = true;
                        lstData.Enabled = true;
                        txtExpression.Enabled = false;
                        lstData.SelectedItem = dt.Rows[0]["InRecName"].ToString();
                        txtExpression.Text = "[%P%I" + dt.Rows[0]["InRecName"].ToString() + "]";
                        break;
                    case "等于全部":
                        rdoEqualAll.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = false;
                        txtExpression.Text = "";
                        break;
                    case "按类汇总":
                        rdoSum.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = false;
                        txtExpression.Text = "";
                        break;
                    case "表达式":
                        rdoExpression.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = true;
                        txtExpression.Text = "";
                        break;

                }
            }
        }

        /// <summary>
        /// Each rule handler turns on btnUse, marking unsaved changes, and sets lstData and
        /// txtExpression for its rule. CheckedChanged fires both when a button becomes checked and
        /// when it becomes unchecked.
        /// </summary>
        private void rdoNone_CheckedChanged(object sender, EventArgs e)
        {
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = false;
            txtExpression.Text = "%N";
        }

        private void rdoLine_CheckedChanged(object sender, EventArgs e)
        {
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = false;
            // Needs a selected output column, which holds because groupBox3 is enabled only from
            // lstOut_SelectedValueChanged.
            txtExpression.Text = "%R[%O" + lstOut.SelectedItem.ToString() + "]";
        }

        private void rdoClass_CheckedChanged(object sender, EventArgs e)
        {
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = false;
            txtExpression.Text = "%C[%O" + lstOut.SelectedItem.ToString() + "]";
        }

        private void rdoEqual_CheckedChanged(object sender, EventArgs e)
        {
            lstData.Enabled = true;
            btnUse.Enabled = true;
            txtExpression.Enabled = false;
            // Placeholder until an input column is picked in lstData, which then writes the name
            // in.
            txtExpression.Text = "[%I]";
        }

        private void rdoEqualParent_CheckedChanged(object sender, EventArgs e)
        {
            lstData.Enabled = true;
            btnUse.Enabled = true;
            txtExpression.Enabled = false;
            txtExpression.Text = "[%P%I]";
        }

        private void rdoEqualAll_CheckedChanged(object sender, EventArgs e)
        {
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = true;
            // Leaves txtExpression empty and editable; SaveData stores whatever text it holds.
            txtExpression.Text = "";
        }

        private void rdoSum_CheckedChanged(object sender, EventArgs e)
        {
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = true;
            txtExpression.Text = "";
        }

        private void rdoExpression_CheckedChanged(object sender, EventArgs e)
        {
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = true;
            txtExpression.Text = "";
        }

        private void lstData_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only the two equal rules embed the picked input name; for other rules a selection
            // change leaves the text alone.
            if (rdoEqual.Checked)
                txtExpression.Text = "[%I" + lstData.SelectedItem.ToString() + "]";
            else if (rdoEqualParent.Checked)
                txtExpression.Text = "[%P%I" + lstData.SelectedItem.ToString() + "]";
        }

        /// <summary>
        /// The final else maps "no radio checked" to the expression rule. inRecName is taken only
        /// when lstData is enabled, which covers the two "equal" rules, and an item is selected.
        /// Otherwise an empty string is saved. With no output column selected only the assembly
        /// keys are saved.
        /// </summary>
        private void SaveData()
        {
            MDBHelper helper = new MDBHelper(standard);
            string conditionDef;

            // These strings must match the cases in lstOut_SelectedValueChanged exactly, or a
            // saved rule is not restored when the column is picked again.
            if (rdoNone.Checked)
                conditionDef = "无关系";
            else if (rdoLine.Checked)
                conditionDef = "按行编号";
            else if (rdoClass.Checked)
                conditionDef = "按类编号";
            else if (rdoEqual.Checked)
                conditionDef = "等于";
            else if (rdoEqualParent.Checked)
                conditionDef = "等于上级";
            else if (rdoEqualAll.Checked)
                conditionDef = "等于全部";
            else if (rdoSum.Checked)
                conditionDef = "按类汇总";
            else
                conditionDef = "表达式";

            string inRecName;

            if (lstData.Enabled && lstData.SelectedItem != null)
                inRecName = lstData.SelectedItem.ToString();
            else
                inRecName = "";

            string outRecName = lstOut.SelectedItem == null ? null : lstOut.SelectedItem.ToString();
            string expression = txtExpression.Text;

            string sqlStr = "update TabName set FatherAssemble = ?,SonAssemble = ? where TabName = ?";
            // OleDb binds "?" by position. The arguments must follow the order ConditionDef,
            // InRecName, Expression, OutRecName, template name.
            string sqlStr2 = "update OutputTable set ConditionDef = ?,InRecName = ?,Expression = ? where OutRecName = ? and TabID = (select TableID from TabName where TabName = ?)";
            // Combo texts go back through GetKeywordsChs, so the localized String12 text is stored
            // as "*无*". Parent fills FatherAssemble and child fills SonAssemble, matching the
            // placeholder order.
            helper.ExecuteNonQuery(sqlStr, GetKeywordsChs(this.comboParent.Text), GetKeywordsChs(this.comboChild.Text), selectTemplate);
            if (outRecName != null)
                helper.ExecuteNonQuery(sqlStr2, conditionDef, inRecName, expression, outRecName, selectTemplate);
        }

        private void FormStatistical_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes saves and lets the close go on, No closes without saving, and Cancel keeps the
            // form open.
            if (btnUse.Enabled)
            {
                DialogResult result = MessageBox.Show(Properties.Resources.String19, Properties.Resources.String3, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    SaveData();
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void FormStatistical_SizeChanged(object sender, EventArgs e)
        {
            // formSize stays (0,0) until the constructor sets it after InitializeComponent, so
            // resizes raised while the designer code applies its sizes are ignored.
            if (formSize.Width == 0)
                return;
            // Each of the four controls takes half the width change: widening by 101 pixels gives
            // delta / 2 = 50, and narrowing by 101 gives -50, because integer division truncates
            // toward zero.
            int delta = this.ClientSize.Width - formSize.Width;
            //控件调整大小
            lstOut.Size = new Size(this.lstOut.Width + delta / 2, lstOut.Height);
            lstData.Size = new Size(this.lstData.Width + delta / 2, lstData.Height);
            comboParent.Size = new Size(this.comboParent.Width + delta / 2, this.comboParent.Height);
            comboChild.Size = new Size(this.comboChild.Width + delta / 2, this.comboChild.Height);

            // Storing the new size makes the next delta relative to this size rather than to the
            // first one.
            formSize = this.ClientSize;
        }

        private string GetKeywordsResources(string str)
        {
            // Returns str unchanged when it is not a stored keyword, so ordinary input column
            // names pass through.
            if (this.keyChsToResources.ContainsKey(str))
            {
                return keyChsToResources[str];
            }
            return  str;
        }

        private string GetKeywordsChs(string str)
        {
            // Inverse of GetKeywordsResources; any text other than the localized keyword,
            // including a name typed into the editable combo, is saved as it stands.
            if (this.keyResourcesToChs.ContainsKey(str))
            {
                return keyResourcesToChs[str];
            }
            return str;
        }
    }
}
