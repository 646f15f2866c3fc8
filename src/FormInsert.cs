/*
 * Fills a list with the distinct item names of one side's table and returns the one picked. Lst
 * and Standard must be set before the form loads, because FormInsert_Load reads them once. OK
 * stores the selection in RecName and ends the modal dialog, while Cancel closes it and RecName
 * keeps its null default.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MIVOLOR
{
    /// <summary>
    /// Lists the item names already used in the table named by Lst ("InputTable" or
    /// "OutputTable") of the standard's database. OK hands the chosen one back in RecName.
    /// </summary>
    public partial class FormInsert : Form
    {
        private string lst;
        private string standard = "";
        private string recName;

        public FormInsert()
        {
            InitializeComponent();
        }

        public string Lst
        {
            get { return this.lst; }
            set { this.lst = value; }
        }

        public string Standard
        {
            get { return this.standard; }
            set { this.standard = value; }
        }

        public string RecName
        {
            get { return this.recName; }
        }

        private void FormInsert_Load(object sender, EventArgs e)
        {
            MDBHelper mdb = new MDBHelper(this.standard);
            // Any Lst other than "InputTable" reads OutRecName.
            string column = this.lst == "InputTable" ? "InRecName" : "OutRecName";
            DataTable dt = mdb.GetDataTable("select distinct " + column + " from " + this.lst + " order by " + column + " ASC");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstRecName.Items.Add(dt.Rows[i][column].ToString());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, String22 is shown and the dialog stays open.
            if (lstRecName.SelectedItem == null)
            {
                MessageBox.Show(Properties.Resources.String22, Properties.Resources.String3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.recName = lstRecName.SelectedItem.ToString();
            // Setting DialogResult ends ShowDialog with OK, and RecName is set only on this path.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
