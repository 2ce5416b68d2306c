/*
 * Records a violation for one room. The user picks an area, then a building, then a room from
 * three cascading combo boxes, each filled through DBHelper.GetResult, and enters a date and a
 * message. Load fills the area list with distinct values from DB_BuildInfo and disables the other
 * two boxes. Choosing an area fills and enables the building box, and choosing a building fills
 * and enables the room box. Every handler closes DBHelper.connection in finally, because GetResult
 * leaves it open. After each insert attempt the form reruns its load handler.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class DormFouls : Form
    {
        /// <summary>
        /// Shared by the three query handlers. Each handler closes it before the connection is
        /// closed in finally.
        /// </summary>
        SqlDataReader dataReader;

        public DormFouls()
        {
            InitializeComponent();
        }

        private void DormFouls_Load(object sender, EventArgs e)
        {
            cboBuildNo.Enabled = false;
            cboDormNo.Enabled = false;
            cboBuildArea.Items.Clear();
            cboBuildArea.SelectedIndex = -1;
            txtDormMsg.Text = "";
            string strSql = "select distinct buildArea from DB_BuildInfo";
            try
            {
                dataReader = DBHelper.GetResult(strSql);
                // If GetResult failed, it has already shown its message and returned null, so Read
                // throws into the catch below.
                while (dataReader.Read())
                {
                    cboBuildArea.Items.Add(dataReader["buildArea"].ToString());
                }
                dataReader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Needed because GetResult left the shared connection open, and the next GetResult
                // call would fail to open it.
                DBHelper.connection.Close();
            }
        }

        private void cboBuildArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the building list is cleared here. Rooms listed for the previous building stay
            // until a new building is picked.
            cboBuildNo.Items.Clear();
            string strSql = "select buildNo from DB_BuildInfo where buildArea = @buildArea order by buildNo";
            try
            {
                dataReader = DBHelper.GetResult(strSql, new SqlParameter("@buildArea", cboBuildArea.Text));
                while (dataReader.Read())
                {
                    cboBuildNo.Items.Add(dataReader["buildNo"].ToString());
                }
                dataReader.Close();
                // Skipped if the query throws, so a failed load does not enable the building box
                // here.
                cboBuildNo.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DBHelper.connection.Close();
            }
        }

        /// <summary>
        /// Checks the four inputs in screen order and stops at the first empty one, showing its
        /// prompt. The message is trimmed first, so text of only spaces counts as empty. The date
        /// is not checked because the picker always holds a value.
        /// </summary>
        private bool IsValidataInput()
        {
            if (cboBuildArea.Text == "")
            {
                MessageBox.Show("请选择地理区域！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (cboBuildNo.Text == "")
            {
                MessageBox.Show("请选择宿舍楼号！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (cboDormNo.Text == "")
            {
                MessageBox.Show("请选择宿舍号码！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (txtDormMsg.Text.Trim() == "")
            {
                MessageBox.Show("请记录违规信息！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        private void cboBuildNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboDormNo.Items.Clear();
            string strSql = "select dormNo from DB_DormInfo where buildArea = @buildArea and buildNo = @buildNo";
            // This conversion runs before the try, so a building text that is not an integer
            // throws out of this handler rather than into its catch.
            int buildNo = Convert.ToInt32(cboBuildNo.Text);
            try
            {
                dataReader = DBHelper.GetResult(strSql, new SqlParameter("@buildArea", cboBuildArea.Text), new SqlParameter("@buildNo", buildNo));
                while (dataReader.Read())
                {
                    cboDormNo.Items.Add(dataReader["dormNo"].ToString());
                }
                dataReader.Close();
                cboDormNo.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DBHelper.connection.Close();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.IsValidataInput())
            {
                // Building and room numbers are sent as int, and the date as the picker's
                // short-format text.
                string sql = "insert into DB_DormDes(buildArea,buildNo,dormNo,foulsTime,dormMsg) values(@buildArea,@buildNo,@dormNo,@foulsTime,@dormMsg)";
                SqlParameter[] parameters = new SqlParameter[]
                {
                    new SqlParameter("@buildArea", cboBuildArea.Text),
                    new SqlParameter("@buildNo", Convert.ToInt32(cboBuildNo.Text)),
                    new SqlParameter("@dormNo", Convert.ToInt32(cboDormNo.Text)),
                    new SqlParameter("@foulsTime", dtpFoulsTime.Text),
                    new SqlParameter("@dormMsg", txtDormMsg.Text.Trim())
                };
                try
                {
                    int result = DBHelper.GetDsqlResult(sql, parameters);
                    // GetDsqlResult gives 1 for any completed statement and -1 after it has shown
                    // the exception. In that case a second, generic failure box follows.
                    if (result == 1)
                    {
                        MessageBox.Show("添加记录成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("添加记录失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // GetDsqlResult has already closed the connection. Reloading then refills the
                    // area list, clears the message and disables the building and room boxes,
                    // whether the insert succeeded or not.
                    DBHelper.connection.Close();
                    this.DormFouls_Load(sender, e);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes only this form.
            this.Close();
        }
    }
}
