namespace WindowsFormsApplication1
{
    partial class MainForm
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiInfoRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDormRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInfoSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDormRepair = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDormFouls = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInfoRegister,
            this.tsmiDormRegister,
            this.tsmiInfoSearch,
            this.tsmiDormRepair,
            this.tsmiDormFouls,
            this.tsmiExit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(471, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // tsmiInfoRegister
            // 
            this.tsmiInfoRegister.Name = "tsmiInfoRegister";
            this.tsmiInfoRegister.Text = "客户登记";
            this.tsmiInfoRegister.Click += new System.EventHandler(this.tsmiInfoRegister_Click);
            // 
            // tsmiDormRegister
            // 
            this.tsmiDormRegister.Name = "tsmiDormRegister";
            this.tsmiDormRegister.Text = "入住登记";
            this.tsmiDormRegister.Click += new System.EventHandler(this.tsmiDormRegister_Click);
            // 
            // tsmiInfoSearch
            // 
            this.tsmiInfoSearch.Name = "tsmiInfoSearch";
            this.tsmiInfoSearch.Text = "客户查询";
            this.tsmiInfoSearch.Click += new System.EventHandler(this.tsmiInfoSearch_Click);
            // 
            // tsmiDormRepair
            // 
            this.tsmiDormRepair.Name = "tsmiDormRepair";
            this.tsmiDormRepair.Text = "客房报修";
            this.tsmiDormRepair.Click += new System.EventHandler(this.tsmiDormRepair_Click);
            // 
            // tsmiDormFouls
            // 
            this.tsmiDormFouls.Name = "tsmiDormFouls";
            this.tsmiDormFouls.Text = "违规登记";
            this.tsmiDormFouls.Click += new System.EventHandler(this.tsmiDormFouls_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Text = "退出";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 300);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiInfoRegister;
        private System.Windows.Forms.ToolStripMenuItem tsmiDormRegister;
        private System.Windows.Forms.ToolStripMenuItem tsmiInfoSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmiDormRepair;
        private System.Windows.Forms.ToolStripMenuItem tsmiDormFouls;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
    }
}
