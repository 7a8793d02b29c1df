/*
 * Runs as a hidden, tray-only form: on load it fills the almanac template with today's date and
 * record and shows it as a five-second balloon tip. Double-clicking the tray icon or choosing the
 * open menu item starts HYLStart.exe and closes this form, while the exit item only closes it.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using SollaLio;

namespace WindowStateApp
{
    public partial class Main : Form
    {
        //今日黄历 Html模板
        private string HtmlTem_Hl = "今日黄历:公元#Year#年#Month#月#Day#日\r\n农历：#NL#\r\n冲:#C#\r\n宜:#Y#\r\n忌:#J#";

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开应用程序
        /// </summary>
        private void niUpdateApp_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The path is built from the application's base directory, so the launch doesn't
            // depend on the current working directory.
            Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HYLStart.exe"));
            this.Close();
        }
        //打开程序
        private void subOpenApp_Click(object sender, EventArgs e)
        {
            // The double-click handler never reads its mouse arguments, so null is passed.
            niUpdateApp_MouseDoubleClick(sender, null);
        }
        //退出程序
        private void misubCloseApp_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A null record from GetModelToday becomes an empty model, so the field reads in the
        /// template step don't hit a null reference.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {           
            //隐藏窗体
            this.Hide();
            ShowInTaskbar = false;
            this.Visible = false;
            //获取今日黄历信息
            SollaLio.Model.t_hl model = SollaLio.BLL.t_hl.GetModelToday() ?? new SollaLio.Model.t_hl();
            //生成今日黄历提示文本
            string StrHtmlToTodayHl = HtmlTem_Hl.Replace("#Year#",DateTime.Now.Year.ToString()).Replace("#Month#", DateTime.Now.Month.ToString()).Replace("#Day#", DateTime.Now.Day.ToString()).Replace("#NL#", model.nn).Replace("#C#", model.cong).Replace("#Y#", model.yi).Replace("#J#", model.ji);
            //显示托盘图标
            niUpdateApp.Visible = true;
            //显示气泡
            niUpdateApp.ShowBalloonTip(5000, "免费占卜王提醒您", StrHtmlToTodayHl, ToolTipIcon.Info);
        }
        

        
    }
}
