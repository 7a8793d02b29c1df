/*
 * xUnit tests that rebuild a SQLite almanac database in the program directory before each test,
 * then check both the almanac lookup and the Main form against it. The constructor sets the
 * working directory to the temp folder, deletes the old database and the HYLStart.started marker,
 * and inserts rows for today and yesterday. Form tests show Main, process pending messages, and
 * reach private fields, handlers and Mono's balloon window through reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using WindowStateApp;
using Xunit;

public class MainTests
{
    static readonly string today = DateTime.Now.ToString("yyyy-MM-dd");
    static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
    static readonly string db = Path.Combine(dir, "hl.db");

    public MainTests()
    {
        // hl.db 与 HYLStart.exe 都在程序目录；自启动时工作目录在别处
        Environment.CurrentDirectory = Path.GetTempPath();
        // File.Delete does nothing if the file is absent, so the first run works without an
        // existing database.
        File.Delete(db);
        File.Delete("HYLStart.started");
        // The yesterday row checks that the lookup filters by today's date rather than taking any
        // row.
        Sql(File.ReadAllText(Path.Combine(dir, "t_hl.sql")) + "insert into t_hl values('" + today + "','冬月廿二','冲马','祭祀','动土');"
            + "insert into t_hl values('" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "','冬月廿一','冲蛇','出行','安葬');");
    }

    static void Sql(string sql)
    {
        using (var conn = new SqliteConnection("Data Source=" + db))
        using (var cmd = new SqliteCommand(sql, conn))
        {
            conn.Open();
            cmd.ExecuteNonQuery();
        }
    }

    static T Field<T>(Main form, string name)
    {
        // A wrong field name makes GetField return null, so GetValue throws instead of returning a
        // default.
        return (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static Main Shown()
    {
        var form = new Main();
        form.Show();
        // DoEvents processes queued messages so that work triggered by showing the form finishes
        // before the test inspects it.
        Application.DoEvents();
        return form;
    }

    static void AssertStartsHYLStart(Main form, Action open)
    {
        open();
        // Checks up to 50 times at 100 ms intervals, which gives the launched process about five
        // seconds to create the marker file.
        for (int i = 0; i < 50 && !File.Exists("HYLStart.started"); i++)
            Thread.Sleep(100);
        Assert.True(File.Exists("HYLStart.started"));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void GetModelToday_读今日行_无则null()
    {
        var model = SollaLio.BLL.t_hl.GetModelToday();
        Assert.Equal(new[] { "冬月廿二", "冲马", "祭祀", "动土" }, new[] { model.nn, model.cong, model.yi, model.ji });
        // After this delete only yesterday's row remains, and it must not match, so null is
        // expected.
        Sql("delete from t_hl where rq='" + today + "'");
        Assert.Null(SollaLio.BLL.t_hl.GetModelToday());
    }

    [Fact]
    public void 启动_气泡显示今日黄历()
    {
        var form = Shown();
        // Mono 的气泡窗体在当前主题的 balloon_window 中
        var swf = typeof(Form).Assembly;
        // The theme is read from a static field, but balloon_window is read as an instance field
        // of ThemeWin32Classic, so the active theme must derive from that class.
        var theme = swf.GetType("System.Windows.Forms.ThemeEngine").GetField("theme", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        var balloon = swf.GetType("System.Windows.Forms.ThemeWin32Classic").GetField("balloon_window", BindingFlags.NonPublic | BindingFlags.Instance);
        var date = "今日黄历:公元" + DateTime.Now.ToString("yyyy年M月d日");
        Assert.Equal(date + "\r\n农历：冬月廿二\r\n冲:冲马\r\n宜:祭祀\r\n忌:动土", ((Control)balloon.GetValue(theme)).Text);
        // 今日无记录
        Sql("delete from t_hl where rq='" + today + "'");
        var form2 = Shown();
        // With no row, the balloon still appears, and each label is followed by an empty value.
        Assert.Equal(date + "\r\n农历：\r\n冲:\r\n宜:\r\n忌:", ((Control)balloon.GetValue(theme)).Text);
        form2.Close();
        form.Close();
    }

    [Fact]
    public void 退出程序_关闭窗体()
    {
        var form = Shown();
        Field<ToolStripMenuItem>(form, "misubCloseApp").PerformClick();
        Assert.True(form.IsDisposed);
        // A null tray Icon and a missing marker file show that exiting clears the icon and does
        // not launch HYLStart.
        Assert.Null(Field<NotifyIcon>(form, "niUpdateApp").Icon);
        Assert.False(File.Exists("HYLStart.started"));
    }

    [Fact]
    public void 双击图标_启动主程序()
    {
        var form = Shown();
        // The handler is invoked directly with a null sender and null event args.
        AssertStartsHYLStart(form, () => typeof(Main).GetMethod("niUpdateApp_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form, new object[] { null, null }));
    }

    [Fact]
    public void 打开程序_启动主程序()
    {
        var form = Shown();
        AssertStartsHYLStart(form, () => Field<ToolStripMenuItem>(form, "subOpenApp").PerformClick());
    }
}
