/*
 * These tests run the downloader under mono as a separate process, giving it a source URL, a
 * target folder, a software name and a list file in SoftUpdate, then wait until the downloader
 * deletes that list. They compare the downloaded bytes with the stub's soft folder and cover
 * resuming from a partial .jb file. They also cover a zero-length file, a chunked reply without a
 * length from a local HttpListener, and exiting at once on a wrong argument count. Parallel runs
 * are disabled because the tests share the SoftUpdate folder and local ports.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// 下载器 捷豹系列软件下载更新.exe 作为单独的进程，像运行平台那样用四个参数启动
public class 下载测试
{
    public static readonly string 测试目录 = AppDomain.CurrentDomain.BaseDirectory;
    public static readonly string 更新目录 = Path.Combine(测试目录, "SoftUpdate");
    /// <summary>
    /// This path is four levels up from the test output folder, which assumes a
    /// bin/&lt;config&gt;/&lt;framework&gt; layout under the tests folder.
    /// </summary>
    public static readonly string 替身文件 = Path.GetFullPath(Path.Combine(测试目录, "../../../../stubs/jbWebServices/soft"));

    public static Process 启动下载器(string 参数)
    {
        // The exe path is quoted but 参数 is appended unchanged, so 下载 replaces spaces in the target
        // path with <jb> before passing it.
        var 信息 = new ProcessStartInfo("mono", "\"" + Path.Combine(更新目录, "捷豹系列软件下载更新.exe") + "\" " + 参数) { UseShellExecute = false };
        // MONO_IOMAP=all lets Mono resolve paths case-insensitively and accept backslashes.
        信息.EnvironmentVariables["MONO_IOMAP"] = "all";
        return Process.Start(信息);
    }

    public static void 等待(Func<bool> 条件, int 秒 = 60)
    {
        // Polls every 100 ms, at most 秒*10 times (600 by default), and stops early once the
        // condition holds; the Assert re-checks it, so a condition still false after the timeout
        // fails the test.
        for (int i = 0; i < 秒 * 10 && !条件(); i++) Thread.Sleep(100);
        Assert.True(条件());
    }

    // 下载清单到目标目录，结束时清单和临时目录都已删除（下载器停在“下载完成”上，由测试结束它）
    static string 下载(string 清单名, string 清单, string 地址 = "http://localhost:3629/soft/2")
    {
        // A fresh GUID folder per call keeps runs apart, and the extra 软件 level is a folder that
        // does not exist yet.
        string 目标 = Path.Combine(Path.GetTempPath(), "下载目标" + Guid.NewGuid().ToString("N"), "软件");
        File.WriteAllText(Path.Combine(更新目录, 清单名 + ".txt"), 清单);
        using (Process 下载器 = 启动下载器(地址 + " " + 目标.Replace(" ", "<jb>") + " 示例软件 " + 清单名 + ".txt"))
        {
            try
            {
                // The downloader deletes the list when it finishes, so the list disappearing is
                // the completion signal; the temporary folder named after the list must be gone
                // too.
                等待(() => !File.Exists(Path.Combine(更新目录, 清单名 + ".txt")));
                Assert.False(Directory.Exists(Path.Combine(更新目录, 清单名)));
            }
            finally
            {
                // Kill runs in finally because the downloader stays open after finishing, and a
                // failed wait must not leave it running.
                下载器.Kill();
            }
        }
        return 目标;
    }

    [Fact]
    public void 下载清单里的文件到目标目录()
    {
        // ../越界.txt points outside the target folder; the test expects it to be skipped, not
        // written beside the target.
        string 目标 = 下载("下载测试", "说明.txt\n../越界.txt\n数据/设置.txt\n");
        Assert.Equal(File.ReadAllBytes(Path.Combine(替身文件, "2/说明.txt")), File.ReadAllBytes(Path.Combine(目标, "说明.txt")));
        Assert.Equal(File.ReadAllBytes(Path.Combine(替身文件, "2/数据/设置.txt")), File.ReadAllBytes(Path.Combine(目标, "数据/设置.txt")));
        Assert.False(File.Exists(Path.Combine(目标, "../越界.txt")));
    }

    [Fact]
    public void 继续下载时从已下载的部分续传()
    {
        byte[] 源 = File.ReadAllBytes(Path.Combine(替身文件, "2/说明.txt"));
        Directory.CreateDirectory(Path.Combine(更新目录, "续传测试"));
        // Writes the first 10 bytes of 说明.txt as 说明.txt.jb in the list's temporary folder; the
        // final file must still equal the whole source, so the rest has to be fetched and
        // appended.
        using (FileStream 前半 = File.Create(Path.Combine(更新目录, "续传测试/说明.txt.jb"))) 前半.Write(源, 0, 10);
        string 目标 = 下载("续传测试", "说明.txt");
        Assert.Equal(源, File.ReadAllBytes(Path.Combine(目标, "说明.txt")));
    }

    // 本机的另一个下载服务器：空.txt 的长度是 0，其余的文件分块传送、不给出长度，两秒多才送完
    [Fact]
    public void 空文件和没有长度的文件也下载完成()
    {
        var 服务器 = new HttpListener();
        服务器.Prefixes.Add("http://localhost:3630/");
        服务器.Start();
        // Requests are served one at a time until Stop makes GetContext throw. 空.txt gets
        // ContentLength64 = 0, and any other path gets 4 chunks of 1024 zero bytes 600 ms apart:
        // 4096 bytes in about 2.4 s with no Content-Length.
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    HttpListenerContext 请求 = 服务器.GetContext();
                    if (请求.Request.Url.LocalPath.EndsWith("/空.txt"))
                        请求.Response.ContentLength64 = 0;
                    else
                    {
                        请求.Response.SendChunked = true;
                        for (int i = 0; i < 4; i++)
                        {
                            请求.Response.OutputStream.Write(new byte[1024], 0, 1024);
                            Thread.Sleep(600);
                        }
                    }
                    请求.Response.Close();
                }
            }
            catch (Exception)       // 服务器已停止
            {
            }
        }) { IsBackground = true }.Start();
        try
        {
            string 目标 = 下载("长度测试", "空.txt\n分块.txt", "http://localhost:3630");
            Assert.Empty(File.ReadAllBytes(Path.Combine(目标, "空.txt")));
            // 4 × 1024 = 4096, so the whole chunked body must arrive even though no length was
            // given.
            Assert.Equal(4096, new FileInfo(Path.Combine(目标, "分块.txt")).Length);
        }
        finally
        {
            // Stop makes the blocked GetContext throw, which ends the background thread through
            // its empty catch.
            服务器.Stop();
        }
    }

    [Fact]
    public void 参数不是四个时立即结束()
    {
        // Only three arguments are passed, one short of the four that 下载 passes; the downloader
        // gets 30 s to exit.
        using (Process 下载器 = 启动下载器("http://localhost:3629/soft/2 目标 示例软件"))
        {
            Assert.True(下载器.WaitForExit(30000));
        }
    }
}
