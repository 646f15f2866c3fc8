/*
 * Edits the three sort keys of one TabName row through MDBHelper. On Load it reads the template's
 * output field names, ordered by OutRecIndex, into lstOut and the three combo boxes. It then fills
 * the combos, spacing boxes and order radio buttons from the TabName row. The
 * SelectionChangeCommitted handlers enable or reset the later key groups based on the earlier
 * choices. OK writes all nine values back in one UPDATE and closes the form. Standard and
 * SelectTemplate must be set before the form loads, because Load uses both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MIVOLOR
{
    public partial class FormSort : Form
    {
        /// <summary>
        /// TabName value of the row being edited; it is quoted into the Load queries and bound as
        /// the parameter of the UPDATE.
        /// </summary>
        private string selectTemplate;
        /// <summary>
        /// 获取或设置当前所选用的Access文件
        /// </summary>
        public string Standard
        {
            get { return standard; }
            set { standard = value; }
        }

        /// <summary>
        /// 获取或设置当前所选用的数据项
        /// </summary>
        public string SelectTemplate
        {
            get { return selectTemplate; }
            set { selectTemplate = value; }
        }
        /// <summary>
        /// Passed to the MDBHelper constructor in both Load and OK; the default is empty.
        /// </summary>
        private string standard = "";

        /// <summary>
        /// 记录关键字 中文 -> 资源
        /// </summary>
        Dictionary<string, string> keyChsToResources = new Dictionary<string, string>();

        /// <summary>
        /// 记录关键字 资源 -> 中文
        /// </summary>
        Dictionary<string, string> keyResourcesToChs = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormSort()
        {
            // Each dictionary holds one pair that links the stored marker "*无*" with the combo
            // display text Properties.Resources.String12, in opposite directions.
            InitializeComponent();

            //初始化 关键字字典
            // 中文 -> 资源
            keyChsToResources = new Dictionary<string, string>()
            {
                {"*无*",Properties.Resources.String12},
            };
            // 资源 -> 中文
            keyResourcesToChs = new Dictionary<string, string>()
            {
                {Properties.Resources.String12,"*无*"},
            };
        }
        /// <summary>
        /// Combo texts become stored keys again, so the String12 entry is saved as "*无*" and field
        /// names pass through unchanged.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            MDBHelper helper = new MDBHelper(standard);
            string keyFirst = GetKeywordsChs(comboFirst.Text);
            string keySecond = GetKeywordsChs(comboSecond.Text);
            string keyThird = GetKeywordsChs(comboThird.Text);

            int sizeFirst = 0, sizeSecond = 0, sizeThird = 0;
            // int.Parse throws on an empty or non-numeric box, so nothing is written because the
            // UPDATE comes later.
            sizeFirst = int.Parse(txtFirst.Text);
            sizeSecond = int.Parse(txtSecond.Text);
            sizeThird = int.Parse(txtThird.Text);
            bool isOrderFirst;
            // If neither radio button is checked, the flag is false, the same as decreasing.
            if (rdoFirstIncreasing.Checked)
                isOrderFirst = true;
            else
                isOrderFirst = false;

            bool isOrderSecond;
            if (rdoSecondIncreasing.Checked)
                isOrderSecond = true;
            else
                isOrderSecond = false;

            bool isOrderThird;
            if (rdoThirdIncreasing.Checked)
                isOrderThird = true;
            else
                isOrderThird = false;

            // bool.ToString puts True or False into the SQL unquoted, and the spacings are written
            // as quoted strings. Key text has its quotes doubled by EscapeSql, and the template
            // name is bound to the single ? parameter.
            string execOfMdb = "update TabName set Key1 = '" + EscapeSql(keyFirst) + "',Order1 = " + isOrderFirst.ToString() + ",Space1 = '" + sizeFirst.ToString() + "',Key2 = '" + EscapeSql(keySecond) + "',Order2 = " + isOrderSecond.ToString() + ",Space2 = '" + sizeSecond.ToString() + "',Key3 = '" + EscapeSql(keyThird) + "',Order3 = " + isOrderThird.ToString() + ",Space3 = '" + sizeThird.ToString() + "' where TabName = ?";
            helper.ExecuteNonQuery(execOfMdb, selectTemplate);
            // Closes without setting a DialogResult, so a caller cannot tell OK from Cancel by the
            // result.
            Close();
        }

        private void FormSort_Load(object sender, EventArgs e)
        {
            MDBHelper helper = new MDBHelper(standard);
            // The subquery finds the TableID of the selected template; single quotes in its name
            // are doubled first.
            string execOfMdb = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "') order by OutRecIndex ASC";
            DataTable dt = helper.GetDataTable(execOfMdb);
            string execString = "select * from TabName where TabName = '" + EscapeSql(selectTemplate) + "'";
            // Later lines read dtInfo.Rows[0] without a check, so a template name with no TabName
            // row throws here in Load.
            DataTable dtInfo = helper.GetDataTable(execString);
            // Index 0 of every combo is the "none" entry; the selection handlers reset combos
            // through Items[0].
            comboFirst.Items.Add(Properties.Resources.String12);
            comboSecond.Items.Add(Properties.Resources.String12);
            comboThird.Items.Add(Properties.Resources.String12);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstOut.Items.Add(dt.Rows[i]["OutRecName"].ToString());
                // A field equal to ClassKey1, ClassKey2 or ClassKey3 is shown in lstOut but not
                // offered as a sort key. For example, with ClassKey1 = "A", field "A" is listed
                // but absent from all three combos.
                if (dt.Rows[i]["OutRecName"].ToString() != dtInfo.Rows[0]["ClassKey1"].ToString() && dt.Rows[i]["OutRecName"].ToString() != dtInfo.Rows[0]["ClassKey2"].ToString() && dt.Rows[i]["OutRecName"].ToString() != dtInfo.Rows[0]["ClassKey3"].ToString())
                {
                    comboFirst.Items.Add(dt.Rows[i]["OutRecName"].ToString());
                    comboSecond.Items.Add(dt.Rows[i]["OutRecName"].ToString());
                    comboThird.Items.Add(dt.Rows[i]["OutRecName"].ToString());
                }
            }
            // A stored "*无*" is shown as String12; any other stored key is used as the combo text
            // unchanged.
            comboFirst.Text = GetKeywordsResources(dtInfo.Rows[0]["Key1"].ToString());
            comboSecond.Text = GetKeywordsResources(dtInfo.Rows[0]["Key2"].ToString());
            comboThird.Text = GetKeywordsResources(dtInfo.Rows[0]["Key3"].ToString());

            txtFirst.Text = dtInfo.Rows[0]["Space1"].ToString();
            txtSecond.Text = dtInfo.Rows[0]["Space2"].ToString();
            txtThird.Text = dtInfo.Rows[0]["Space3"].ToString();
            // Convert.ToBoolean turns the stored Order value into increasing (true) or decreasing
            // (false).
            if (Convert.ToBoolean(dtInfo.Rows[0]["Order1"]))
                rdoFirstIncreasing.Checked = true;
            else
                rdoFirstDecline.Checked = true;
            if (Convert.ToBoolean(dtInfo.Rows[0]["Order2"]))
                rdoSecondIncreasing.Checked = true;
            else
                rdoSecondDecline.Checked = true;
            if (Convert.ToBoolean(dtInfo.Rows[0]["Order3"]))
                rdoThirdIncreasing.Checked = true;
            else
                rdoThirdDecline.Checked = true;
            // These checks use the raw stored value. No first key locks groups two and three, and
            // no second key locks group three.
            if (dtInfo.Rows[0]["Key1"].ToString() == "*无*")
            {
                groupBox3.Enabled = false;
                groupBox4.Enabled = false;
            }
            if (dtInfo.Rows[0]["Key2"].ToString() == "*无*")
            {
                groupBox4.Enabled = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// No upper bound is applied; int.Parse throws if the box holds non-numeric text.
        /// </summary>
        private void btnFirstAdd_Click(object sender, EventArgs e)
        {
            int size = 0;
            size = int.Parse(txtFirst.Text);
            txtFirst.Text = (size + 1).ToString();
        }

        /// <summary>
        /// Only exactly zero stops the decrement, and it rewrites "0", so "00" becomes "0". A typed
        /// negative value keeps falling: -3 becomes -4.
        /// </summary>
        private void btnFirstDelete_Click(object sender, EventArgs e)
        {
            int size = 0;
            size = int.Parse(txtFirst.Text);
            if (size == 0)
            {
                txtFirst.Text = "0";
                return;
            }
            txtFirst.Text = (size - 1).ToString();
        }

        private void btnSecondAdd_Click(object sender, EventArgs e)
        {
            int size = 0;
            size = int.Parse(txtSecond.Text);
            txtSecond.Text = (size + 1).ToString();
        }

        private void btnSecondDelete_Click(object sender, EventArgs e)
        {
            int size = 0;
            size = int.Parse(txtSecond.Text);
            if (size == 0)
            {
                txtSecond.Text = "0";
                return;
            }
            txtSecond.Text = (size - 1).ToString();
        }

        private void btnThirdAdd_Click(object sender, EventArgs e)
        {
            int size = 0;
            size = int.Parse(txtThird.Text);
            txtThird.Text = (size + 1).ToString();
        }

        private void btnThirdDelete_Click(object sender, EventArgs e)
        {
            int size = 0;
            size = int.Parse(txtThird.Text);
            if (size == 0)
            {
                txtThird.Text = "0";
                return;
            }
            txtThird.Text = (size - 1).ToString();
        }

        /// <summary>
        /// This event fires only for user picks, not for the Text assignments in Load. Choosing
        /// "none" resets the second and third keys to Items[0] and disables both groups. Choosing a
        /// field re-enables only the second group; the third stays as it was.
        /// </summary>
        private void comboFirst_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboFirst.Text == Properties.Resources.String12)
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
            // A second key equal to the first is reset to "none" first, so the third key is then
            // locked as for "none".
            if (comboSecond.Text == comboFirst.Text)
            {
                comboSecond.Text = Properties.Resources.String12;
            }
            if (comboSecond.Text == Properties.Resources.String12)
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

        /// <summary>
        /// A third key equal to either earlier key is reset to "none".
        /// </summary>
        private void comboThird_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboThird.Text == comboSecond.Text || comboThird.Text == comboFirst.Text)
            {
                comboThird.Text = Properties.Resources.String12;
            }
        }

        #region 转化关键字
        /// <summary>
        /// 传入的关键字 转换为 资源
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string GetKeywordsResources(string str)
        {
            // Only "*无*" has an entry, so every real field name is returned as is.
            if (keyChsToResources.ContainsKey(str))
            {
                return keyChsToResources[str];
            }
            return str;
        }

        /// <summary>
        /// 传入的关键字 转化为 汉字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string GetKeywordsChs(string str)
        {
            // The inverse lookup: only the String12 text maps back to "*无*".
            if (keyResourcesToChs.ContainsKey(str))
            {
                return keyResourcesToChs[str];
            }
            return str;
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static string EscapeSql(string str)
        {
            // A null value is returned unchanged, and string concatenation then leaves nothing
            // between the quotes.
            if (str == null)
            {
                return str;
            }
            // Doubling single quotes keeps a value inside its SQL literal: O'Brien becomes
            // O''Brien.
            return str.Replace("'", "''");
        }

    }
}
