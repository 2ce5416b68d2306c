using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace WindowsFormsApplication1
{
    partial class DormFouls
    {
        private IContainer components = null;

        private GroupBox groupBox1;
        private ComboBox cboBuildNo;
        private ComboBox cboBuildArea;
        private DateTimePicker dtpFoulsTime;
        private ComboBox cboDormNo;
        private TextBox txtDormMsg;
        private Label lblRepairTime;
        private Label label2;
        private Label lblDormNo;
        private Label lblBuildNo;
        private Label lblBuildArea;
        private Button btnAdd;
        private Button btnExit;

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
            this.dtpFoulsTime = new System.Windows.Forms.DateTimePicker();
            this.cboDormNo = new System.Windows.Forms.ComboBox();
            this.txtDormMsg = new System.Windows.Forms.TextBox();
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
            this.groupBox1.Controls.Add(this.dtpFoulsTime);
            this.groupBox1.Controls.Add(this.cboDormNo);
            this.groupBox1.Controls.Add(this.txtDormMsg);
            this.groupBox1.Controls.Add(this.lblRepairTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblDormNo);
            this.groupBox1.Controls.Add(this.lblBuildNo);
            this.groupBox1.Controls.Add(this.lblBuildArea);
            this.groupBox1.Location = new System.Drawing.Point(11, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 201);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "违规记录";
            // 
            // cboBuildNo
            // 
            this.cboBuildNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildNo.FormattingEnabled = true;
            this.cboBuildNo.Location = new System.Drawing.Point(96, 46);
            this.cboBuildNo.Name = "cboBuildNo";
            this.cboBuildNo.Size = new System.Drawing.Size(67, 20);
            this.cboBuildNo.TabIndex = 1;
            this.cboBuildNo.SelectedIndexChanged += new System.EventHandler(this.cboBuildNo_SelectedIndexChanged);
            // 
            // cboBuildArea
            // 
            this.cboBuildArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildArea.FormattingEnabled = true;
            this.cboBuildArea.Location = new System.Drawing.Point(96, 20);
            this.cboBuildArea.Name = "cboBuildArea";
            this.cboBuildArea.Size = new System.Drawing.Size(67, 20);
            this.cboBuildArea.TabIndex = 0;
            this.cboBuildArea.SelectedIndexChanged += new System.EventHandler(this.cboBuildArea_SelectedIndexChanged);
            // 
            // dtpFoulsTime
            // 
            this.dtpFoulsTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFoulsTime.Location = new System.Drawing.Point(96, 98);
            this.dtpFoulsTime.Name = "dtpFoulsTime";
            this.dtpFoulsTime.Size = new System.Drawing.Size(83, 21);
            this.dtpFoulsTime.TabIndex = 3;
            // 
            // cboDormNo
            // 
            this.cboDormNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDormNo.FormattingEnabled = true;
            this.cboDormNo.Location = new System.Drawing.Point(96, 72);
            this.cboDormNo.Name = "cboDormNo";
            this.cboDormNo.Size = new System.Drawing.Size(51, 20);
            this.cboDormNo.TabIndex = 2;
            // 
            // txtDormMsg
            // 
            this.txtDormMsg.Location = new System.Drawing.Point(94, 127);
            this.txtDormMsg.Multiline = true;
            this.txtDormMsg.Name = "txtDormMsg";
            this.txtDormMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDormMsg.Size = new System.Drawing.Size(158, 59);
            this.txtDormMsg.TabIndex = 4;
            // 
            // lblRepairTime
            // 
            this.lblRepairTime.AutoSize = true;
            this.lblRepairTime.Location = new System.Drawing.Point(23, 100);
            this.lblRepairTime.Name = "lblRepairTime";
            this.lblRepairTime.Size = new System.Drawing.Size(65, 12);
            this.lblRepairTime.TabIndex = 65;
            this.lblRepairTime.Text = "登记时间：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 64;
            this.label2.Text = "违规信息：";
            // 
            // lblDormNo
            // 
            this.lblDormNo.AutoSize = true;
            this.lblDormNo.Location = new System.Drawing.Point(23, 75);
            this.lblDormNo.Name = "lblDormNo";
            this.lblDormNo.Size = new System.Drawing.Size(53, 12);
            this.lblDormNo.TabIndex = 61;
            this.lblDormNo.Text = "客房号：";
            // 
            // lblBuildNo
            // 
            this.lblBuildNo.AutoSize = true;
            this.lblBuildNo.Location = new System.Drawing.Point(23, 50);
            this.lblBuildNo.Name = "lblBuildNo";
            this.lblBuildNo.Size = new System.Drawing.Size(65, 12);
            this.lblBuildNo.TabIndex = 60;
            this.lblBuildNo.Text = "客房楼号：";
            // 
            // lblBuildArea
            // 
            this.lblBuildArea.AutoSize = true;
            this.lblBuildArea.Location = new System.Drawing.Point(23, 25);
            this.lblBuildArea.Name = "lblBuildArea";
            this.lblBuildArea.Size = new System.Drawing.Size(65, 12);
            this.lblBuildArea.TabIndex = 59;
            this.lblBuildArea.Text = "地理区域：";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(58, 226);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(67, 22);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "记录";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(154, 226);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(67, 22);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "关闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // DormFouls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 262);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnExit);
            this.Name = "DormFouls";
            this.Text = "DormFouls";
            this.Load += new System.EventHandler(this.DormFouls_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
