/*
 * Sends named commands to the SOAP service through one shared proxy. The command name and
 * parameter are encoded as big-endian UTF-16 and passed to SendListen, and the reply is decoded
 * the same way. Every exception becomes a reply starting with "0". For endpoints without
 * "localhost", the host is resolved once and the URL rewritten to that IP, which stays cached
 * until a failure clears it. SoftWebServicesIP must be set before the first command, as Main does.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Text;

namespace 软件运行平台
{
    public class RequestReturn
    {
        public static string SoftWebServicesIP;
        public static jbWebServices.Service Service = new jbWebServices.Service();
        public static string 解析后的IP地址 = "";
        //软件指令（带重试）
        public static string SocketCommandRetry(string cmdName, string paraValue, int RetryTimes)
        {
            return SocketCommandRetry(cmdName, paraValue, RetryTimes, 0);
        }
        /// <summary>
        /// The loop always runs at least once. It repeats only while replies start with "0", and
        /// RetryTimes counts total attempts: with 3 and constant failures, three calls are made and
        /// the last failure is returned.
        /// </summary>
        public static string SocketCommandRetry(string cmdName, string paraValue, int RetryTimes, int Timeout)
        {
            int i = 0;
            string a = "";
            do
            {
                a = SocketCommand(cmdName, paraValue, Timeout);
                if (a.Substring(0, 1).Equals("0"))
                {
                    i = i + 1;
                }
                else
                {
                    return a;
                }
            } while (i < RetryTimes);
            return a;
        }
        //软件指令（不带重试）
        public static string SocketCommand(string cmdName, string paraValue)
        {
            return SocketCommand(cmdName, paraValue, 0);
        }
        public static string SocketCommand(string cmdName, string paraValue, int Timeout)
        {
            try
            {
                if (SoftWebServicesIP.IndexOf("localhost") == -1)//解析域名
                {
                    int 头 = SoftWebServicesIP.IndexOf("//");
                    int 头2 = SoftWebServicesIP.IndexOf("/", 头 + 2);
                    string 域名 = SoftWebServicesIP.Substring(头 + 2, 头2 - 头 - 2);
                    if (解析后的IP地址.Equals(""))//说明没解析过
                    {
                        IPAddress[] addresslist = System.Net.Dns.GetHostAddresses(域名);
                        解析后的IP地址 = addresslist[0].ToString();
                    }
                    // Replace rewrites every occurrence of the host text in the URL, not just the
                    // authority.
                    Service.Url = SoftWebServicesIP.Replace(域名, 解析后的IP地址);
                }
                else
                {
                    Service.Url = SoftWebServicesIP;
                }
                // Timeout is in seconds, so 5 becomes 5000 ms. A value of 0 uses 100000 ms.
                if (Timeout != 0)
                {
                    Service.Timeout = Timeout * 1000;
                }
                else
                {
                    Service.Timeout = 100000;       //0 为默认的超时时间（100秒）
                }
                return Encoding.BigEndianUnicode.GetString(Service.SendListen(
                    Encoding.BigEndianUnicode.GetBytes(cmdName),
                    Encoding.BigEndianUnicode.GetBytes(paraValue)));
            }
            catch (Exception e)
            {
                // Clearing the cache forces a fresh DNS lookup on the next attempt.
                解析后的IP地址 = "";//解析域名超时的处理，清空解析历史
                return "0远程访问失败：" + e.Message;
            }
        }
    }
}
