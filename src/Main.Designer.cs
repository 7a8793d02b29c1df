namespace WindowStateApp
{
    partial class Main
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
                niUpdateApp.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.niUpdateApp = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmNiUpdateApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.subOpenApp = new System.Windows.Forms.ToolStripMenuItem();
            this.misubCloseApp = new System.Windows.Forms.ToolStripMenuItem();
            this.cmNiUpdateApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // niUpdateApp
            // 
            this.niUpdateApp.ContextMenuStrip = this.cmNiUpdateApp;
            this.niUpdateApp.Icon = ((System.Drawing.Icon)(resources.GetObject("niUpdateApp.Icon")));
            this.niUpdateApp.Text = "UpdateApp";
            this.niUpdateApp.Visible = true;
            this.niUpdateApp.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.niUpdateApp_MouseDoubleClick);
            // 
            // cmNiUpdateApp
            // 
            this.cmNiUpdateApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subOpenApp,
            this.misubCloseApp});
            this.cmNiUpdateApp.Name = "cmNiUpdateApp";
            this.cmNiUpdateApp.Size = new System.Drawing.Size(119, 48);
            // 
            // subOpenApp
            // 
            this.subOpenApp.Name = "subOpenApp";
            this.subOpenApp.Size = new System.Drawing.Size(118, 22);
            this.subOpenApp.Text = "打开程序";
            this.subOpenApp.Click += new System.EventHandler(this.subOpenApp_Click);
            // 
            // misubCloseApp
            // 
            this.misubCloseApp.Name = "misubCloseApp";
            this.misubCloseApp.Size = new System.Drawing.Size(118, 22);
            this.misubCloseApp.Text = "退出程序";
            this.misubCloseApp.Click += new System.EventHandler(this.misubCloseApp_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 65);
            this.Name = "Main";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Main_Load);
            this.cmNiUpdateApp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon niUpdateApp;
        private System.Windows.Forms.ContextMenuStrip cmNiUpdateApp;
        private System.Windows.Forms.ToolStripMenuItem subOpenApp;
        private System.Windows.Forms.ToolStripMenuItem misubCloseApp;
    }
}
