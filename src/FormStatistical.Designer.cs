namespace MIVOLOR
{
    partial class FormStatistical
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStatistical));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboChild = new System.Windows.Forms.ComboBox();
            this.comboParent = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstData = new System.Windows.Forms.ListBox();
            this.lstOut = new System.Windows.Forms.ListBox();
            this.txtExpression = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoExpression = new System.Windows.Forms.RadioButton();
            this.rdoSum = new System.Windows.Forms.RadioButton();
            this.rdoEqualAll = new System.Windows.Forms.RadioButton();
            this.rdoEqualParent = new System.Windows.Forms.RadioButton();
            this.rdoEqual = new System.Windows.Forms.RadioButton();
            this.rdoClass = new System.Windows.Forms.RadioButton();
            this.rdoLine = new System.Windows.Forms.RadioButton();
            this.rdoNone = new System.Windows.Forms.RadioButton();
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
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.comboChild);
            this.groupBox1.Controls.Add(this.comboParent);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // comboChild
            // 
            this.comboChild.FormattingEnabled = true;
            resources.ApplyResources(this.comboChild, "comboChild");
            this.comboChild.Name = "comboChild";
            // 
            // comboParent
            // 
            this.comboParent.FormattingEnabled = true;
            resources.ApplyResources(this.comboParent, "comboParent");
            this.comboParent.Name = "comboParent";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.lstData);
            this.groupBox2.Controls.Add(this.lstOut);
            this.groupBox2.Controls.Add(this.txtExpression);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lstData
            // 
            this.lstData.FormattingEnabled = true;
            resources.ApplyResources(this.lstData, "lstData");
            this.lstData.Name = "lstData";
            this.lstData.SelectedValueChanged += new System.EventHandler(this.lstData_SelectedValueChanged);
            // 
            // lstOut
            // 
            this.lstOut.FormattingEnabled = true;
            resources.ApplyResources(this.lstOut, "lstOut");
            this.lstOut.Name = "lstOut";
            this.lstOut.SelectedValueChanged += new System.EventHandler(this.lstOut_SelectedValueChanged);
            // 
            // txtExpression
            // 
            resources.ApplyResources(this.txtExpression, "txtExpression");
            this.txtExpression.Name = "txtExpression";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.rdoExpression);
            this.groupBox3.Controls.Add(this.rdoSum);
            this.groupBox3.Controls.Add(this.rdoEqualAll);
            this.groupBox3.Controls.Add(this.rdoEqualParent);
            this.groupBox3.Controls.Add(this.rdoEqual);
            this.groupBox3.Controls.Add(this.rdoClass);
            this.groupBox3.Controls.Add(this.rdoLine);
            this.groupBox3.Controls.Add(this.rdoNone);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rdoExpression
            // 
            resources.ApplyResources(this.rdoExpression, "rdoExpression");
            this.rdoExpression.Name = "rdoExpression";
            this.rdoExpression.TabStop = true;
            this.rdoExpression.UseVisualStyleBackColor = true;
            this.rdoExpression.CheckedChanged += new System.EventHandler(this.rdoExpression_CheckedChanged);
            // 
            // rdoSum
            // 
            resources.ApplyResources(this.rdoSum, "rdoSum");
            this.rdoSum.Name = "rdoSum";
            this.rdoSum.TabStop = true;
            this.rdoSum.UseVisualStyleBackColor = true;
            this.rdoSum.CheckedChanged += new System.EventHandler(this.rdoSum_CheckedChanged);
            // 
            // rdoEqualAll
            // 
            resources.ApplyResources(this.rdoEqualAll, "rdoEqualAll");
            this.rdoEqualAll.Name = "rdoEqualAll";
            this.rdoEqualAll.TabStop = true;
            this.rdoEqualAll.UseVisualStyleBackColor = true;
            this.rdoEqualAll.CheckedChanged += new System.EventHandler(this.rdoEqualAll_CheckedChanged);
            // 
            // rdoEqualParent
            // 
            resources.ApplyResources(this.rdoEqualParent, "rdoEqualParent");
            this.rdoEqualParent.Name = "rdoEqualParent";
            this.rdoEqualParent.TabStop = true;
            this.rdoEqualParent.UseVisualStyleBackColor = true;
            this.rdoEqualParent.CheckedChanged += new System.EventHandler(this.rdoEqualParent_CheckedChanged);
            // 
            // rdoEqual
            // 
            resources.ApplyResources(this.rdoEqual, "rdoEqual");
            this.rdoEqual.Name = "rdoEqual";
            this.rdoEqual.TabStop = true;
            this.rdoEqual.UseVisualStyleBackColor = true;
            this.rdoEqual.CheckedChanged += new System.EventHandler(this.rdoEqual_CheckedChanged);
            // 
            // rdoClass
            // 
            resources.ApplyResources(this.rdoClass, "rdoClass");
            this.rdoClass.Name = "rdoClass";
            this.rdoClass.TabStop = true;
            this.rdoClass.UseVisualStyleBackColor = true;
            this.rdoClass.CheckedChanged += new System.EventHandler(this.rdoClass_CheckedChanged);
            // 
            // rdoLine
            // 
            resources.ApplyResources(this.rdoLine, "rdoLine");
            this.rdoLine.Name = "rdoLine";
            this.rdoLine.TabStop = true;
            this.rdoLine.UseVisualStyleBackColor = true;
            this.rdoLine.CheckedChanged += new System.EventHandler(this.rdoLine_CheckedChanged);
            // 
            // rdoNone
            // 
            resources.ApplyResources(this.rdoNone, "rdoNone");
            this.rdoNone.Name = "rdoNone";
            this.rdoNone.TabStop = true;
            this.rdoNone.UseVisualStyleBackColor = true;
            this.rdoNone.CheckedChanged += new System.EventHandler(this.rdoNone_CheckedChanged);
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStatistical";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStatistical_FormClosing);
            this.Load += new System.EventHandler(this.FormStatistical_Load);
            this.SizeChanged += new System.EventHandler(this.FormStatistical_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboChild;
        private System.Windows.Forms.ComboBox comboParent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtExpression;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoExpression;
        private System.Windows.Forms.RadioButton rdoSum;
        private System.Windows.Forms.RadioButton rdoEqualAll;
        private System.Windows.Forms.RadioButton rdoEqualParent;
        private System.Windows.Forms.RadioButton rdoEqual;
        private System.Windows.Forms.RadioButton rdoClass;
        private System.Windows.Forms.RadioButton rdoLine;
        private System.Windows.Forms.RadioButton rdoNone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnUse;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListBox lstData;
        private System.Windows.Forms.ListBox lstOut;
    }
}
