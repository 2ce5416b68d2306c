namespace WindowsFormsApplication1
{
    partial class InfoSearch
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
            this.dCboDormNo = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.dCboBuildNo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dCboBuildArea = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvStuInfoSearch = new System.Windows.Forms.ListView();
            this.buildArea = new System.Windows.Forms.ColumnHeader();
            this.buildNo = new System.Windows.Forms.ColumnHeader();
            this.dormNo = new System.Windows.Forms.ColumnHeader();
            this.stuNo = new System.Windows.Forms.ColumnHeader();
            this.stuName = new System.Windows.Forms.ColumnHeader();
            this.stuSex = new System.Windows.Forms.ColumnHeader();
            this.stuTime = new System.Windows.Forms.ColumnHeader();
            this.stuDepart = new System.Windows.Forms.ColumnHeader();
            this.stuPro = new System.Windows.Forms.ColumnHeader();
            this.stuElse = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dCboDormNo
            // 
            this.dCboDormNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dCboDormNo.FormattingEnabled = true;
            this.dCboDormNo.Location = new System.Drawing.Point(386, 19);
            this.dCboDormNo.Name = "dCboDormNo";
            this.dCboDormNo.Size = new System.Drawing.Size(67, 20);
            this.dCboDormNo.TabIndex = 32;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dCboDormNo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.dCboBuildNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.dCboBuildArea);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(663, 57);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选择查询条件";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(324, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 31;
            this.label3.Text = "客房号：";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(546, 17);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(67, 22);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dCboBuildNo
            // 
            this.dCboBuildNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dCboBuildNo.FormattingEnabled = true;
            this.dCboBuildNo.Location = new System.Drawing.Point(248, 19);
            this.dCboBuildNo.Name = "dCboBuildNo";
            this.dCboBuildNo.Size = new System.Drawing.Size(67, 20);
            this.dCboBuildNo.TabIndex = 1;
            this.dCboBuildNo.SelectedIndexChanged += new System.EventHandler(this.dCboBuildNo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "地理区域：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(468, 17);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(67, 22);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dCboBuildArea
            // 
            this.dCboBuildArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dCboBuildArea.FormattingEnabled = true;
            this.dCboBuildArea.Location = new System.Drawing.Point(98, 19);
            this.dCboBuildArea.Name = "dCboBuildArea";
            this.dCboBuildArea.Size = new System.Drawing.Size(67, 20);
            this.dCboBuildArea.TabIndex = 0;
            this.dCboBuildArea.SelectedIndexChanged += new System.EventHandler(this.dCboBuildArea_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(174, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "客房楼号：";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lvStuInfoSearch);
            this.panel1.Location = new System.Drawing.Point(12, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(663, 369);
            this.panel1.TabIndex = 3;
            // 
            // lvStuInfoSearch
            // 
            this.lvStuInfoSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvStuInfoSearch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.buildArea,
            this.buildNo,
            this.dormNo,
            this.stuNo,
            this.stuName,
            this.stuSex,
            this.stuTime,
            this.stuDepart,
            this.stuPro,
            this.stuElse});
            this.lvStuInfoSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvStuInfoSearch.FullRowSelect = true;
            this.lvStuInfoSearch.GridLines = true;
            this.lvStuInfoSearch.Location = new System.Drawing.Point(0, 0);
            this.lvStuInfoSearch.MultiSelect = false;
            this.lvStuInfoSearch.Name = "lvStuInfoSearch";
            this.lvStuInfoSearch.Size = new System.Drawing.Size(663, 369);
            this.lvStuInfoSearch.TabIndex = 0;
            this.lvStuInfoSearch.TabStop = false;
            this.lvStuInfoSearch.UseCompatibleStateImageBehavior = false;
            this.lvStuInfoSearch.View = System.Windows.Forms.View.Details;
            // 
            // buildArea
            // 
            this.buildArea.Text = "地理区域";
            this.buildArea.Width = 73;
            // 
            // buildNo
            // 
            this.buildNo.Text = "客房楼号";
            this.buildNo.Width = 73;
            // 
            // dormNo
            // 
            this.dormNo.Text = "客房号";
            // 
            // stuNo
            // 
            this.stuNo.Text = "编号";
            this.stuNo.Width = 73;
            // 
            // stuName
            // 
            this.stuName.Text = "姓名";
            // 
            // stuSex
            // 
            this.stuSex.Text = "性别";
            // 
            // stuTime
            // 
            this.stuTime.Text = "入住时间 ";
            this.stuTime.Width = 103;
            // 
            // stuDepart
            // 
            this.stuDepart.Text = "联系方式";
            this.stuDepart.Width = 121;
            // 
            // stuPro
            // 
            this.stuPro.Text = "电话";
            this.stuPro.Width = 121;
            // 
            // stuElse
            // 
            this.stuElse.Text = "备注";
            this.stuElse.Width = 137;
            // 
            // InfoSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 456);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "InfoSearch";
            this.Text = "StuInfoSearch";
            this.Load += new System.EventHandler(this.StuInfoSearch_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox dCboDormNo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox dCboBuildNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox dCboBuildArea;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lvStuInfoSearch;
        private System.Windows.Forms.ColumnHeader buildArea;
        private System.Windows.Forms.ColumnHeader buildNo;
        private System.Windows.Forms.ColumnHeader dormNo;
        private System.Windows.Forms.ColumnHeader stuNo;
        private System.Windows.Forms.ColumnHeader stuName;
        private System.Windows.Forms.ColumnHeader stuSex;
        private System.Windows.Forms.ColumnHeader stuTime;
        private System.Windows.Forms.ColumnHeader stuDepart;
        private System.Windows.Forms.ColumnHeader stuPro;
        private System.Windows.Forms.ColumnHeader stuElse;
    }
}
