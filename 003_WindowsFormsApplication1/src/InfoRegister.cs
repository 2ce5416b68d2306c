/*
 * Collects one customer's details, checks that the required fields are filled, and inserts them as
 * one row into DB_StuInfo through DBHelper. btnEnter_Click runs IsValidataInput first and builds
 * the insert text with every value passed through SqlText. It reports success only when exactly
 * one row is affected. Afterwards it closes DBHelper's connection and clears some inputs, whether
 * or not the insert worked.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class InfoRegister : Form
    {
        //读取SQL数据库的类
        System.Data.SqlClient.SqlDataReader dataReader;
        public InfoRegister()
        {
            InitializeComponent();
        }
        private void StuInfoRegister_Load(object sender, EventArgs e)
        {

        }

        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal; for example
            // a'b becomes a''b, and text without quotes comes back unchanged.
            return value.Replace("'", "''");
        }

        //添加记录
        private void btnEnter_Click(object sender, EventArgs e)
        {
             string strSql;//SQL语句
             int executenumber;//是否添加成功
             if (IsValidataInput())
             {
                 // Placeholders follow the column list, so lianxi fills stuDepart and dianhua
                 // fills stuPro. The date is the picker's displayed short-format text, and only
                 // the number, name and remark are trimmed.
                 strSql = string.Format(@"insert into DB_StuInfo(stuNo, stuName, stuSex, stuTime, stuDepart, stuPro, stuElse)
                    values('{0}','{1}','{2}','{3}','{4}','{5}','{6}')",
                 SqlText(this.txtStuNo.Text.Trim()),
                 SqlText(this.txtStuName.Text.Trim()),
                 SqlText(this.cboStuSex.Text),
                 SqlText(this.dtpStuTime.Text),
                 SqlText(this.lianxi.Text),
                 SqlText(this.dianhua.Text),
                 SqlText(this.txtStuElse.Text.Trim()));
                 try
                 {
                     // Any affected-row count other than 1, such as 0, is reported as a failure.
                     // Exceptions are not caught here, so they reach the caller after the finally
                     // block runs.
                     executenumber = DBHelper.GetDsqlResult(strSql);//实现插入
                     //添加成功执行
                     if (executenumber == 1)
                     {
                         MessageBox.Show("添加记录成功！", "操作提示",
                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                     }
                     else
                     //添加失败
                     {
                         MessageBox.Show("添加记录失败！", "操作提示",
                              MessageBoxButtons.OK, MessageBoxIcon.Information);
                     }
                 }
                 finally
                 {
                     //关闭连接并清空输入项
                     DBHelper.connection.Close();
                     // Only the number, name and remark are cleared; sex, date, contact and phone
                     // keep their values for the next entry.
                     txtStuNo.Clear();
                     txtStuName.Clear();
                     txtStuElse.Clear();
                 }
               }
        }

        //判断输入数据
        private bool IsValidataInput()
        {
            // Checks run in form order and stop at the first empty field, which gets focus.
            // Contact and phone are not trimmed, so whitespace alone passes those two checks.
            if (this.txtStuNo.Text.Trim() == "")
            {
                MessageBox.Show("请输入该顾客编号！", "操作提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtStuNo.Focus();
                return false;
            }
            if (this.txtStuName.Text.Trim() == "")
            {
                MessageBox.Show("请输入该顾客姓名！", "操作提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtStuName.Focus();
                return false;
            }
            if (this.cboStuSex.Text == "")
            {
                MessageBox.Show("请选择该顾客性别！", "操作提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.cboStuSex.Focus();
                return false;
            }
            if (this.lianxi.Text == "")
            {
                MessageBox.Show("请输入该顾客的联系方式！", "操作提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.lianxi.Focus();
                return false;
            }
            if (this.dianhua.Text == "")
            {
                MessageBox.Show("请输入该顾客的电话！", "操作提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.dianhua.Focus();
                return false;
            }
            return true;
        }

        //退出
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
