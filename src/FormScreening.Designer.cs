namespace MIVOLOR
{
    partial class FormScreening
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScreening));
            this.lstData = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtConditionsSecond = new System.Windows.Forms.TextBox();
            this.txtConditionsFirst = new System.Windows.Forms.TextBox();
            this.rdoOr = new System.Windows.Forms.RadioButton();
            this.rdoAnd = new System.Windows.Forms.RadioButton();
            this.rdoNone = new System.Windows.Forms.RadioButton();
            this.comboConditionsSecond = new System.Windows.Forms.ComboBox();
            this.comboConditionsFirst = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnUse = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstData
            // 
            resources.ApplyResources(this.lstData, "lstData");
            this.lstData.FormattingEnabled = true;
            this.lstData.Name = "lstData";
            this.lstData.SelectedValueChanged += new System.EventHandler(this.lstData_SelectedValueChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lstData);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.txtConditionsSecond);
            this.groupBox2.Controls.Add(this.txtConditionsFirst);
            this.groupBox2.Controls.Add(this.rdoOr);
            this.groupBox2.Controls.Add(this.rdoAnd);
            this.groupBox2.Controls.Add(this.rdoNone);
            this.groupBox2.Controls.Add(this.comboConditionsSecond);
            this.groupBox2.Controls.Add(this.comboConditionsFirst);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtConditionsSecond
            // 
            resources.ApplyResources(this.txtConditionsSecond, "txtConditionsSecond");
            this.txtConditionsSecond.Name = "txtConditionsSecond";
            this.txtConditionsSecond.TextChanged += new System.EventHandler(this.txtConditionsSecond_TextChanged);
            // 
            // txtConditionsFirst
            // 
            resources.ApplyResources(this.txtConditionsFirst, "txtConditionsFirst");
            this.txtConditionsFirst.Name = "txtConditionsFirst";
            this.txtConditionsFirst.TextChanged += new System.EventHandler(this.txtConditionsFirst_TextChanged);
            // 
            // rdoOr
            // 
            resources.ApplyResources(this.rdoOr, "rdoOr");
            this.rdoOr.Name = "rdoOr";
            this.rdoOr.UseVisualStyleBackColor = true;
            this.rdoOr.Click += new System.EventHandler(this.rdoOr_Click);
            // 
            // rdoAnd
            // 
            resources.ApplyResources(this.rdoAnd, "rdoAnd");
            this.rdoAnd.Name = "rdoAnd";
            this.rdoAnd.UseVisualStyleBackColor = true;
            this.rdoAnd.Click += new System.EventHandler(this.rdoAnd_Click);
            // 
            // rdoNone
            // 
            resources.ApplyResources(this.rdoNone, "rdoNone");
            this.rdoNone.Checked = true;
            this.rdoNone.Name = "rdoNone";
            this.rdoNone.TabStop = true;
            this.rdoNone.UseVisualStyleBackColor = true;
            this.rdoNone.Click += new System.EventHandler(this.rdoNone_Click);
            // 
            // comboConditionsSecond
            // 
            resources.ApplyResources(this.comboConditionsSecond, "comboConditionsSecond");
            this.comboConditionsSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConditionsSecond.FormattingEnabled = true;
            this.comboConditionsSecond.Name = "comboConditionsSecond";
            this.comboConditionsSecond.SelectionChangeCommitted += new System.EventHandler(this.comboConditionsSecond_SelectionChangeCommitted);
            this.comboConditionsSecond.TextChanged += new System.EventHandler(this.comboConditionsSecond_TextChanged);
            // 
            // comboConditionsFirst
            // 
            resources.ApplyResources(this.comboConditionsFirst, "comboConditionsFirst");
            this.comboConditionsFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConditionsFirst.FormattingEnabled = true;
            this.comboConditionsFirst.Name = "comboConditionsFirst";
            this.comboConditionsFirst.SelectionChangeCommitted += new System.EventHandler(this.comboConditionsFirst_SelectionChangeCommitted);
            this.comboConditionsFirst.TextChanged += new System.EventHandler(this.comboConditionsFirst_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnUse
            // 
            resources.ApplyResources(this.btnUse, "btnUse");
            this.btnUse.Name = "btnUse";
            this.btnUse.UseVisualStyleBackColor = true;
            this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormScreening
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnUse);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScreening";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormScreening_FormClosing);
            this.Load += new System.EventHandler(this.FormScreening_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstData;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtConditionsSecond;
        private System.Windows.Forms.TextBox txtConditionsFirst;
        private System.Windows.Forms.RadioButton rdoOr;
        private System.Windows.Forms.RadioButton rdoAnd;
        private System.Windows.Forms.RadioButton rdoNone;
        private System.Windows.Forms.ComboBox comboConditionsSecond;
        private System.Windows.Forms.ComboBox comboConditionsFirst;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnUse;
        private System.Windows.Forms.Button btnCancel;
    }
}
