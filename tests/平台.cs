/*
 * Drives the platform's WinForms UI from the test thread. The constructor invokes the platform
 * assembly's entry point on a background STA thread and waits for the jbMain window. Forms are
 * found through Application.OpenForms, and controls are read by reflection from their designer
 * fields; each read or change is marshalled to the UI thread with Invoke or BeginInvoke. Clicks
 * use BeginInvoke so that a modal dialog or message box they open does not block the test, which
 * then answers it with 回答.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 软件运行平台;

// 在自己的线程上像用户那样运行 软件运行平台.exe 的 Program.Main（测试目录就是平台目录），
// 测试从自己的线程按设计器里的名字操作窗口，回答消息框
public sealed class 平台 : IDisposable
{
    readonly Thread 界面线程;
    public readonly jbMain 主窗体;

    public 平台()
    {
        界面线程 = 运行主程序();
        主窗体 = (jbMain)等待窗体(f => f is jbMain);
    }

    public static Thread 运行主程序()
    {
        var 线程 = new Thread(() => typeof(jbMain).Assembly.EntryPoint.Invoke(null, null));
        线程.SetApartmentState(ApartmentState.STA);
        // The thread is a background thread, so a platform that never exits does not keep the test
        // process alive.
        线程.IsBackground = true;
        线程.Start();
        return 线程;
    }

    public static Form 等待窗体(Func<Form, bool> 条件)
    {
        Form 窗体 = null;
        下载测试.等待(() => (窗体 = 找窗体(条件)) != null);
        return 窗体;
    }

    static Form 找窗体(Func<Form, bool> 条件)
    {
        try
        {
            // LastOrDefault picks the most recently opened match, and only visible forms with a
            // handle count, so a form still being built is skipped.
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => 条件(f) && f.IsHandleCreated && f.Visible);
        }
        catch (InvalidOperationException)
        {
            return null;
        }
    }

    // 等一个消息框，按下它的按钮（Yes、No、OK；null 是第一个），返回标题和内容
    public static string 回答(string 按钮)
    {
        Form 框 = 等待窗体(f => f.GetType().Name == "MessageBoxForm");
        // The text is read by reflection from the private msgbox_text field and joined to the
        // title with '：', as in 登陆失败：用户ID或密码错误.
        string 内容 = 框.Text + "：" + 框.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(框);
        // Clicks the first button whose Text matches, or simply the first button for null, on the
        // UI thread; the method then waits until the box hides.
        框.BeginInvoke((Action)(() => 框.Controls.OfType<Button>().First(b => 按钮 == null || b.Text == 按钮).PerformClick()));
        下载测试.等待(() => !框.Visible);
        return 内容;
    }

    public static T 控件<T>(Form 窗体, string 名字)
    {
        // The name must match the designer field, e.g. txtUserID; a wrong name makes GetField
        // return null and this line throw.
        return (T)窗体.GetType().GetField(名字, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(窗体);
    }

    public static T 读<T>(Form 窗体, Func<T> 函数)
    {
        return (T)窗体.Invoke(函数);
    }

    public static void 填写(Form 窗体, string 名字, string 文字)
    {
        窗体.Invoke((Action)(() => 控件<Control>(窗体, 名字).Text = 文字));
    }

    // 点击按钮、链接或菜单项，不等它结束（它可能打开对话框或消息框）
    public static void 点击(Form 窗体, string 名字)
    {
        object 项 = 控件<object>(窗体, 名字);
        窗体.BeginInvoke((Action)(() =>
        {
            if (项 is LinkLabel 链接)
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(链接, new object[] { new LinkLabelLinkClickedEventArgs(链接.Links[0]) });
            else if (项 is ToolStripItem 菜单)
                菜单.PerformClick();
            else
                ((Button)项).PerformClick();
        }));
    }

    public ListView 软件清单 => 控件<ListView>(主窗体, "lvSoftware");

    public void 选择(string 软件名称)
    {
        主窗体.Invoke((Action)(() => 软件清单.Items.Cast<ListViewItem>().First(i => i.Text == 软件名称).Selected = true));
    }

    public bool 已登录 => 读(主窗体, () => 控件<LinkLabel>(主窗体, "llab修改密码").Visible);

    // 在注册对话框里注册一个新用户，返回用户ID
    public string 注册(string 密码)
    {
        // Eight hex digits of a GUID give a new ID on every run, since the stub keeps users in
        // memory and refuses an ID that is already used.
        string 用户ID = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
        点击(主窗体, "llab注册");
        Form 对话框 = 等待窗体(f => f is UserRegister);
        填写(对话框, "txtUserID", 用户ID);
        填写(对话框, "txtPassword", 密码);
        填写(对话框, "txtConfirmPassword", 密码);
        点击(对话框, "btn注册");
        // Registration counts as done once the new ID appears in the main window's txtUserID box.
        下载测试.等待(() => 读(主窗体, () => 控件<TextBox>(主窗体, "txtUserID").Text) == 用户ID);
        return 用户ID;
    }

    public void 登录(string 密码)
    {
        填写(主窗体, "txtPassword", 密码);
        点击(主窗体, "llab登陆");
    }

    public string 注册并登录()
    {
        string 用户ID = 注册("mm123");
        登录("mm123");
        下载测试.等待(() => 已登录);
        return 用户ID;
    }

    // 点“退出”关闭平台，已登录时回答“确定要退出吗”
    public void Dispose()
    {
        点击(主窗体, "btn退出");
        // Waits about 10 s at most (100 joins of 100 ms each), answering with the first button the
        // quit question that appears when a user is logged in.
        for (int i = 0; i < 100 && !界面线程.Join(100); i++)
        {
            if (找窗体(f => f.GetType().Name == "MessageBoxForm") != null) 回答(null);
        }
    }
}
