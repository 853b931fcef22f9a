/*
 * Form for submitting an idea: the trimmed text and the current user's ID go to the remote
 * "GoodIdea" command. The first character "0" of the reply marks an access error and the prefix
 * "10" marks a server message. Any other reply means success and closes the form.
 */
using System;
using System.Windows.Forms;

namespace 软件运行平台
{
    public partial class GoodIdea : Form
    {
        public GoodIdea()
        {
            InitializeComponent();
        }

        private void btn提交_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text only returns focus to the box, and nothing is sent.
            if (txtIdea.Text.Trim().Equals(""))
            {
                txtIdea.Focus();
                return;
            }

            //提交金点子；UserID, 内容
            string retResult = RequestReturn.SocketCommandRetry("GoodIdea", PublicFunc.CreateArgs(new string[] { PublicFunc.UserID, txtIdea.Text.Trim() }), 3);

            // The text after the code is what gets shown, so a reply of "0xyz" displays "xyz".
            if (retResult.Substring(0, 1).Equals("0"))
            {
                MessageBox.Show(retResult.Substring(1), "访问出错");

                return;
            }
            else if (retResult.Substring(0, 2).Equals("10"))
            {
                MessageBox.Show(retResult.Substring(2), "金点子");

                return;
            }

            MessageBox.Show("提交成功");
            Close();
        }
    }
}
