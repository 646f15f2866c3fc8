namespace MIVOLOR
{
    partial class FormSort
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSort));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstOut = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnFirstDelete = new System.Windows.Forms.Button();
            this.btnFirstAdd = new System.Windows.Forms.Button();
            this.txtFirst = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoFirstDecline = new System.Windows.Forms.RadioButton();
            this.rdoFirstIncreasing = new System.Windows.Forms.RadioButton();
            this.comboFirst = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSecondDelete = new System.Windows.Forms.Button();
            this.btnSecondAdd = new System.Windows.Forms.Button();
            this.txtSecond = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rdoSecondIncreasing = new System.Windows.Forms.RadioButton();
            this.rdoSecondDecline = new System.Windows.Forms.RadioButton();
            this.comboSecond = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnThirdDelete = new System.Windows.Forms.Button();
            this.btnThirdAdd = new System.Windows.Forms.Button();
            this.txtThird = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rdoThirdIncreasing = new System.Windows.Forms.RadioButton();
            this.rdoThirdDecline = new System.Windows.Forms.RadioButton();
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
            this.groupBox2.Controls.Add(this.btnFirstDelete);
            this.groupBox2.Controls.Add(this.btnFirstAdd);
            this.groupBox2.Controls.Add(this.txtFirst);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.rdoFirstDecline);
            this.groupBox2.Controls.Add(this.rdoFirstIncreasing);
            this.groupBox2.Controls.Add(this.comboFirst);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnFirstDelete
            // 
            resources.ApplyResources(this.btnFirstDelete, "btnFirstDelete");
            this.btnFirstDelete.Name = "btnFirstDelete";
            this.btnFirstDelete.UseVisualStyleBackColor = true;
            this.btnFirstDelete.Click += new System.EventHandler(this.btnFirstDelete_Click);
            // 
            // btnFirstAdd
            // 
            resources.ApplyResources(this.btnFirstAdd, "btnFirstAdd");
            this.btnFirstAdd.Name = "btnFirstAdd";
            this.btnFirstAdd.UseVisualStyleBackColor = true;
            this.btnFirstAdd.Click += new System.EventHandler(this.btnFirstAdd_Click);
            // 
            // txtFirst
            // 
            resources.ApplyResources(this.txtFirst, "txtFirst");
            this.txtFirst.Name = "txtFirst";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rdoFirstDecline
            // 
            resources.ApplyResources(this.rdoFirstDecline, "rdoFirstDecline");
            this.rdoFirstDecline.Name = "rdoFirstDecline";
            this.rdoFirstDecline.TabStop = true;
            this.rdoFirstDecline.UseVisualStyleBackColor = true;
            // 
            // rdoFirstIncreasing
            // 
            resources.ApplyResources(this.rdoFirstIncreasing, "rdoFirstIncreasing");
            this.rdoFirstIncreasing.Name = "rdoFirstIncreasing";
            this.rdoFirstIncreasing.TabStop = true;
            this.rdoFirstIncreasing.UseVisualStyleBackColor = true;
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
            this.groupBox3.Controls.Add(this.btnSecondDelete);
            this.groupBox3.Controls.Add(this.btnSecondAdd);
            this.groupBox3.Controls.Add(this.txtSecond);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.rdoSecondIncreasing);
            this.groupBox3.Controls.Add(this.rdoSecondDecline);
            this.groupBox3.Controls.Add(this.comboSecond);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnSecondDelete
            // 
            resources.ApplyResources(this.btnSecondDelete, "btnSecondDelete");
            this.btnSecondDelete.Name = "btnSecondDelete";
            this.btnSecondDelete.UseVisualStyleBackColor = true;
            this.btnSecondDelete.Click += new System.EventHandler(this.btnSecondDelete_Click);
            // 
            // btnSecondAdd
            // 
            resources.ApplyResources(this.btnSecondAdd, "btnSecondAdd");
            this.btnSecondAdd.Name = "btnSecondAdd";
            this.btnSecondAdd.UseVisualStyleBackColor = true;
            this.btnSecondAdd.Click += new System.EventHandler(this.btnSecondAdd_Click);
            // 
            // txtSecond
            // 
            resources.ApplyResources(this.txtSecond, "txtSecond");
            this.txtSecond.Name = "txtSecond";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // rdoSecondIncreasing
            // 
            resources.ApplyResources(this.rdoSecondIncreasing, "rdoSecondIncreasing");
            this.rdoSecondIncreasing.Name = "rdoSecondIncreasing";
            this.rdoSecondIncreasing.TabStop = true;
            this.rdoSecondIncreasing.UseVisualStyleBackColor = true;
            // 
            // rdoSecondDecline
            // 
            resources.ApplyResources(this.rdoSecondDecline, "rdoSecondDecline");
            this.rdoSecondDecline.Name = "rdoSecondDecline";
            this.rdoSecondDecline.TabStop = true;
            this.rdoSecondDecline.UseVisualStyleBackColor = true;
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
            this.groupBox4.Controls.Add(this.btnThirdDelete);
            this.groupBox4.Controls.Add(this.btnThirdAdd);
            this.groupBox4.Controls.Add(this.txtThird);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.rdoThirdIncreasing);
            this.groupBox4.Controls.Add(this.rdoThirdDecline);
            this.groupBox4.Controls.Add(this.comboThird);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // btnThirdDelete
            // 
            resources.ApplyResources(this.btnThirdDelete, "btnThirdDelete");
            this.btnThirdDelete.Name = "btnThirdDelete";
            this.btnThirdDelete.UseVisualStyleBackColor = true;
            this.btnThirdDelete.Click += new System.EventHandler(this.btnThirdDelete_Click);
            // 
            // btnThirdAdd
            // 
            resources.ApplyResources(this.btnThirdAdd, "btnThirdAdd");
            this.btnThirdAdd.Name = "btnThirdAdd";
            this.btnThirdAdd.UseVisualStyleBackColor = true;
            this.btnThirdAdd.Click += new System.EventHandler(this.btnThirdAdd_Click);
            // 
            // txtThird
            // 
            resources.ApplyResources(this.txtThird, "txtThird");
            this.txtThird.Name = "txtThird";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // rdoThirdIncreasing
            // 
            resources.ApplyResources(this.rdoThirdIncreasing, "rdoThirdIncreasing");
            this.rdoThirdIncreasing.Name = "rdoThirdIncreasing";
            this.rdoThirdIncreasing.TabStop = true;
            this.rdoThirdIncreasing.UseVisualStyleBackColor = true;
            // 
            // rdoThirdDecline
            // 
            resources.ApplyResources(this.rdoThirdDecline, "rdoThirdDecline");
            this.rdoThirdDecline.Name = "rdoThirdDecline";
            this.rdoThirdDecline.TabStop = true;
            this.rdoThirdDecline.UseVisualStyleBackColor = true;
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
            // FormSort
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
            this.Name = "FormSort";
            this.Load += new System.EventHandler(this.FormSort_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListBox lstOut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdoFirstDecline;
        private System.Windows.Forms.RadioButton rdoFirstIncreasing;
        private System.Windows.Forms.ComboBox comboFirst;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdoSecondIncreasing;
        private System.Windows.Forms.RadioButton rdoSecondDecline;
        private System.Windows.Forms.ComboBox comboSecond;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rdoThirdIncreasing;
        private System.Windows.Forms.RadioButton rdoThirdDecline;
        private System.Windows.Forms.ComboBox comboThird;
        private System.Windows.Forms.TextBox txtFirst;
        private System.Windows.Forms.TextBox txtSecond;
        private System.Windows.Forms.TextBox txtThird;
        private System.Windows.Forms.Button btnFirstDelete;
        private System.Windows.Forms.Button btnFirstAdd;
        private System.Windows.Forms.Button btnSecondDelete;
        private System.Windows.Forms.Button btnSecondAdd;
        private System.Windows.Forms.Button btnThirdDelete;
        private System.Windows.Forms.Button btnThirdAdd;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
