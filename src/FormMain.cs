/*
 * The standard given to the constructor serves both the template query on load and the FormField
 * opened by btnOpen, so both work on the same database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MIVOLOR
{
    /// <summary>
    /// Lists the templates of the standard's database and opens the chosen one in FormField.
    /// </summary>
    public partial class FormMain : Form
    {
        private string standard;

        public FormMain(string standard)
        {
            InitializeComponent();
            this.standard = standard;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            MDBHelper mdb = new MDBHelper(this.standard);
            // Ordering by TableID lists the templates in ID order rather than by name.
            DataTable dt = mdb.GetDataTable("select TabName from TabName order by TableID ASC");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstTemplate.Items.Add(dt.Rows[i]["TabName"].ToString());
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (lstTemplate.SelectedItem == null)
            {
                // With no template chosen, String21 is shown and nothing opens.
                MessageBox.Show(Properties.Resources.String21, Properties.Resources.String3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FormField formField = new FormField();
            formField.Standard = this.standard;
            formField.SelectTemplate = lstTemplate.SelectedItem.ToString();
            // ShowDialog blocks until FormField closes, so only one template is edited at a time
            // from this list.
            formField.ShowDialog();
        }
    }
}
