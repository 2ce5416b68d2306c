namespace WindowsFormsApplication1
{
    partial class DormRepair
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboBuildNo = new System.Windows.Forms.ComboBox();
            this.cboBuildArea = new System.Windows.Forms.ComboBox();
            this.dtpRepairTime = new System.Windows.Forms.DateTimePicker();
            this.cboDormNo = new System.Windows.Forms.ComboBox();
            this.txtDormJob = new System.Windows.Forms.TextBox();
            this.lblRepairTime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDormNo = new System.Windows.Forms.Label();
            this.lblBuildNo = new System.Windows.Forms.Label();
            this.lblBuildArea = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboBuildNo);
            this.groupBox1.Controls.Add(this.cboBuildArea);
            this.groupBox1.Controls.Add(this.dtpRepairTime);
            this.groupBox1.Controls.Add(this.cboDormNo);
            this.groupBox1.Controls.Add(this.txtDormJob);
            this.groupBox1.Controls.Add(this.lblRepairTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblDormNo);
            this.groupBox1.Controls.Add(this.lblBuildNo);
            this.groupBox1.Controls.Add(this.lblBuildArea);
            this.groupBox1.Location = new System.Drawing.Point(7, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 194);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报修信息登记";
            // 
            // cboBuildNo
            // 
            this.cboBuildNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildNo.FormattingEnabled = true;
            this.cboBuildNo.Location = new System.Drawing.Point(87, 41);
            this.cboBuildNo.Name = "cboBuildNo";
            this.cboBuildNo.Size = new System.Drawing.Size(67, 20);
            this.cboBuildNo.TabIndex = 1;
            this.cboBuildNo.SelectedIndexChanged += new System.EventHandler(this.cboBuildNo_SelectedIndexChanged);
            // 
            // cboBuildArea
            // 
            this.cboBuildArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildArea.FormattingEnabled = true;
            this.cboBuildArea.Location = new System.Drawing.Point(87, 15);
            this.cboBuildArea.Name = "cboBuildArea";
            this.cboBuildArea.Size = new System.Drawing.Size(67, 20);
            this.cboBuildArea.TabIndex = 0;
            this.cboBuildArea.SelectedIndexChanged += new System.EventHandler(this.cboBuildArea_SelectedIndexChanged);
            // 
            // dtpRepairTime
            // 
            this.dtpRepairTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRepairTime.Location = new System.Drawing.Point(87, 93);
            this.dtpRepairTime.Name = "dtpRepairTime";
            this.dtpRepairTime.Size = new System.Drawing.Size(83, 21);
            this.dtpRepairTime.TabIndex = 3;
            // 
            // cboDormNo
            // 
            this.cboDormNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDormNo.FormattingEnabled = true;
            this.cboDormNo.Location = new System.Drawing.Point(87, 67);
            this.cboDormNo.Name = "cboDormNo";
            this.cboDormNo.Size = new System.Drawing.Size(51, 20);
            this.cboDormNo.TabIndex = 2;
            // 
            // txtDormJob
            // 
            this.txtDormJob.Location = new System.Drawing.Point(85, 120);
            this.txtDormJob.Multiline = true;
            this.txtDormJob.Name = "txtDormJob";
            this.txtDormJob.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDormJob.Size = new System.Drawing.Size(158, 59);
            this.txtDormJob.TabIndex = 4;
            // 
            // lblRepairTime
            // 
            this.lblRepairTime.AutoSize = true;
            this.lblRepairTime.Location = new System.Drawing.Point(14, 92);
            this.lblRepairTime.Name = "lblRepairTime";
            this.lblRepairTime.Size = new System.Drawing.Size(65, 12);
            this.lblRepairTime.TabIndex = 65;
            this.lblRepairTime.Text = "登记时间：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 64;
            this.label2.Text = "报修信息：";
            // 
            // lblDormNo
            // 
            this.lblDormNo.AutoSize = true;
            this.lblDormNo.Location = new System.Drawing.Point(14, 68);
            this.lblDormNo.Name = "lblDormNo";
            this.lblDormNo.Size = new System.Drawing.Size(53, 12);
            this.lblDormNo.TabIndex = 61;
            this.lblDormNo.Text = "客房号：";
            // 
            // lblBuildNo
            // 
            this.lblBuildNo.AutoSize = true;
            this.lblBuildNo.Location = new System.Drawing.Point(14, 44);
            this.lblBuildNo.Name = "lblBuildNo";
            this.lblBuildNo.Size = new System.Drawing.Size(65, 12);
            this.lblBuildNo.TabIndex = 60;
            this.lblBuildNo.Text = "客房楼号：";
            // 
            // lblBuildArea
            // 
            this.lblBuildArea.AutoSize = true;
            this.lblBuildArea.Location = new System.Drawing.Point(14, 20);
            this.lblBuildArea.Name = "lblBuildArea";
            this.lblBuildArea.Size = new System.Drawing.Size(65, 12);
            this.lblBuildArea.TabIndex = 59;
            this.lblBuildArea.Text = "地理区域：";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(54, 220);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(67, 22);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "登记";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(149, 220);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(67, 22);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "关闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // DormRepair
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 254);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnExit);
            this.Name = "DormRepair";
            this.Text = "DormRepair";
            this.Load += new System.EventHandler(this.DormRepair_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboBuildNo;
        private System.Windows.Forms.ComboBox cboBuildArea;
        private System.Windows.Forms.DateTimePicker dtpRepairTime;
        private System.Windows.Forms.ComboBox cboDormNo;
        private System.Windows.Forms.TextBox txtDormJob;
        private System.Windows.Forms.Label lblRepairTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDormNo;
        private System.Windows.Forms.Label lblBuildNo;
        private System.Windows.Forms.Label lblBuildArea;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnExit;
    }
}
