/*
 * Handlers bound to the menu items in InitializeComponent call Show, not ShowDialog, on a fresh
 * form each time. The main window therefore stays usable, and repeated clicks open several
 * independent copies that nothing here keeps or closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Main window: each menu item opens a new instance of one form.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void tsmiInfoRegister_Click(object sender, EventArgs e)
        {
            new InfoRegister().Show();
        }

        private void tsmiDormRegister_Click(object sender, EventArgs e)
        {
            new DormRegister().Show();
        }

        private void tsmiInfoSearch_Click(object sender, EventArgs e)
        {
            new InfoSearch().Show();
        }

        private void tsmiDormRepair_Click(object sender, EventArgs e)
        {
            new DormRepair().Show();
        }

        private void tsmiDormFouls_Click(object sender, EventArgs e)
        {
            new DormFouls().Show();
        }

        //退出
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Closes every open form, including copies opened from the menu, and ends the message
            // loop that Main runs.
            Application.Exit();
        }
    }
}
