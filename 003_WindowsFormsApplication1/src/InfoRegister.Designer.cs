namespace WindowsFormsApplication1
{
    partial class InfoRegister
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

    

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtStuNo = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpStuTime = new System.Windows.Forms.DateTimePicker();
            this.lblStuProfessional = new System.Windows.Forms.Label();
            this.cboStuSex = new System.Windows.Forms.ComboBox();
            this.txtStuName = new System.Windows.Forms.TextBox();
            this.txtStuElse = new System.Windows.Forms.TextBox();
            this.lblStuTime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStuDepartment = new System.Windows.Forms.Label();
            this.lblStuSex = new System.Windows.Forms.Label();
            this.lblStuName = new System.Windows.Forms.Label();
            this.lblStuId = new System.Windows.Forms.Label();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lianxi = new System.Windows.Forms.TextBox();
            this.dianhua = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtStuNo
            // 
            this.txtStuNo.Location = new System.Drawing.Point(88, 17);
            this.txtStuNo.Name = "txtStuNo";
            this.txtStuNo.Size = new System.Drawing.Size(100, 21);
            this.txtStuNo.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dianhua);
            this.groupBox1.Controls.Add(this.lianxi);
            this.groupBox1.Controls.Add(this.txtStuNo);
            this.groupBox1.Controls.Add(this.dtpStuTime);
            this.groupBox1.Controls.Add(this.lblStuProfessional);
            this.groupBox1.Controls.Add(this.cboStuSex);
            this.groupBox1.Controls.Add(this.txtStuName);
            this.groupBox1.Controls.Add(this.txtStuElse);
            this.groupBox1.Controls.Add(this.lblStuTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblStuDepartment);
            this.groupBox1.Controls.Add(this.lblStuSex);
            this.groupBox1.Controls.Add(this.lblStuName);
            this.groupBox1.Controls.Add(this.lblStuId);
            this.groupBox1.Location = new System.Drawing.Point(12, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(261, 260);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "客户基本信息";
            // 
            // dtpStuTime
            // 
            this.dtpStuTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStuTime.Location = new System.Drawing.Point(88, 100);
            this.dtpStuTime.Name = "dtpStuTime";
            this.dtpStuTime.Size = new System.Drawing.Size(83, 21);
            this.dtpStuTime.TabIndex = 3;
            // 
            // lblStuProfessional
            // 
            this.lblStuProfessional.AutoSize = true;
            this.lblStuProfessional.Location = new System.Drawing.Point(15, 157);
            this.lblStuProfessional.Name = "lblStuProfessional";
            this.lblStuProfessional.Size = new System.Drawing.Size(41, 12);
            this.lblStuProfessional.TabIndex = 71;
            this.lblStuProfessional.Text = "电话：";
            // 
            // cboStuSex
            // 
            this.cboStuSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStuSex.FormattingEnabled = true;
            this.cboStuSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cboStuSex.Location = new System.Drawing.Point(88, 73);
            this.cboStuSex.Name = "cboStuSex";
            this.cboStuSex.Size = new System.Drawing.Size(47, 20);
            this.cboStuSex.TabIndex = 2;
            // 
            // txtStuName
            // 
            this.txtStuName.Location = new System.Drawing.Point(88, 45);
            this.txtStuName.Name = "txtStuName";
            this.txtStuName.Size = new System.Drawing.Size(100, 21);
            this.txtStuName.TabIndex = 1;
            // 
            // txtStuElse
            // 
            this.txtStuElse.Location = new System.Drawing.Point(88, 184);
            this.txtStuElse.Multiline = true;
            this.txtStuElse.Name = "txtStuElse";
            this.txtStuElse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStuElse.Size = new System.Drawing.Size(158, 59);
            this.txtStuElse.TabIndex = 6;
            // 
            // lblStuTime
            // 
            this.lblStuTime.AutoSize = true;
            this.lblStuTime.Location = new System.Drawing.Point(15, 103);
            this.lblStuTime.Name = "lblStuTime";
            this.lblStuTime.Size = new System.Drawing.Size(65, 12);
            this.lblStuTime.TabIndex = 69;
            this.lblStuTime.Text = "入住时间：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 67;
            this.label2.Text = "备注：";
            // 
            // lblStuDepartment
            // 
            this.lblStuDepartment.AutoSize = true;
            this.lblStuDepartment.Location = new System.Drawing.Point(15, 130);
            this.lblStuDepartment.Name = "lblStuDepartment";
            this.lblStuDepartment.Size = new System.Drawing.Size(65, 12);
            this.lblStuDepartment.TabIndex = 64;
            this.lblStuDepartment.Text = "联系方式：";
            // 
            // lblStuSex
            // 
            this.lblStuSex.AutoSize = true;
            this.lblStuSex.Location = new System.Drawing.Point(15, 76);
            this.lblStuSex.Name = "lblStuSex";
            this.lblStuSex.Size = new System.Drawing.Size(41, 12);
            this.lblStuSex.TabIndex = 62;
            this.lblStuSex.Text = "性别：";
            // 
            // lblStuName
            // 
            this.lblStuName.AutoSize = true;
            this.lblStuName.Location = new System.Drawing.Point(15, 49);
            this.lblStuName.Name = "lblStuName";
            this.lblStuName.Size = new System.Drawing.Size(41, 12);
            this.lblStuName.TabIndex = 61;
            this.lblStuName.Text = "姓名：";
            // 
            // lblStuId
            // 
            this.lblStuId.AutoSize = true;
            this.lblStuId.Location = new System.Drawing.Point(15, 22);
            this.lblStuId.Name = "lblStuId";
            this.lblStuId.Size = new System.Drawing.Size(41, 12);
            this.lblStuId.TabIndex = 59;
            this.lblStuId.Text = "编号：";
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(58, 285);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(67, 22);
            this.btnEnter.TabIndex = 10;
            this.btnEnter.Text = "确定";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(159, 285);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(67, 22);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "关闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lianxi
            // 
            this.lianxi.Location = new System.Drawing.Point(88, 128);
            this.lianxi.Name = "lianxi";
            this.lianxi.Size = new System.Drawing.Size(131, 21);
            this.lianxi.TabIndex = 72;
            // 
            // dianhua
            // 
            this.dianhua.Location = new System.Drawing.Point(88, 157);
            this.dianhua.Name = "dianhua";
            this.dianhua.Size = new System.Drawing.Size(131, 21);
            this.dianhua.TabIndex = 73;
            // 
            // InfoRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 321);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.btnExit);
            this.Name = "InfoRegister";
            this.Text = "StuInfoRegister";
            this.Load += new System.EventHandler(this.StuInfoRegister_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtStuNo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpStuTime;
        private System.Windows.Forms.Label lblStuProfessional;
        private System.Windows.Forms.ComboBox cboStuSex;
        private System.Windows.Forms.TextBox txtStuName;
        private System.Windows.Forms.TextBox txtStuElse;
        private System.Windows.Forms.Label lblStuTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStuDepartment;
        private System.Windows.Forms.Label lblStuSex;
        private System.Windows.Forms.Label lblStuName;
        private System.Windows.Forms.Label lblStuId;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox dianhua;
        private System.Windows.Forms.TextBox lianxi;
    }
}
