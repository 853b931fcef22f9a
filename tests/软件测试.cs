/*
 * Tests how the platform hands work to other processes: downloading a software into the folder
 * named after its ID beside the platform, running it with five arguments, and updating the
 * platform itself when its version changes. Each test starts without folder 2. Dispose reads
 * /proc/<pid>/cmdline and kills every process whose command line names the copied downloader or
 * 示例软件.exe.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;
using 软件运行平台;

// 运行平台把下载交给下载器、运行别的软件；测试结束它们启动的进程（下载器停在“下载完成”上，示例软件停在它的消息框上）
public class 软件测试 : IDisposable
{
    static readonly string 软件目录 = Path.Combine(下载测试.测试目录, "2");

    public 软件测试()
    {
        // Deleting folder 2 makes each test start with the software not downloaded.
        if (Directory.Exists(软件目录)) Directory.Delete(软件目录, true);
    }

    public void Dispose()
    {
        foreach (Process 进程 in Process.GetProcesses())
        {
            try
            {
                // Processes that have ended or cannot be read throw here and are skipped.
                string 命令行 = File.ReadAllText("/proc/" + 进程.Id + "/cmdline");
                if (命令行.Contains("复制的捷豹系列软件下载更新.exe") || 命令行.Contains("示例软件.exe")) 进程.Kill();
            }
            catch (Exception)
            {
            }
        }
    }

    // 清单最后的文件到达、清单已删除时下载完成
    static void 等待下载完成(string 清单名, Func<bool> 最后的文件已到达)
    {
        // The list in SoftUpdate is deleted only at the end, so both the last file and the missing
        // list are required.
        下载测试.等待(() => 最后的文件已到达() && !File.Exists(Path.Combine(下载测试.更新目录, 清单名)));
    }

    static void 等待下载完成()
    {
        // 2.txt is the list for software ID 2, whose last file is 示例软件.exe.
        等待下载完成("2.txt", () => File.Exists(Path.Combine(软件目录, "示例软件.exe")));
    }

    [Fact]
    public void 下载软件的全部文件到平台目录下的软件ID目录()
    {
        using (var p = new 平台())
        {
            p.选择("示例软件");
            平台.点击(p.主窗体, "下载软件ToolStripMenuItem");
            等待下载完成();
            foreach (string 文件 in new[] { "说明.txt", "数据/设置.txt" })
                Assert.Equal(File.ReadAllBytes(Path.Combine(下载测试.替身文件, "2", 文件)), File.ReadAllBytes(Path.Combine(软件目录, 文件)));
        }
    }

    [Fact]
    public void 未下载时先提议下载_下载后运行并传给它五个参数()
    {
        using (var p = new 平台())
        {
            p.注册并登录();
            p.选择("示例软件");
            平台.点击(p.主窗体, "btn运行");
            Assert.Equal("下载软件：软件未下载，是否立即下载软件？", 平台.回答("Yes"));
            等待下载完成();
            平台.点击(p.主窗体, "btn运行");
            string 参数文件 = Path.Combine(软件目录, "参数.txt");
            // The file must also be non-empty, because it may exist before 示例软件 has finished
            // writing it.
            下载测试.等待(() => File.Exists(参数文件) && File.ReadAllText(参数文件) != "");
            Assert.Equal(new[] { PublicFunc.UserID, "1.2.0.0", PublicFunc.LoginSerial, PublicFunc.MacAddress, "http://localhost:3629/Web软件运行平台/Service.asmx" },
                File.ReadAllText(参数文件).Split('\n'));
        }
    }

    [Fact]
    public void 平台版本变动时下载器更新平台自己的目录()
    {
        string 平台文件 = Path.Combine(下载测试.测试目录, "软件运行平台.exe");
        // Replacing the platform exe with another assembly makes the platform report a version
        // change at startup.
        File.Move(平台文件, 平台文件 + ".bak");
        try
        {
            File.Copy(Path.Combine(下载测试.替身文件, "../../示例软件/bin/Debug/net48/示例软件.exe"), 平台文件);
            var 主程序 = 平台.运行主程序();
            Assert.Equal("运行平台更新：运行平台版本变动，是否立即更新？", 平台.回答("Yes"));
            // After Yes, Main returns within 10 s without showing a window.
            Assert.True(主程序.Join(10000));                 // 平台不显示窗口就结束
            // The update is done when the exe equals the saved copy again and 0.txt is gone.
            等待下载完成("0.txt", () => File.ReadAllBytes(平台文件).SequenceEqual(File.ReadAllBytes(平台文件 + ".bak")));
        }
        finally
        {
            // Restores the original exe even when the test fails.
            File.Delete(平台文件);
            File.Move(平台文件 + ".bak", 平台文件);
        }
    }
}
