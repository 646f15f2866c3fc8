/*
 * Lets the user pick up to three classification keys for one template, chosen from that template's
 * output record names, and stores them in its TabName row. Standard and SelectTemplate must be set
 * before the form loads, because Load uses them for its queries. Load fills the list and the three
 * combos, putting a localized none entry first in each, then shows the stored keys. Two mirror
 * dictionaries translate between the stored "*无*" keyword and the localized none text. The commit
 * handlers lock later keys while an earlier one is none and turn duplicate keys into none. OK
 * writes all three keys back, while Cancel closes without writing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MIVOLOR
{
    public partial class FormClassification : Form
    {
        /// <summary>
        /// Template name used in the WHERE clause of every query on this form, so it has to be set
        /// before Load runs.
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
        //                                  中文关键词             资源管理器中定义的
        private Dictionary<string, string> keyChsToResources = new Dictionary<string, string>();
        //                                  资源管理器中定义的       中文关键词
        private Dictionary<string, string> keyResourcesToChs = new Dictionary<string, string>();

        public FormClassification()
        {
            InitializeComponent();
            // Only the none key is mapped. Every other key is an output record name, stored and
            // shown as is. The two maps must stay exact inverses so that a stored "*无*" is shown
            // as String12 and saved back as "*無*".
            this.keyChsToResources = new Dictionary<string, string>()
            {
                {"*无*",MIVOLOR.Properties.Resources.String12}
            };
            this.keyResourcesToChs = new Dictionary<string, string>()
            {
                {MIVOLOR.Properties.Resources.String12,"*无*"}
            };
        }

        private void FormClassification_Load(object sender, EventArgs e)
        {
            MDBHelper mdb = new MDBHelper(this.standard);
            // The subquery finds the template's TableID by name. Ordering by OutRecIndex keeps the
            // list and the combos in the stored record order.
            string sql = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "') order by OutRecIndex ASC";
            DataTable dt = mdb.GetDataTable(sql);
            // The none entry goes in before the record names, so Items[0] of each combo is always
            // none; the commit handlers rely on this when they reset a combo.
            comboFirst.Items.Add(MIVOLOR.Properties.Resources.String12);
            comboSecond.Items.Add(MIVOLOR.Properties.Resources.String12);
            comboThird.Items.Add(MIVOLOR.Properties.Resources.String12);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstOut.Items.Add(dt.Rows[i]["OutRecName"].ToString());
                comboFirst.Items.Add(dt.Rows[i]["OutRecName"].ToString());
                comboSecond.Items.Add(dt.Rows[i]["OutRecName"].ToString());
                comboThird.Items.Add(dt.Rows[i]["OutRecName"].ToString());
            }
            string sqlKeys = "select * from TabName where TabName = '" + EscapeSql(selectTemplate) + "'";
            DataTable dtKeys = mdb.GetDataTable(sqlKeys);
            // Each stored key is mapped to its display text before it is shown, so a stored "*无*"
            // appears as the localized none entry.
            comboFirst.Text = GetKeywordsResources(dtKeys.Rows[0]["ClassKey1"].ToString());
            comboSecond.Text = GetKeywordsResources(dtKeys.Rows[0]["ClassKey2"].ToString());
            comboThird.Text = GetKeywordsResources(dtKeys.Rows[0]["ClassKey3"].ToString());
            // With no first key, the second and third groups are locked; with no second key, the
            // third.
            if (dtKeys.Rows[0]["ClassKey1"].ToString() == "*无*")
            {
                groupBox3.Enabled = false;
                groupBox4.Enabled = false;
            }
            if (dtKeys.Rows[0]["ClassKey2"].ToString() == "*无*")
            {
                groupBox4.Enabled = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MDBHelper mdb = new MDBHelper(this.standard);
            // Display text is mapped back before saving, so the database holds "*无*" rather than
            // the localized none text, whatever the UI language is.
            string cfKeyOne = GetKeywordsChs(this.comboFirst.Text);
            string cfKeyTwo = GetKeywordsChs(this.comboSecond.Text);
            string cfKeyThree = GetKeywordsChs(this.comboThird.Text);
            // One update writes all three keys together, so unchanged keys are rewritten with
            // their current values.
            string sql = "update TabName set ClassKey1 = '" + EscapeSql(cfKeyOne) + "',ClassKey2 = '" + EscapeSql(cfKeyTwo) + "',ClassKey3 = '" + EscapeSql(cfKeyThree) + "' where TabName = '" + EscapeSql(selectTemplate) + "'";
            mdb.ExecuteNonQuery(sql);
            this.Close();
        }

        private void comboFirst_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A none first key resets the second and third combos to Items[0] and disables them
            // with their groups, so no later key can be set without a first. Otherwise only the
            // second is re-enabled; the third stays locked until a second key is chosen.
            if (comboFirst.Text == MIVOLOR.Properties.Resources.String12)
            {
                comboSecond.Enabled = false;
                comboSecond.Text = comboSecond.Items[0].ToString();
                groupBox3.Enabled = false;
                comboThird.Enabled = false;
                comboThird.Text = comboThird.Items[0].ToString();
                groupBox4.Enabled = false;
            }
            else
            {
                comboSecond.Enabled = true;
                groupBox3.Enabled = true;
            }
        }

        private void comboSecond_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A second key equal to the first is reset to none, keeping the keys distinct. This
            // comes first, so the third key is then locked as for none.
            if (comboSecond.Text == comboFirst.Text)
            {
                comboSecond.Text = MIVOLOR.Properties.Resources.String12;
            }
            if (comboSecond.Text == MIVOLOR.Properties.Resources.String12)
            {
                comboThird.Enabled = false;
                comboThird.Text = comboThird.Items[0].ToString();
                groupBox4.Enabled = false;
            }
            else
            {
                comboThird.Enabled = true;
                groupBox4.Enabled = true;
            }
        }

        private void comboThird_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Example: with first key A and second key B, choosing A or B as the third key turns
            // it into none.
            if (comboThird.Text == comboSecond.Text || comboThird.Text == comboFirst.Text)
            {
                comboThird.Text = MIVOLOR.Properties.Resources.String12;
            }
        }

        /// <summary>
        /// 获取中文在资源表中对应的值
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string GetKeywordsResources(string str)
        {
            // A string that is not a key comes back unchanged, so record names pass straight
            // through.
            if (this.keyChsToResources.ContainsKey(str))
            {
                return this.keyChsToResources[str];
            }
            return str;
        }

        /// <summary>
        /// 获取资源表的值对应的中文
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string GetKeywordsChs(string str)
        {
            if (this.keyResourcesToChs.ContainsKey(str))
            {
                return this.keyResourcesToChs[str];
            }
            return str;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example a'b becomes a''b. Null returns null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
