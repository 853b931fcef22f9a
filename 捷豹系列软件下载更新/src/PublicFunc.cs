/*
 * Static state shared by Program, the form's timer and its download thread; both threads poll
 * UserStop to halt.
 */
using System.Windows.Forms;

namespace 捷豹系列软件下载更新
{
    class PublicFunc
    {
        public static string DownServer = "";
        public static string PathName = "";
        public static string SoftName = "";
        public static string TextFile = "";
        public static string[] arrDownFile;
        public static bool UserStop = false;
    }
}
