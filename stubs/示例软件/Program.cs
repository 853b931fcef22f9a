// 替身：运行平台运行的软件之一（真正的软件是另外的程序）。
// 显示运行平台传给它的五个参数：UserID, SoftVersion, LoginSerial, MacAddress, WebServiceIP，
// 并把它们写到自己旁边的 参数.txt 里。
using System;
using System.IO;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string 参数 = string.Join("\n", args);
        File.WriteAllText(Path.Combine(Application.StartupPath, "参数.txt"), 参数);
        MessageBox.Show(参数, "示例软件");
    }
}
