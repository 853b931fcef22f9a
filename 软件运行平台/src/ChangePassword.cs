/*
 * Collects the new password and its confirmation, trims both, packs them into Args with
 * CreateArgs, and sets OK only when the dialog is closed with 确定.
 */
using System;
using System.Windows.Forms;

namespace 软件运行平台
{
    public partial class ChangePassword : Form
    {
        public bool OK = false;             //按“确定”关闭时为true
        public string Args = "";            //NewPassword, ConfirmPassword

        public ChangePassword()
        {
            InitializeComponent();
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            Args = PublicFunc.CreateArgs(new string[] { txtNewPassword.Text.Trim(), txtConfirmPassword.Text.Trim() });
            OK = true;
            Close();
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
