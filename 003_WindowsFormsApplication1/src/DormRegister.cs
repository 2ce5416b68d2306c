/*
 * A Windows Forms dialog that registers a row from DB_StuInfo into a room in DB_DormRegister. On
 * load it lists each DB_StuInfo row that has no DB_DormRegister entry and fills the area combo
 * with the distinct areas. Selecting a list row copies it into the labels and enables the area
 * combo, and each combo's SelectedIndexChanged handler queries the next level: area, then building
 * numbers, then rooms with free beds, then the remaining bed count. The confirm button inserts one
 * DB_DormRegister row and then reruns the load handler to refresh everything. All queries share
 * the dataReader field and DBHelper.connection, which are closed after each read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class DormRegister : Form
    {
        /// <summary>
        /// Shared by every query handler; each handler closes it before returning, so only one
        /// reader is open at a time.
        /// </summary>
        System.Data.SqlClient.SqlDataReader dataReader;
        public DormRegister()
        {
            InitializeComponent();
        }
        /* 初始控件状态 */
        private void FormState()
        {
            // Clearing a previous area selection raises cboBuildArea_SelectedIndexChanged, which
            // enables cboBuildNo, so the disabling lines must come after this one to take effect.
            this.cboBuildArea.SelectedIndex = -1;
            this.cboBuildArea.Enabled = false;
            this.cboDormNo.Enabled = false;
            this.cboBuildNo.Enabled = false;
            this.dLblStuNo.Text = "";
            this.dLblStuName.Text = "";
            this.dLblStuSex.Text = "";
            this.dLblstuDepart.Text = "";
            this.dLblStuPro.Text = "";
            this.dLblBenNumLeft.Text = "";

        }

        /* 数据合法性验证 */
        private bool IsValidataInput()
        {
            // Fields are checked top-down and the first empty one stops the check, so the user
            // sees at most one message per click.
            if (this.cboBuildArea.Text == "")
            {
                MessageBox.Show("请选择地理区域！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (this.cboBuildNo.Text == "")
            {
                MessageBox.Show("请选择客房楼号！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (this.cboDormNo.Text == "")
            {
                MessageBox.Show("请选择客房号码！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;

            }
            return true;
        }

        private void DormRegister_Load(object sender, EventArgs e)
        {
            // Also called from btnEnter_Click as a full refresh, so it must clear the list and the
            // area items before refilling them.
            FormState();
            lvDormRegister.Items.Clear();
            cboBuildArea.Items.Clear();
            // NOT EXISTS keeps only rows with no DB_DormRegister entry for the same stuNo, so a
            // row drops out of this list once it is registered.
            String sql = "select stuNo, stuName, stuSex, stuDepart, stuPro from DB_StuInfo where not exists (select * from DB_DormRegister where stuNo = DB_StuInfo.stuNo)";
            try
            {
                dataReader = DBHelper.GetResult(sql);
                while (dataReader.Read())
                {
                    ListViewItem lvitem = new ListViewItem();
                    lvitem.SubItems.Clear();
                    // Sub-items are added in the same order as the five list columns;
                    // lvDormRegister_ItemSelectionChanged reads them back by index 0 to 4.
                    lvitem.SubItems[0].Text = dataReader["stuNo"].ToString();
                    lvitem.SubItems.Add(dataReader["stuName"].ToString());
                    lvitem.SubItems.Add(dataReader["stuSex"].ToString());
                    lvitem.SubItems.Add(dataReader["stuDepart"].ToString());
                    lvitem.SubItems.Add(dataReader["stuPro"].ToString());

                    lvDormRegister.Items.Add(lvitem);
                }
                dataReader.Close();
                // The connection is closed between the two reads; the finally block closes it
                // again if either read throws.
                DBHelper.connection.Close();

                // DISTINCT makes each area appear once in the combo even when several buildings
                // share it.
                dataReader = DBHelper.GetResult("select distinct buildArea from DB_BuildInfo");
                while (dataReader.Read())
                {
                    cboBuildArea.Items.Add(dataReader["buildArea"].ToString());

                }
                dataReader.Close();
            }
            finally
            {
                DBHelper.connection.Close();
            }

        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            DialogResult result;
            String sql;
            int intResult;

            // A list row must be selected before the combo checks run, because the insert takes
            // the key from dLblStuNo.
            if (lvDormRegister.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要为其分配客房的顾客信息！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            else if (IsValidataInput()==true)
            {
                result = MessageBox.Show("您确定该顾客入住该客房吗？", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    sql = "insert into DB_DormRegister(stuNo,buildArea,buildNo,dormNo) values('{0}','{1}',{2},{3})";
                    // Quoted values have their single quotes doubled, for example area A'1 becomes
                    // 'A''1'. Building and room numbers pass through Convert.ToInt32 and are
                    // written unquoted.
                    sql = String.Format(sql, dLblStuNo.Text.Replace("'", "''"), cboBuildArea.Text.Replace("'", "''"), Convert.ToInt32(cboBuildNo.Text), Convert.ToInt32(cboDormNo.Text));

                    try
                    {
                        intResult = DBHelper.GetDsqlResult(sql);
                        // Registration counts as successful only when GetDsqlResult returns
                        // exactly 1.
                        if (intResult == 1)
                        {
                            MessageBox.Show("该顾客信息登记成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("该顾客信息登记失败，请重新操作！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        DBHelper.connection.Close();
                        // Runs after both success and failure. The reload removes a newly
                        // registered row from the list, and FormState resets the combos.
                        DormRegister_Load(sender, e);
                    }

                }

            }
        }
        /* 关闭窗口 */
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void lvDormRegister_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // With MultiSelect off, moving to another row also raises a deselect event for the old
            // row, which resets the form through FormState. Only the area combo is enabled here;
            // the later combos are enabled by the cascading handlers.
            if (e.IsSelected)
            {
                cboBuildArea.Enabled = true;
                dLblStuNo.Text = e.Item.SubItems[0].Text;
                dLblStuName.Text = e.Item.SubItems[1].Text;
                dLblStuSex.Text = e.Item.SubItems[2].Text;
                dLblstuDepart.Text = e.Item.SubItems[3].Text;
                dLblStuPro.Text = e.Item.SubItems[4].Text;
            }
            else
            {
                FormState();
            }
        }

        private void cboBuildArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are cleared first so that choosing another area replaces the building numbers
            // instead of appending to them.
            cboBuildNo.Items.Clear();
            cboBuildNo.Enabled = true;
            String sql = String.Format("select buildNo from DB_BuildInfo where buildArea = '{0}' order by buildNo", cboBuildArea.Text.Replace("'", "''"));
            try
            {
                dataReader = DBHelper.GetResult(sql);
                while (dataReader.Read())
                {
                    cboBuildNo.Items.Add(dataReader["buildNo"].ToString());
                }
                dataReader.Close();
            }
            finally
            {
                DBHelper.connection.Close();
            }
        }

        private void cboBuildNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboDormNo.Items.Clear();
            
            // For each room, the subquery counts its DB_DormRegister rows. Only rooms whose bedNum
            // exceeds that count are listed: with bedNum 4, three registrations leaves 1 and the
            // room is listed, while four leaves 0 and it is excluded.
            String sql = String.Format(@"select a.* from DB_DormInfo a
                        where a.bedNum - (select count(*) from DB_DormRegister where buildArea = a.buildArea
                            and buildNo = a.buildNo and dormNo = a.dormNo) > 0 and a.buildArea = '{0}' and a.buildNo = {1}",cboBuildArea.Text.Replace("'", "''"), Convert.ToInt32(cboBuildNo.Text));
            try
            {
                dataReader = DBHelper.GetResult(sql);
                while (dataReader.Read())
                {
                    cboDormNo.Items.Add(dataReader["dormNo"].ToString());
                }
                dataReader.Close();
                // The room combo is enabled only after its list loaded without an exception.
                cboDormNo.Enabled = true;
            }
            finally
            {
                DBHelper.connection.Close();
            }
        }

        private void cboDormNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // Uses the same free-bed filter narrowed to one room and returns the difference as
            // bedNumLeft. If the room has filled up meanwhile, no row comes back and the label
            // keeps its previous text.
            String sql = String.Format(@"select a.*,bedNumLeft = a.bedNum - (select count(*) from DB_DormRegister where buildArea = a.buildArea
                and buildNo = a.buildNo and dormNo = a.dormNo) from DB_DormInfo a
                        where a.bedNum - (select count(*) from DB_DormRegister where buildArea = a.buildArea
                            and buildNo = a.buildNo and dormNo = a.dormNo) > 0 and a.buildArea = '{0}' and a.buildNo = {1} and a.dormNo = {2}", cboBuildArea.Text.Replace("'", "''"),Convert.ToInt32(cboBuildNo.Text),Convert.ToInt32(cboDormNo.Text));
            try
            {
                dataReader = DBHelper.GetResult(sql);
                if (dataReader.Read())
                {
                    dLblBenNumLeft.Text = dataReader["bedNumLeft"].ToString();
                }
                dataReader.Close();
            }
            finally
            {
                DBHelper.connection.Close();
            }
        }

        /// <summary>
        /// Disposed only through Dispose(true).
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout, makes the list single-select with full-row selection, and wires the
        /// Load, selection, combo and button handlers that drive the flow above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvDormRegister = new System.Windows.Forms.ListView();
            this.stuNo = new System.Windows.Forms.ColumnHeader();
            this.stuName = new System.Windows.Forms.ColumnHeader();
            this.stuSex = new System.Windows.Forms.ColumnHeader();
            this.stuDepart = new System.Windows.Forms.ColumnHeader();
            this.stuPro = new System.Windows.Forms.ColumnHeader();
            this.dLblBenNumLeft = new System.Windows.Forms.Label();
            this.lblBedNumLeft = new System.Windows.Forms.Label();
            this.cboBuildNo = new System.Windows.Forms.ComboBox();
            this.lblBuildArea = new System.Windows.Forms.Label();
            this.lblBuildNo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDormNo = new System.Windows.Forms.Label();
            this.cboDormNo = new System.Windows.Forms.ComboBox();
            this.cboBuildArea = new System.Windows.Forms.ComboBox();
            this.dLblstuDepart = new System.Windows.Forms.Label();
            this.dLblStuName = new System.Windows.Forms.Label();
            this.dLblStuPro = new System.Windows.Forms.Label();
            this.lblStuPro = new System.Windows.Forms.Label();
            this.lblStuDepart = new System.Windows.Forms.Label();
            this.lblStuName = new System.Windows.Forms.Label();
            this.dLblStuSex = new System.Windows.Forms.Label();
            this.dLblStuNo = new System.Windows.Forms.Label();
            this.lblStuSex = new System.Windows.Forms.Label();
            this.lblStuNo = new System.Windows.Forms.Label();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lvDormRegister);
            this.panel1.Location = new System.Drawing.Point(13, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(445, 224);
            this.panel1.TabIndex = 4;
            // 
            // lvDormRegister
            // 
            this.lvDormRegister.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvDormRegister.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.stuNo,
            this.stuName,
            this.stuSex,
            this.stuDepart,
            this.stuPro});
            this.lvDormRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDormRegister.FullRowSelect = true;
            this.lvDormRegister.GridLines = true;
            this.lvDormRegister.HideSelection = false;
            this.lvDormRegister.Location = new System.Drawing.Point(0, 0);
            this.lvDormRegister.MultiSelect = false;
            this.lvDormRegister.Name = "lvDormRegister";
            this.lvDormRegister.Size = new System.Drawing.Size(445, 224);
            this.lvDormRegister.TabIndex = 0;
            this.lvDormRegister.TabStop = false;
            this.lvDormRegister.UseCompatibleStateImageBehavior = false;
            this.lvDormRegister.View = System.Windows.Forms.View.Details;
            this.lvDormRegister.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvDormRegister_ItemSelectionChanged);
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
            this.stuSex.Width = 47;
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
            // dLblBenNumLeft
            // 
            this.dLblBenNumLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dLblBenNumLeft.Location = new System.Drawing.Point(331, 101);
            this.dLblBenNumLeft.Name = "dLblBenNumLeft";
            this.dLblBenNumLeft.Size = new System.Drawing.Size(39, 20);
            this.dLblBenNumLeft.TabIndex = 3;
            this.dLblBenNumLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBedNumLeft
            // 
            this.lblBedNumLeft.AutoSize = true;
            this.lblBedNumLeft.Location = new System.Drawing.Point(248, 107);
            this.lblBedNumLeft.Name = "lblBedNumLeft";
            this.lblBedNumLeft.Size = new System.Drawing.Size(77, 12);
            this.lblBedNumLeft.TabIndex = 39;
            this.lblBedNumLeft.Text = "剩余床位数：";
            // 
            // cboBuildNo
            // 
            this.cboBuildNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildNo.FormattingEnabled = true;
            this.cboBuildNo.Location = new System.Drawing.Point(331, 51);
            this.cboBuildNo.Name = "cboBuildNo";
            this.cboBuildNo.Size = new System.Drawing.Size(67, 20);
            this.cboBuildNo.TabIndex = 1;
            this.cboBuildNo.SelectedIndexChanged += new System.EventHandler(this.cboBuildNo_SelectedIndexChanged);
            // 
            // lblBuildArea
            // 
            this.lblBuildArea.AutoSize = true;
            this.lblBuildArea.Location = new System.Drawing.Point(248, 29);
            this.lblBuildArea.Name = "lblBuildArea";
            this.lblBuildArea.Size = new System.Drawing.Size(65, 12);
            this.lblBuildArea.TabIndex = 34;
            this.lblBuildArea.Text = "地理区域：";
            // 
            // lblBuildNo
            // 
            this.lblBuildNo.AutoSize = true;
            this.lblBuildNo.Location = new System.Drawing.Point(248, 55);
            this.lblBuildNo.Name = "lblBuildNo";
            this.lblBuildNo.Size = new System.Drawing.Size(65, 12);
            this.lblBuildNo.TabIndex = 37;
            this.lblBuildNo.Text = "客房楼号：";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.dLblBenNumLeft);
            this.groupBox1.Controls.Add(this.lblBedNumLeft);
            this.groupBox1.Controls.Add(this.cboBuildNo);
            this.groupBox1.Controls.Add(this.lblBuildArea);
            this.groupBox1.Controls.Add(this.lblBuildNo);
            this.groupBox1.Controls.Add(this.lblDormNo);
            this.groupBox1.Controls.Add(this.cboDormNo);
            this.groupBox1.Controls.Add(this.cboBuildArea);
            this.groupBox1.Controls.Add(this.dLblstuDepart);
            this.groupBox1.Controls.Add(this.dLblStuName);
            this.groupBox1.Controls.Add(this.dLblStuPro);
            this.groupBox1.Controls.Add(this.lblStuPro);
            this.groupBox1.Controls.Add(this.lblStuDepart);
            this.groupBox1.Controls.Add(this.lblStuName);
            this.groupBox1.Controls.Add(this.dLblStuSex);
            this.groupBox1.Controls.Add(this.dLblStuNo);
            this.groupBox1.Controls.Add(this.lblStuSex);
            this.groupBox1.Controls.Add(this.lblStuNo);
            this.groupBox1.Location = new System.Drawing.Point(13, 240);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 161);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "信息登记";
            // 
            // lblDormNo
            // 
            this.lblDormNo.AutoSize = true;
            this.lblDormNo.Location = new System.Drawing.Point(248, 81);
            this.lblDormNo.Name = "lblDormNo";
            this.lblDormNo.Size = new System.Drawing.Size(53, 12);
            this.lblDormNo.TabIndex = 38;
            this.lblDormNo.Text = "客房号：";
            // 
            // cboDormNo
            // 
            this.cboDormNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDormNo.FormattingEnabled = true;
            this.cboDormNo.Location = new System.Drawing.Point(331, 76);
            this.cboDormNo.Name = "cboDormNo";
            this.cboDormNo.Size = new System.Drawing.Size(67, 20);
            this.cboDormNo.TabIndex = 2;
            this.cboDormNo.SelectedIndexChanged += new System.EventHandler(this.cboDormNo_SelectedIndexChanged);
            // 
            // cboBuildArea
            // 
            this.cboBuildArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildArea.FormattingEnabled = true;
            this.cboBuildArea.Location = new System.Drawing.Point(331, 26);
            this.cboBuildArea.Name = "cboBuildArea";
            this.cboBuildArea.Size = new System.Drawing.Size(67, 20);
            this.cboBuildArea.TabIndex = 0;
            this.cboBuildArea.SelectedIndexChanged += new System.EventHandler(this.cboBuildArea_SelectedIndexChanged);
            // 
            // dLblstuDepart
            // 
            this.dLblstuDepart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dLblstuDepart.Location = new System.Drawing.Point(107, 103);
            this.dLblstuDepart.Name = "dLblstuDepart";
            this.dLblstuDepart.Size = new System.Drawing.Size(119, 20);
            this.dLblstuDepart.TabIndex = 7;
            this.dLblstuDepart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dLblStuName
            // 
            this.dLblStuName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dLblStuName.Location = new System.Drawing.Point(107, 51);
            this.dLblStuName.Name = "dLblStuName";
            this.dLblStuName.Size = new System.Drawing.Size(57, 20);
            this.dLblStuName.TabIndex = 5;
            this.dLblStuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dLblStuPro
            // 
            this.dLblStuPro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dLblStuPro.Location = new System.Drawing.Point(107, 129);
            this.dLblStuPro.Name = "dLblStuPro";
            this.dLblStuPro.Size = new System.Drawing.Size(107, 20);
            this.dLblStuPro.TabIndex = 8;
            this.dLblStuPro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStuPro
            // 
            this.lblStuPro.AutoSize = true;
            this.lblStuPro.Location = new System.Drawing.Point(46, 133);
            this.lblStuPro.Name = "lblStuPro";
            this.lblStuPro.Size = new System.Drawing.Size(41, 12);
            this.lblStuPro.TabIndex = 29;
            this.lblStuPro.Text = "电话：";
            // 
            // lblStuDepart
            // 
            this.lblStuDepart.AutoSize = true;
            this.lblStuDepart.Location = new System.Drawing.Point(46, 107);
            this.lblStuDepart.Name = "lblStuDepart";
            this.lblStuDepart.Size = new System.Drawing.Size(65, 12);
            this.lblStuDepart.TabIndex = 28;
            this.lblStuDepart.Text = "联系方式：";
            // 
            // lblStuName
            // 
            this.lblStuName.AutoSize = true;
            this.lblStuName.Location = new System.Drawing.Point(46, 55);
            this.lblStuName.Name = "lblStuName";
            this.lblStuName.Size = new System.Drawing.Size(41, 12);
            this.lblStuName.TabIndex = 27;
            this.lblStuName.Text = "姓名：";
            // 
            // dLblStuSex
            // 
            this.dLblStuSex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dLblStuSex.Location = new System.Drawing.Point(107, 77);
            this.dLblStuSex.Name = "dLblStuSex";
            this.dLblStuSex.Size = new System.Drawing.Size(37, 20);
            this.dLblStuSex.TabIndex = 6;
            this.dLblStuSex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dLblStuNo
            // 
            this.dLblStuNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dLblStuNo.Location = new System.Drawing.Point(107, 25);
            this.dLblStuNo.Name = "dLblStuNo";
            this.dLblStuNo.Size = new System.Drawing.Size(79, 20);
            this.dLblStuNo.TabIndex = 4;
            this.dLblStuNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStuSex
            // 
            this.lblStuSex.AutoSize = true;
            this.lblStuSex.Location = new System.Drawing.Point(46, 81);
            this.lblStuSex.Name = "lblStuSex";
            this.lblStuSex.Size = new System.Drawing.Size(41, 12);
            this.lblStuSex.TabIndex = 24;
            this.lblStuSex.Text = "性别：";
            // 
            // lblStuNo
            // 
            this.lblStuNo.AutoSize = true;
            this.lblStuNo.Location = new System.Drawing.Point(46, 29);
            this.lblStuNo.Name = "lblStuNo";
            this.lblStuNo.Size = new System.Drawing.Size(41, 12);
            this.lblStuNo.TabIndex = 23;
            this.lblStuNo.Text = "编号：";
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(309, 407);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(67, 22);
            this.btnEnter.TabIndex = 2;
            this.btnEnter.Text = "入住";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(391, 407);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(67, 22);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DormRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 439);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.btnClose);
            this.Name = "DormRegister";
            this.Text = "DormRegister";
            this.Load += new System.EventHandler(this.DormRegister_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its column order (stuNo, stuName, stuSex, stuDepart, stuPro) matches the sub-item order
        /// filled in DormRegister_Load.
        /// </summary>
        private System.Windows.Forms.ListView lvDormRegister;
        private System.Windows.Forms.ColumnHeader stuNo;
        private System.Windows.Forms.ColumnHeader stuName;
        private System.Windows.Forms.ColumnHeader stuSex;
        private System.Windows.Forms.ColumnHeader stuDepart;
        private System.Windows.Forms.ColumnHeader stuPro;
        /// <summary>
        /// Labels prefixed dLbl show values that FormState clears; those prefixed lbl are fixed
        /// captions.
        /// </summary>
        private System.Windows.Forms.Label dLblBenNumLeft;
        private System.Windows.Forms.Label lblBedNumLeft;
        private System.Windows.Forms.ComboBox cboBuildNo;
        private System.Windows.Forms.Label lblBuildArea;
        private System.Windows.Forms.Label lblBuildNo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDormNo;
        private System.Windows.Forms.ComboBox cboDormNo;
        private System.Windows.Forms.ComboBox cboBuildArea;
        private System.Windows.Forms.Label dLblstuDepart;
        private System.Windows.Forms.Label dLblStuName;
        private System.Windows.Forms.Label dLblStuPro;
        private System.Windows.Forms.Label lblStuPro;
        private System.Windows.Forms.Label lblStuDepart;
        private System.Windows.Forms.Label lblStuName;
        private System.Windows.Forms.Label dLblStuSex;
        private System.Windows.Forms.Label dLblStuNo;
        private System.Windows.Forms.Label lblStuSex;
        private System.Windows.Forms.Label lblStuNo;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnClose;
    }
}
