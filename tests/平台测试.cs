/*
 * End-to-end tests of the platform against the stub web service. Each test opens a 平台 and uses it
 * to click through the list, registration, login, password change, ideas and purchases, checking
 * window text and message boxes. Some checks skip the UI and send commands with
 * RequestReturn.SocketCommand, reading either the reply's two-character status ('11' done, '10'
 * refused) or the number after it. Each test registers a new user, because the stub keeps every
 * user and order in memory for as long as it runs.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 软件运行平台;

// 软件运行平台 的各项工作，服务器是 stubs/jbWebServices 替身（数据在它的 data 目录里）
public class 平台测试
{
    /// <summary>
    /// Expected txtSoftMemo text when no item is selected, matched exactly, including the leading
    /// spaces and the newline.
    /// </summary>
    const string 平台说明 = "    欢迎使用软件运行平台。\n选择左边的软件查看它的说明，登录后可以购买、下载和运行软件。";

    static string 备注(平台 p) => 平台.读(p.主窗体, () => 平台.控件<TextBox>(p.主窗体, "txtSoftMemo").Text);

    [Fact]
    public void 启动时显示服务器的软件清单和客服的标题()
    {
        using (var p = new 平台())
        {
            // Before login the list holds only 示例软件; after login, 创业金点子 is expected as an extra
            // first item.
            Assert.Equal(new[] { "示例软件" }, 平台.读(p.主窗体, () => p.软件清单.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
            Assert.Equal(平台说明, 备注(p));
            Assert.Equal("捷豹软件运行平台（本机）", 平台.读(p.主窗体, () => p.主窗体.Text));
            // The description address points into /soft/2, the stub folder for software ID 2.
            Assert.Equal("http://localhost:3629/soft/2/说明.txt", PublicFunc.MyWeb);
        }
    }

    [Fact]
    public void 选择软件时显示它的说明_不选择时显示平台的说明()
    {
        using (var p = new 平台())
        {
            p.选择("示例软件");
            Assert.Equal("    示例软件：显示运行平台传给它的五个参数。\n第二行说明。", 备注(p));
            p.主窗体.Invoke((MethodInvoker)(() => p.软件清单.SelectedItems.Clear()));
            Assert.Equal(平台说明, 备注(p));
        }
    }

    [Fact]
    public void 注册的用户填入用户框并能登录()
    {
        using (var p = new 平台())
        {
            string 用户ID = p.注册并登录();
            Assert.Equal(用户ID, PublicFunc.UserID);
            Assert.Equal(new[] { "创业金点子", "示例软件" }, 平台.读(p.主窗体, () => p.软件清单.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
            // Second column of the second row: the stub reports every software except ID 0 as 未购买.
            Assert.Equal("未购买", 平台.读(p.主窗体, () => p.软件清单.Items[1].SubItems[1].Text));
            Assert.True(平台.读(p.主窗体, () => 平台.控件<LinkLabel>(p.主窗体, "llab共同创业金点子").Visible && 平台.控件<LinkLabel>(p.主窗体, "llab访问捷豹").Visible));
        }
    }

    [Fact]
    public void 密码错误时登陆失败()
    {
        using (var p = new 平台())
        {
            p.注册("mm123");
            p.登录("错误的密码");
            // Registration already filled txtUserID, so only the wrong password causes the
            // refusal.
            Assert.Equal("登陆失败：用户ID或密码错误", 平台.回答("OK"));
            Assert.False(p.已登录);
        }
    }

    static string 修改密码(平台 p, string 新密码, string 确认密码)
    {
        平台.点击(p.主窗体, "llab修改密码");
        Form 对话框 = 平台.等待窗体(f => f is ChangePassword);
        平台.填写(对话框, "txtNewPassword", 新密码);
        平台.填写(对话框, "txtConfirmPassword", 确认密码);
        平台.点击(对话框, "btn确定");
        // Returns the title and text of the message box that appears after 确定.
        return 平台.回答("OK");
    }

    /// <summary>
    /// Sends Login directly, bypassing the window, and keeps only the status prefix.
    /// </summary>
    static string 登录命令(string 用户ID, string 密码) =>
        RequestReturn.SocketCommand("Login", PublicFunc.CreateArgs(用户ID, 密码, "00-11-22-33-44-55")).Substring(0, 2);

    [Fact]
    public void 修改密码后用新密码登录()
    {
        using (var p = new 平台())
        {
            string 用户ID = p.注册并登录();
            Assert.Equal("：密码修改成功", 修改密码(p, "新密码1", "新密码1"));
            Assert.Equal("11", 登录命令(用户ID, "新密码1"));
            // Mismatched passwords are refused, and the next Login shows that 新密码1 still works.
            Assert.Equal("修改密码失败：两次输入的密码不一致", 修改密码(p, "新密码2", "新密码3"));
            Assert.Equal("11", 登录命令(用户ID, "新密码1"));
        }
    }

    [Fact]
    public void 提交金点子()
    {
        using (var p = new 平台())
        {
            p.注册并登录();
            平台.点击(p.主窗体, "llab共同创业金点子");
            Form 对话框 = 平台.等待窗体(f => f is GoodIdea);
            平台.填写(对话框, "txtIdea", "第一行\n第二行");
            平台.点击(对话框, "btn提交");
            Assert.Equal("：提交成功", 平台.回答("OK"));
            // After its OK box is answered, the dialog must close itself.
            下载测试.等待(() => !对话框.Visible);
        }
    }

    /// <summary>
    /// The stub answers CreateOrder for software 2 with '11' plus its order count, so the number
    /// after the prefix is the count including this order.
    /// </summary>
    static int 下一个订单号(string 用户ID) =>
        int.Parse(RequestReturn.SocketCommand("CreateOrder", PublicFunc.CreateArgs(用户ID, "2")).Substring(2));

    [Fact]
    public void 购买软件时显示价格并生成订单()
    {
        using (var p = new 平台())
        {
            string 用户ID = p.注册并登录();
            int 订单号 = 下一个订单号(用户ID);
            p.选择("示例软件");
            平台.点击(p.主窗体, "btn购买");
            Form 对话框 = 平台.等待窗体(f => f is BuySoft);
            // The price box shows the stub's GetSoftPrice reply after the '11' prefix.
            Assert.Equal("98元", 平台.读(对话框, () => 平台.控件<TextBox>(对话框, "txt价格").Text));
            平台.点击(对话框, "btn购买");
            Assert.StartsWith("：打开付款页面时出错", 平台.回答("OK"));     // 这里的 Mono 不能用 Process.Start 打开网址
            // If the first call left the count at n, the dialog's CreateOrder makes it n+1 and
            // this call n+2, so the order exists even though the payment page failed to open.
            Assert.Equal(订单号 + 2, 下一个订单号(用户ID));
        }
    }

    [Fact]
    public void 未登录或未选择软件时不能购买()
    {
        using (var p = new 平台())
        {
            p.选择("示例软件");
            平台.点击(p.主窗体, "购买软件ToolStripMenuItem");
            // Before login the menu item refuses with this text; after the selection is cleared
            // and the user logs in, it asks for a software instead.
            Assert.Equal("：请先登录后再运行软件", 平台.回答("OK"));
            p.主窗体.Invoke((MethodInvoker)(() => p.软件清单.SelectedItems.Clear()));
            p.注册并登录();
            平台.点击(p.主窗体, "购买软件ToolStripMenuItem");
            Assert.Equal("：请选择一个软件", 平台.回答("OK"));
        }
    }

    [Fact]
    public void 已登录时退出先询问()
    {
        using (var p = new 平台())
        {
            p.注册并登录();
            平台.点击(p.主窗体, "btn退出");
            // Answering No cancels the exit, so the window stays; Dispose answers the same
            // question again later.
            Assert.Equal("关闭运行平台：确定要退出吗运行平台？", 平台.回答("No"));
            Assert.True(平台.读(p.主窗体, () => p.主窗体.Visible));
        }
    }

    [Fact]
    public void 服务器不能访问时访问出错()
    {
        // Nothing listens on port 1, so requests to this static address fail; it is set before
        // jbMain is created on its own STA thread.
        RequestReturn.SoftWebServicesIP = "http://localhost:1/Web软件运行平台/Service.asmx";
        bool 结果 = true;
        var 线程 = new Thread(() => 结果 = new jbMain().GetSoftRunList("8001"));
        线程.SetApartmentState(ApartmentState.STA);
        线程.Start();
        // GetSoftRunList shows this error box and blocks until it is answered, then returns false.
        Assert.StartsWith("访问出错：远程访问失败", 平台.回答("OK"));
        线程.Join();
        Assert.False(结果);
    }
}
