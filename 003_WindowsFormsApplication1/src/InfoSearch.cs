/*
 * Shows customer records joined with their room registrations, filtered by area, building and
 * room. On load the form lists every joined row and fills the area box. Choosing an area loads its
 * buildings, and choosing a building loads its rooms, so the three boxes are filled in that order.
 * btnQuery_Click runs only when all three have a selection, and Refresh restores the unfiltered
 * view. Each query reads through the shared dataReader field and then closes DBHelper's
 * connection.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class InfoSearch : Form
    {
        //读取SQL数据库的类
        System.Data.SqlClient.SqlDataReader dataReader;

        public InfoSearch()
        {
            InitializeComponent();
        }

        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Doubles each single quote, e.g. a'b becomes a''b, so a combo value stays inside its
            // quoted literal.
            return value.Replace("'", "''");
        }

        //设置刷新后窗体状态
        private void FormState()
        {
            // Disabling the building and room boxes forces the area-first order. Clearing a
            // previous area selection fires its handler, which empties the building list.
            dCboBuildNo.Enabled = false;
            dCboDormNo.Enabled = false;
            dCboBuildArea.SelectedIndex = -1;
            lvStuInfoSearch.Items.Clear();
            // The join keeps only customers with a registration matching on stuNo. Style 120 cut
            // to ten characters gives yyyy-mm-dd. The ten selected columns match the ten ListView
            // columns in order.
            string strSql = @"select b.buildArea,b.buildNo,b.dormNo,a.stuNo,a.stuName,a.stuSex,Convert(varchar(10),a.stuTime,120) as stuTime,a.stuDepart,a.stuPro,a.stuElse from DB_StuInfo a,DB_DormRegister b
                where a.stuNo = b.stuNo";
                dataReader = DBHelper.GetResult(strSql);
                while (dataReader.Read())
                {
                    ListViewItem listItem = new ListViewItem();
                    listItem.SubItems.Clear();
                    // The first column becomes the item text, and the other nine are appended as
                    // subitems in select order.
                    listItem.SubItems[0].Text = dataReader[0].ToString();
                    listItem.SubItems.Add(dataReader[1].ToString());
                    listItem.SubItems.Add(dataReader[2].ToString());
                    listItem.SubItems.Add(dataReader[3].ToString());
                    listItem.SubItems.Add(dataReader[4].ToString());
                    listItem.SubItems.Add(dataReader[5].ToString());
                    listItem.SubItems.Add(dataReader[6].ToString());
                    listItem.SubItems.Add(dataReader[7].ToString());
                    listItem.SubItems.Add(dataReader[8].ToString());
                    listItem.SubItems.Add(dataReader[9].ToString());
                    lvStuInfoSearch.Items.Add(listItem);
                }
                dataReader.Close();
                DBHelper.connection.Close();

        }

        //确保有查询条件
        private bool VaildataInput()
        {

            // Checks run area, building, room and stop at the first empty box. All three are
            // drop-down lists, so Text is empty only when nothing is selected.
            if (this.dCboBuildArea.Text == "")
            {
                MessageBox.Show("请选择查询的地理区域！", "操作提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.dCboBuildNo.Text == "")
            {
                MessageBox.Show("请选择查询的宿舍楼号！", "操作提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (this.dCboDormNo.Text == "")
            {
                MessageBox.Show("请选择查询的宿舍号！", "操作提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        //选定了地理区域，楼号才可选
        private void dCboBuildArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Building items are cleared even when the area becomes empty, so an old list does not
            // survive an area change. The box is re-enabled only for a real selection.
            dCboBuildNo.Items.Clear();
            if (this.dCboBuildArea.Text != "")
            {
                this.dCboBuildNo.Enabled = true;
                dataReader = DBHelper.GetResult("select buildNo from DB_BuildInfo where buildArea = '" + SqlText(this.dCboBuildArea.Text) + "'order by buildNo");
                while (dataReader.Read())
                {
                    this.dCboBuildNo.Items.Add(dataReader["buildNo"].ToString());
                }
                dataReader.Close();
                DBHelper.connection.Close();
            }
        }
        //宿舍号
        private void dCboBuildNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rooms are filtered by both the selected area and building, and the list is rebuilt
            // on each building change.
            this.dCboDormNo.Items.Clear();
            if (this.dCboBuildNo.Text != "")
            {
                this.dCboDormNo.Enabled = true;
                this.dataReader = DBHelper.GetResult("select dormNo from DB_DormInfo where buildArea = '" + SqlText(this.dCboBuildArea.Text) + "'and buildNo = '" + SqlText(this.dCboBuildNo.Text) + "' order by dormNo");
                while (dataReader.Read())
                {
                    this.dCboDormNo.Items.Add(dataReader["dormNo"].ToString());
                }
                dataReader.Close();
                DBHelper.connection.Close();
            }
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
          string strSql;//SQL语句
          if (VaildataInput())
          {
            // The filter applies to registration table b. The list is emptied only after the
            // reader is obtained, so if GetResult throws, the previous rows stay.
            strSql = string.Format(@"select b.buildArea,b.buildNo,b.dormNo,a.stuNo,a.stuName,a.stuSex,Convert(varchar(10),a.stuTime,120) as stuTime,a.stuDepart,a.stuPro,a.stuElse from DB_StuInfo a,DB_DormRegister b
                    where a.stuNo = b.stuNo and b.buildArea = '{0}' and b.buildNo = '{1}' and b.dormNo = '{2}'",
                    SqlText(this.dCboBuildArea.Text),
                    SqlText(this.dCboBuildNo.Text),
                    SqlText(this.dCboDormNo.Text));
            dataReader = DBHelper.GetResult(strSql);
            lvStuInfoSearch.Items.Clear();
            while (dataReader.Read())
            {
                ListViewItem listItem = new ListViewItem();
                listItem.SubItems.Clear();
                listItem.SubItems[0].Text = dataReader[0].ToString();
                listItem.SubItems.Add(dataReader[1].ToString());
                listItem.SubItems.Add(dataReader[2].ToString());
                listItem.SubItems.Add(dataReader[3].ToString());
                listItem.SubItems.Add(dataReader[4].ToString());
                listItem.SubItems.Add(dataReader[5].ToString());
                listItem.SubItems.Add(dataReader[6].ToString());
                listItem.SubItems.Add(dataReader[7].ToString());
                listItem.SubItems.Add(dataReader[8].ToString());
                listItem.SubItems.Add(dataReader[9].ToString());
                lvStuInfoSearch.Items.Add(listItem);
            }
            dataReader.Close();
            DBHelper.connection.Close();
            }
        }

        //刷新
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh does not reload the area list; FormState keeps its items and only clears the
            // selection.
            FormState();
        }
        //载入
        private void StuInfoSearch_Load(object sender, EventArgs e)
        {
            // FormState runs while the area list is still empty, then the distinct areas are
            // loaded, leaving none selected.
            FormState();
            dataReader = DBHelper.GetResult("select distinct buildArea from DB_BuildInfo");
            while (dataReader.Read())
            {
                this.dCboBuildArea.Items.Add(dataReader["buildArea"].ToString());
            }
            dataReader.Close();
            DBHelper.connection.Close();
        }
    }
}
