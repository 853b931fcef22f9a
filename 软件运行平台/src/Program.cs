/*
 * Startup reads the 局域网 setting to choose the service endpoint, then reads an ID from the first
 * line of User.dat beside the executable. It shows the jbMain form only when GetSoftRunList
 * accepts that ID. When the ID is non-empty, it first sends GetAgentUserMsg through
 * RequestReturn.SocketCommandRetry and uses the reply to set the window title and
 * PublicFunc.MyWeb. PublicFunc holds the shared static strings plus helpers for building command
 * payloads, formatting an Ethernet address and rereading the ID.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace 软件运行平台
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The setting must parse as true or false. Otherwise bool.Parse throws before any
            // window appears.
            bool 局域网 = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["局域网"]);
            if (局域网 == false)
            {
                // A localhost endpoint makes RequestReturn.SocketCommand use the URL as given,
                // with no DNS lookup.
                RequestReturn.SoftWebServicesIP = "http://localhost:3629/Web软件运行平台/Service.asmx";
                PublicFunc.PayUrl = "http://service.example/pay/Default.aspx?out_trade_no=";
            }
            else
            {
                PublicFunc.PayUrl = "http://service.example/pay/Default.aspx?out_trade_no=";
                RequestReturn.SoftWebServicesIP = "http://service.example/jbWebServices/0/Service.asmx";
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // An empty ID is allowed: the form still runs, but the GetAgentUserMsg lookup is
            // skipped.
            string 捷豹客服ID = "";
            // A read failure is swallowed and the ID stays empty, so startup continues as if
            // User.dat were absent.
            try
            {
                string 文件名 = Application.StartupPath + "\\User.dat";
                if (File.Exists(文件名))
                {
                    StreamReader 流 = new StreamReader(文件名, Encoding.Default);
                    // Only the first line counts. An empty file makes ReadLine return null, which
                    // becomes "".
                    捷豹客服ID = 流.ReadLine() ?? "";
                    流.Close();
                }
            }
            catch (Exception e) { }

            jbMain 桌面 = new jbMain();
            if (桌面.GetSoftRunList(捷豹客服ID))
            {
                if (!捷豹客服ID.Equals(""))
                {
                    string 远程命令名 = "GetAgentUserMsg";
                    string 远程响应消息 = RequestReturn.SocketCommandRetry(
                        远程命令名,
                        PublicFunc.CreateArgs(捷豹客服ID),
                        3);
                    // A leading "0" marks a transport failure that remained after three attempts,
                    // and "10" marks an error reported by the service. Any other reply drops its
                    // first two characters and splits on newlines: "ABShop\nsite" gives title
                    // "Shop" and MyWeb "site". The reply needs at least two characters and one
                    // newline, or these lines throw.
                    if (远程响应消息.Substring(0, 1).Equals("0"))
                    {
                        MessageBox.Show(远程响应消息.Substring(1), "访问出错");
                        return;
                    }
                    if (远程响应消息.Substring(0, 2).Equals("10"))
                    {
                        MessageBox.Show(远程响应消息.Substring(2), "执行出错");
                        return;
                    }
                    string[] 返回 = 远程响应消息.Substring(2).Split('\n');
                    桌面.Text = 返回[0];
                    PublicFunc.MyWeb = 返回[1];
                }
                Application.Run(桌面);
            }
        }
    }
    internal class PublicFunc
    {
        public static string UserID = "";
        public static string MacAddress = "";
        public static string LoginSerial = "";
        public static string PayUrl = "";
        public static string MyWeb = "";
        /// <summary>
        /// Joins the arguments with "\n" and turns embedded newlines into "{13}", so splitting the
        /// result on "\n" returns one piece per argument: ("a", "b\nc") gives "a\nb{13}c". While
        /// the result is still empty, the next argument starts it without a separator, so ("", "x")
        /// gives "x".
        /// </summary>
        public static string CreateArgs(params string[] Args)//创建Args参数串
        {
            string 参数 = "";
            for (int i = 0; i < Args.Length; i++)
            {
                if (参数.Equals(""))
                {
                    参数 = Args[i].Replace("\n", "{13}");
                }
                else
                {
                    参数 = 参数 + "\n" + Args[i].Replace("\n", "{13}");
                }
            }
            return 参数;
        }
        //获取有线物理地址--------------------------------------------------
        public static string GetMacAddress()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

            if (nics == null || nics.Length < 1)
            {
                return "";
            }

            foreach (NetworkInterface adapter in nics)
            {
                // Only the first adapter whose type name is Ethernet is used, whatever its state.
                // Each byte becomes two uppercase hex digits joined by dashes, such as
                // 00-1A-2B-3C-4D-5E.
                if (adapter.NetworkInterfaceType.ToString().Equals("Ethernet"))//标准以太网
                {
                    PhysicalAddress address = adapter.GetPhysicalAddress();
                    byte[] bytes = address.GetAddressBytes();
                    string mac = "";
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        if (mac.Equals(""))
                        {
                            mac = bytes[i].ToString("X2");
                        }
                        else
                        {
                            mac = mac + bytes[i].ToString("X2");
                        }
                        // No dash goes after the last byte. An adapter with no address bytes
                        // yields "".
                        if (i != bytes.Length - 1)
                        {
                            mac = mac + "-";
                        }
                    }
                    return mac;
                }
            }
            return "";
        }
        /// <summary>
        /// Reads the same first line of User.dat as Main does. It shows a message box and returns
        /// "" when the file is missing, the first line is empty or reading fails.
        /// </summary>
        public static string GetAgentUserID()
        {
            string 捷豹客服ID = "";
            try
            {
                string 文件名 = Application.StartupPath + "\\User.dat";
                if (!File.Exists(文件名))
                {
                    MessageBox.Show("软件安装目录下的捷豹客服ID文件User.dat不存在，请联系捷豹客服获取");
                    return "";
                }
                StreamReader 流 = new StreamReader(文件名, Encoding.Default);
                捷豹客服ID = 流.ReadLine() ?? "";
                流.Close();
                if (捷豹客服ID.Equals(""))
                {
                    MessageBox.Show("请检测软件安装目录下捷豹客服ID文件User.dat第一行是否有内容");
                    return "";
                }
                return 捷豹客服ID;
            }
            catch (Exception e)
            {
                MessageBox.Show("读取安装目录下的捷豹客服ID文件User.dat时出错\n\n" + e.Message);
                return "";
            }
        }
    }
}
