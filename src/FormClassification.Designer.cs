namespace MIVOLOR
{
    partial class FormClassification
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormClassification));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstOut = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboFirst = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboSecond = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboThird = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lstOut);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lstOut
            // 
            resources.ApplyResources(this.lstOut, "lstOut");
            this.lstOut.FormattingEnabled = true;
            this.lstOut.Name = "lstOut";
            this.lstOut.SelectionMode = System.Windows.Forms.SelectionMode.None;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.comboFirst);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // comboFirst
            // 
            resources.ApplyResources(this.comboFirst, "comboFirst");
            this.comboFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFirst.FormattingEnabled = true;
            this.comboFirst.Name = "comboFirst";
            this.comboFirst.SelectionChangeCommitted += new System.EventHandler(this.comboFirst_SelectionChangeCommitted);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.comboSecond);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // comboSecond
            // 
            resources.ApplyResources(this.comboSecond, "comboSecond");
            this.comboSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSecond.FormattingEnabled = true;
            this.comboSecond.Name = "comboSecond";
            this.comboSecond.SelectionChangeCommitted += new System.EventHandler(this.comboSecond_SelectionChangeCommitted);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.comboThird);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // comboThird
            // 
            resources.ApplyResources(this.comboThird, "comboThird");
            this.comboThird.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboThird.FormattingEnabled = true;
            this.comboThird.Name = "comboThird";
            this.comboThird.SelectionChangeCommitted += new System.EventHandler(this.comboThird_SelectionChangeCommitted);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormClassification
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormClassification";
            this.Load += new System.EventHandler(this.FormClassification_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lstOut;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboFirst;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboSecond;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboThird;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
