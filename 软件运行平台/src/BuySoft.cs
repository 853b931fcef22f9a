/*
 * Purchase dialog. LoadFormData asks the server for a software's price and fills the read-only
 * boxes; it shows a message and returns false when the request fails or is refused. The button
 * creates an order for PublicFunc.UserID and the stored SoftID, then opens PublicFunc.PayUrl
 * followed by the order number.
 */
using System;
using System.Windows.Forms;

namespace 软件运行平台
{
    public partial class BuySoft : Form
    {
        private string SoftID = "";

        public BuySoft()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 取得软件价格，显示软件名称和价格
        /// </summary>
        public bool LoadFormData(string SoftID, string SoftName)
        {
            string retResult = RequestReturn.SocketCommandRetry("GetSoftPrice", PublicFunc.CreateArgs(SoftID), 3);

            // A reply starting with '0' is treated as an access failure and one starting with '10'
            // as a refusal; anything else is read as a two-character status followed by the price.
            if (retResult.Substring(0, 1).Equals("0"))
            {
                MessageBox.Show(retResult.Substring(1), "访问出错");

                return false;
            }
            else if (retResult.Substring(0, 2).Equals("10"))
            {
                MessageBox.Show(retResult.Substring(2), "购买软件");

                return false;
            }

            // SoftID is stored only on success, for btn购买_Click to use.
            this.SoftID = SoftID;
            txt软件名称.Text = SoftName;
            txt价格.Text = retResult.Substring(2);
            return true;
        }

        private void btn购买_Click(object sender, EventArgs e)
        {
            //生成订单；UserID, SoftID，返回订单号out_trade_no
            string retResult = RequestReturn.SocketCommandRetry("CreateOrder", PublicFunc.CreateArgs(new string[] { PublicFunc.UserID, SoftID }), 3);

            if (retResult.Substring(0, 1).Equals("0"))
            {
                MessageBox.Show(retResult.Substring(1), "访问出错");

                return;
            }
            else if (retResult.Substring(0, 2).Equals("10"))
            {
                MessageBox.Show(retResult.Substring(2), "购买软件");

                return;
            }

            //浏览器方式打开付款页面
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                // The order number after the status prefix is appended to PayUrl and handed to
                // Process.Start; if that throws, the error is shown instead.
                p.StartInfo.FileName = PublicFunc.PayUrl + retResult.Substring(2);
                p.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开付款页面时出错\n\n" + ex.Message);
            }
            // The dialog closes whether or not the page opened, and the order already exists at
            // this point.
            Close();
        }
    }
}
