/*
 * Copies four command-line arguments into PublicFunc's static fields, replacing each "<jb>" with a
 * space. It then reads the download list file from the executable's folder and splits it into one
 * entry per line. Only when that list is read and non-empty does it start the SoftDownload form,
 * which uses those fields.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace 捷豹系列软件下载更新
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Any other argument count exits silently without showing a window.
            if (args.Length != 4)
            {
                return;
            }
            PublicFunc.DownServer = args[0].Replace("<jb>", " ");
            PublicFunc.PathName = args[1].Replace("<jb>", " ");
            PublicFunc.SoftName = args[2].Replace("<jb>", " ");
            PublicFunc.TextFile = args[3].Replace("<jb>", " ");
            try
            {
                string path = Application.StartupPath + @"\" + PublicFunc.TextFile;
                if (!File.Exists(path))
                {
                    MessageBox.Show("软件更新目录下的文件下载清单不存在");
                    return;
                }
                StreamReader reader = new StreamReader(path);
                string fileList = reader.ReadToEnd();
                reader.Close();
                if (fileList.Equals(""))
                {
                    return;
                }
                // Example: "a.dll\r\nlib/b.dll\r\n" loses its carriage returns and trailing
                // newline, giving ["a.dll", "lib/b.dll"].
                PublicFunc.arrDownFile = fileList.Replace("\r", "").Trim().Split('\n');
            }
            catch(Exception)
            {
                MessageBox.Show("从更新目录下读取文件下载清单失败");
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SoftDownload());
        }
    }
}
