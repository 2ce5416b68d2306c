/*
 * Records a dormitory repair request by narrowing a location through three dependent drop-downs,
 * then inserting one row into DB_DormRepair. Picking an area loads that area's building numbers
 * from DB_BuildInfo and enables the building list; picking a building loads its dorm numbers from
 * DB_DormInfo and enables the dorm list. Every query handler opens the shared DBHelper.connection,
 * reads through the shared dataReader field, and closes the connection in finally. After each
 * insert attempt, the load routine runs again to reset the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WindowsFormsApplication1
{
    public partial class DormRepair : Form
    {
        public DormRepair()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first gap, showing a message for it.
        /// Because the combo boxes are DropDownList style, empty Text means nothing is selected.
        /// The job text is trimmed, so input made only of spaces counts as empty.
        /// </summary>
        private bool IsValidataInput()
        {
            if (cboBuildArea.Text == "")
            {
                MessageBox.Show("请选择地理区域！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (cboBuildNo.Text == "")
            {
                MessageBox.Show("请选择宿舍楼号！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (cboDormNo.Text == "")
            {
                MessageBox.Show("请选择宿舍号码！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (txtDormJob.Text.Trim() == "")
            {
                MessageBox.Show("请记录报修信息！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Shared by every query handler and closed before each connection close, so at most one
        /// reader is open at a time.
        /// </summary>
        private SqlDataReader dataReader;
        /// <summary>
        /// Also serves as the reset after an insert. It disables the building and dorm lists so
        /// they can only be reached through the cascade, clears the area list, and refills it with
        /// distinct areas.
        /// </summary>
        private void DormRepair_Load(object sender, EventArgs e)
        {
            cboBuildNo.Enabled = false;
            cboDormNo.Enabled = false;

            cboBuildArea.Items.Clear();
            cboBuildArea.SelectedIndex = -1;
            txtDormJob.Text = "";

            string sqlBuildArea = "select distinct buildArea from DB_BuildInfo";
            try
            {
                SqlCommand myCommand = new SqlCommand(sqlBuildArea, DBHelper.connection);
                DBHelper.connection.Open();
                dataReader = myCommand.ExecuteReader();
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
                // Closing in finally keeps the shared connection closed between handlers, because
                // SqlConnection.Open throws if the connection is already open.
                DBHelper.connection.Close();
            }
        }
        /// <summary>
        /// Inserts only after validation passes, with every value sent as a SQL parameter.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (IsValidataInput())
            {
                string sqlInsert = @"insert into DB_DormRepair(buildArea,buildNo,dormNo,repairTime,dormJob)
                    values(@buildArea,@buildNo,@dormNo,@repairTime,@dormJob)";
                // The building and dorm entries are the strings loaded from the database, so they
                // are converted back to integers for the insert.
                int buildNo = Convert.ToInt32(cboBuildNo.Text);
                int dormNo = Convert.ToInt32(cboDormNo.Text);
                try
                {
                    SqlCommand myCommand = new SqlCommand(sqlInsert, DBHelper.connection);
                    myCommand.Parameters.AddWithValue("@buildArea", cboBuildArea.Text);
                    myCommand.Parameters.AddWithValue("@buildNo", buildNo);
                    myCommand.Parameters.AddWithValue("@dormNo", dormNo);
                    // Passes the picker's Text, which is the short-format date string, not a
                    // DateTime.
                    myCommand.Parameters.AddWithValue("@repairTime", dtpRepairTime.Text);
                    myCommand.Parameters.AddWithValue("@dormJob", txtDormJob.Text.Trim());
                    DBHelper.connection.Open();
                    int influencedLines = myCommand.ExecuteNonQuery();
                    // One row affected means success; any other count is reported as a failure.
                    if (influencedLines == 1)
                    {
                        MessageBox.Show("添加记录成功！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("添加记录失败！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    DBHelper.connection.Close();
                    // Runs on success and failure alike, so the form is cleared and the area list
                    // reloaded after every attempt.
                    DormRepair_Load(sender, e);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces the building list with the buildings in the chosen area, sorted by buildNo, and
        /// enables that list only after the read completes without error.
        /// </summary>
        private void cboBuildArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboBuildNo.Items.Clear();
            string sqlBuildNo = "select buildNo from DB_BuildInfo where buildArea = @buildArea order by buildNo";
            try
            {
                SqlCommand myCommand = new SqlCommand(sqlBuildNo, DBHelper.connection);
                myCommand.Parameters.AddWithValue("@buildArea", cboBuildArea.Text);
                DBHelper.connection.Open();
                dataReader = myCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    cboBuildNo.Items.Add(dataReader["buildNo"].ToString());
                }
                dataReader.Close();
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
        /// Uses both the area text and the integer building number to fill the dorm list, so a dorm
        /// number is only offered within its building.
        /// </summary>
        private void cboBuildNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboDormNo.Items.Clear();
            string sqlDormNo = "select dormNo from DB_DormInfo where buildArea = @buildArea and buildNo = @buildNo";
            int buildNo = Convert.ToInt32(cboBuildNo.Text);
            try
            {
                SqlCommand myCommand = new SqlCommand(sqlDormNo, DBHelper.connection);
                myCommand.Parameters.AddWithValue("@buildArea", cboBuildArea.Text);
                myCommand.Parameters.AddWithValue("@buildNo", buildNo);
                DBHelper.connection.Open();
                dataReader = myCommand.ExecuteReader();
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
    }
}
