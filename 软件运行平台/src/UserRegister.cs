/*
 * Registration dialog that requires three non-blank fields and an agent ID, then sends the trimmed
 * values to the "UserRegister" command. It reads replies the same way GoodIdea does. Only on
 * success does it store the ID in the public UserID field before closing, so the caller can treat
 * an empty UserID as no registration.
 */
using System;
using System.Windows.Forms;

namespace 软件运行平台
{
    public partial class UserRegister : Form
    {
        public string UserID = "";          //注册成功的用户ID，其它方式关闭时为空

        public UserRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields are checked in order, and focus goes to the first blank one. The two passwords
        /// are not compared here: both are sent as separate arguments.
        /// </summary>
        private void btn注册_Click(object sender, EventArgs e)
        {
            //检查用户ID和密码
            if (txtUserID.Text.Trim().Equals(""))
            {
                txtUserID.Focus();
                return;
            }

            if (txtPassword.Text.Trim().Equals(""))
            {
                txtPassword.Focus();
                return;
            }

            if (txtConfirmPassword.Text.Trim().Equals(""))
            {
                txtConfirmPassword.Focus();
                return;
            }

            string 捷豹客服ID = PublicFunc.GetAgentUserID();
            // An empty agent ID stops registration silently, with no message, and UserID stays
            // empty.
            if (捷豹客服ID.Equals("")) return;

            //注册用户；UserID, Password, ConfirmPassword, AgentID
            string retResult = RequestReturn.SocketCommandRetry("UserRegister", PublicFunc.CreateArgs(new string[] { txtUserID.Text.Trim(), txtPassword.Text.Trim(), txtConfirmPassword.Text.Trim(), 捷豹客服ID }), 3);

            // A "0" prefix shows the rest as an access error. A "10" prefix shows the rest as a
            // registration message and keeps the dialog open.
            if (retResult.Substring(0, 1).Equals("0"))
            {
                MessageBox.Show(retResult.Substring(1), "访问出错");

                return;
            }
            else if (retResult.Substring(0, 2).Equals("10"))
            {
                MessageBox.Show(retResult.Substring(2), "用户注册");

                return;
            }

            // This is the only place UserID is set, just before Close.
            UserID = txtUserID.Text.Trim();
            Close();
        }
    }
}
