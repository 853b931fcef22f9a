/*
 * Drives the platform window: users log in against a socket server, see their software list with
 * licence status, and run, download or buy the selected entry. Server replies share one
 * convention: a leading "0" is an access error, a leading "10" is a failed command, and any other
 * reply carries its data from the third character on. GetSoftRunList turns each newline-separated
 * record into a SoftMsg via GetSoftMsg and stores it in an item's Tag, or in lvSoftware.Tag for
 * the platform's own record. Login then merges licence status into those items and sets 用户登陆YN,
 * which gates running, buying and the exit confirmation. RunSoft and SoftDownload both work under
 * Application.StartupPath, and downloads are handed to a separate updater process.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace 软件运行平台
{
    public partial class jbMain : Form
    {
        #region 参数定义

        /// <summary>
        /// Set true only at the end of a successful Login; while false, closing skips the
        /// confirmation and ReadyToRun and BuySoft refuse to act.
        /// </summary>
        private bool 用户登陆YN = false;
        /// <summary>
        /// Receives the record with SoftID 1 in GetSoftRunList instead of adding it to lvSoftware;
        /// Login inserts this same instance at index 0 when the licence list contains ID 1.
        /// </summary>
        public ListViewItem SoftOneItem = new ListViewItem();

        #endregion

        #region 参数声明
        /// <summary>
        /// One software record, filled field by field from a tab-separated server line by
        /// GetSoftMsg and kept in ListViewItem.Tag, so reading it back needs an unboxing cast.
        /// </summary>
        public struct SoftMsg
        {
            public Int64 SoftID;
            public string SoftName;
            public string SoftType;
            public string Memo;
            public string StartFile;
            public string HttpSoftAddress;
            public string HttpSoftHealFileUrl;
            public string WebServiceIP;
            public string SoftVersion;
            /// <summary>
            /// StartFile is always the last entry; extra files, when given, come before it, and
            /// SoftDownload writes one entry per line into the download list.
            /// </summary>
            public string[] SoftFileList;
        }

        #endregion

        #region 函数定义

        /// <summary>
        /// 处理从服务器返回的软件信息，返回软件结构
        /// </summary>
        /// <param name="SoftArgs">以\t分割符的软件信息字符串</param>
        /// <returns>软件结构</returns>
        private SoftMsg GetSoftMsg(string SoftArgs)
        {
            SoftMsg sm = new SoftMsg();

            sm.Memo = "";                           //为没有软件说明的区别，初始化为空

            // The record needs at least ten tab-separated fields (indexes 0 to 9), or the reads
            // below throw IndexOutOfRangeException; a non-numeric field 0 makes Int64.Parse throw.
            string[] aryArgs = SoftArgs.Split('\t');

            sm.SoftID = Int64.Parse(aryArgs[0]);
            sm.SoftName = aryArgs[1];
            sm.SoftType = aryArgs[2];
            // Line breaks travel as the token "{13}" inside a single field, so they are turned
            // back into '\n' here; the same replacement is used for the file list below.
            sm.Memo = aryArgs[3].Replace("{13}","\n");
            sm.StartFile = aryArgs[4];
            sm.HttpSoftAddress = aryArgs[5];
            sm.HttpSoftHealFileUrl = aryArgs[6];
            sm.WebServiceIP = aryArgs[7];
            sm.SoftVersion = aryArgs[8];

            string xFilesList;
            // Example: field 9 "a.dll{13}b.dll" with StartFile "x.exe" gives SoftFileList
            // {"a.dll","b.dll","x.exe"}; an empty field 9 gives just {"x.exe"}.
            if(aryArgs[9].Equals(""))
                sm.SoftFileList = sm.StartFile.Split('\n');
            else
            {
                xFilesList = aryArgs[9].Replace("{13}","\n") + "\n" + sm.StartFile;
                sm.SoftFileList = xFilesList.Split('\n');
            }

            return sm;
        }

        public jbMain()
        {
            InitializeComponent();
        }

        private void btn退出_Click(object sender, EventArgs e)
        {
            Close();                    //从窗口关闭事件中进一步判断是否真正关闭
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Before login the form closes without asking; after login a No answer cancels the
            // close.
            if (!用户登陆YN) return;

            if (MessageBox.Show("确定要退出吗运行平台？", "关闭运行平台", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 获取用户授权的软件清单列表
        /// </summary>
        public bool GetSoftRunList(string AgentUserID)
        {
            // The reply's first character decides the case: "0timeout" shows "timeout" as an
            // access error, "10denied" shows "denied" as a command error, and any other reply has
            // its first two characters dropped before parsing.
            string retResult = RequestReturn.SocketCommandRetry("GetSoftRunList", AgentUserID, 3);

            string result = retResult.Substring(0, 1);

            if (result.Equals("0"))
            {
                MessageBox.Show(retResult.Substring(1), "访问出错");

                return false;
            }
            else if (retResult.Substring(0, 2).Equals("10"))
            {
                MessageBox.Show(retResult.Substring(2), "执行出错");

                return false;
            }

            string allValue = retResult.Substring(2);

            //处理每条记录
            string[] arawValue = allValue.Split('\n');

            SoftMsg sm;
            ListViewItem newitem;
            lvSoftware.Items.Clear();
            // Each newline-separated line becomes one record; SoftID 1 goes to SoftOneItem, other
            // positive IDs become list rows, and an ID of zero or less is the platform's own
            // launcher record.
            for (int i = 0; i < arawValue.Length; i++)
            {
                sm = GetSoftMsg(arawValue[i]);   //处理原始数据

                if (sm.SoftID > 0)
                {
                    if (sm.SoftID == 1)         //软件1
                    {
                        SoftOneItem.Text = sm.SoftName;         //全局的SoftOneItem不能删除
                        // The empty first subitem is the licence column, which Login fills from
                        // the licence list.
                        SoftOneItem.SubItems.Add("");
                        SoftOneItem.SubItems.Add(sm.SoftType);
                        SoftOneItem.Tag = sm;
                    }
                    else
                    {
                        newitem = lvSoftware.Items.Add(sm.SoftName);     //添加行记录
                        newitem.SubItems.Add("");                        //添加子项1，主要是确认软件未授权时为空
                        newitem.SubItems.Add(sm.SoftType);               //发放子项2，软件类型
                        newitem.Tag = sm;
                    }
                }
                else                                //新的启动软件更新
                {
                    // For the launcher record, SoftVersion and StartFile describe the executable
                    // in the startup folder, and the local file version must match exactly.
                    string xVersion = sm.SoftVersion;
                    string xFileName = sm.StartFile;

                    bool needUpdate = false;

                    try
                    {
                        System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\" + xFileName);

                        // A missing file or an unreadable version lands in the catch and also
                        // counts as needing an update.
                        if (!versionInfo.FileVersion.Equals(xVersion))
                            needUpdate = true;
                    }
                    catch (Exception)
                    {
                        needUpdate = true;
                    }

                    if (needUpdate)
                    {
                        if (MessageBox.Show("运行平台版本变动，是否立即更新？", "运行平台更新", MessageBoxButtons.YesNo) == DialogResult.No)
                            return false;

                        SoftDownload(sm);

                        // Both answers return false, so the caller gets no list whenever an update
                        // was required.
                        return false;
                    }

                    // lvSoftware.Tag holds this record so that clearing the selection can show its
                    // memo again.
                    lvSoftware.Tag = sm;
                    txtSoftMemo.Text = sm.Memo;             //全局的memo
                }
            }

            return true;
        }

        /// <summary>
        /// 下载更新，替代直接的HTTP文件更新方式
        /// </summary>
        /// <param name="sm"></param>
        private void SoftDownload(SoftMsg sm)
        {
            string xName = sm.SoftName;
            string xSoftID = sm.SoftID.ToString();
            // Example: SoftID 7 gives address HttpSoftAddress + "/7", target folder StartupPath\7
            // and list file "7.txt"; SoftID 0, the launcher, installs straight into StartupPath.
            string xSoftAddress = sm.HttpSoftAddress + "/" + xSoftID;
            string xSoftDir;
            if (xSoftID.Equals("0"))                            //启动软件更新
                xSoftDir = Application.StartupPath;
            else
                xSoftDir = System.IO.Path.Combine(Application.StartupPath, xSoftID);


            string xSaveFileListName = xSoftID + ".txt";

            System.IO.StreamWriter steamToWrite = null;
            try
            {
                // The list file goes to the SoftUpdate subfolder, whose name is then passed to the
                // updater; if the file cannot be written, no download is started.
                steamToWrite = new System.IO.StreamWriter(Application.StartupPath + "\\SoftUpdate\\" + xSaveFileListName);
                for (int i = 0; i < sm.SoftFileList.Length; i++)
                    steamToWrite.WriteLine(sm.SoftFileList[i]);
                steamToWrite.Close();
            }
            catch (Exception ex)
            {
                if (steamToWrite != null) steamToWrite.Close();
                MessageBox.Show("生成下载清单时出错\n\n" + ex.Message);
                return;
            }

            try
            {
                // The updater executable is copied over any older copy and the copy is what gets
                // started.
                System.IO.File.Copy(Application.StartupPath + "\\SoftUpdate\\捷豹系列软件下载更新.exe", Application.StartupPath + "\\SoftUpdate\\复制的捷豹系列软件下载更新.exe", true);

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = Application.StartupPath + "\\SoftUpdate\\复制的捷豹系列软件下载更新.exe";
                // Arguments are separated by spaces, so every space inside a value is replaced
                // with "<jb>"; order is address, target folder, software name, list file name.
                p.StartInfo.Arguments = xSoftAddress.Replace(" ", "<jb>") + " " + xSoftDir.Replace(" ", "<jb>") + " " + xName.Replace(" ", "<jb>") + " " + xSaveFileListName.Replace(" ", "<jb>");
                p.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("运行下载进程时出错\n\n" + ex.Message);
            }

        }

        #endregion

        #region 事件处理

        private void jbMain_Load(object sender, EventArgs e)
        {
            // Links that need a logged-in user stay hidden until Login shows them; the two buttons
            // stay disabled until an item is selected.
            llab共同创业金点子.Visible = false;
            llab修改密码.Visible = false;
            llab访问捷豹.Visible = false;

            btn购买.Enabled = false;
            btn运行.Enabled = false;
        }

        private void lvSoftware_SelectedIndexChanged(object sender, EventArgs e)
        {
            SoftMsg si;

            if (lvSoftware.SelectedItems.Count == 0)        //可能是不选择
            {
                // This relies on lvSoftware.Tag holding the launcher record set by GetSoftRunList,
                // whose memo is shown when nothing is selected.
                si = (SoftMsg)lvSoftware.Tag;
                btn运行.Enabled = false;
                btn购买.Enabled = false;
                txtSoftMemo.Text = si.Memo;
                return;
            }
            else
            {
                btn运行.Enabled = true;
                btn购买.Enabled = true;
            }

            ListViewItem lvi = lvSoftware.SelectedItems[0];
            SoftMsg sm = (SoftMsg)lvi.Tag;
            // The memo already had "{13}" replaced in GetSoftMsg, so this replacement finds
            // nothing further in parsed records.
            txtSoftMemo.Text = sm.Memo.Replace("{13}", "\n");
        }

        /// <summary>
        /// 运行软件
        /// 直接运行软件传递的参数应当为: UserID, SoftVersion, LoginSerial, MacAddress, WebServiceIP
        /// </summary>
        private void RunSoft(SoftMsg sm)
        {
            string xSoftID = sm.SoftID.ToString();
            string xFileName = sm.StartFile;

            bool youNeedDownLoad = false;
            // Installed programs live in StartupPath\<SoftID>\<StartFile>; a missing file, or a
            // version other than SoftVersion, leads to SoftDownload after the user agrees.
            if (!System.IO.File.Exists(Application.StartupPath + "\\" + xSoftID + "\\" + xFileName))
            {
                if (MessageBox.Show("软件未下载，是否立即下载软件？", "下载软件", MessageBoxButtons.YesNo) == DialogResult.No) return;
                youNeedDownLoad = true;
            }
            else
            {
                string xExerVersion = sm.SoftVersion;

                System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\" + xSoftID + "\\" + xFileName);
                if (!xExerVersion.Equals(versionInfo.FileVersion))
                {
                    if (MessageBox.Show("软件版本变动，是否立即更新软件？", "软件更新", MessageBoxButtons.YesNo) == DialogResult.No) return;
                    youNeedDownLoad = true;
                }
                else
                {                                                        //直接运行
                    // Five space-separated arguments in this order: user ID, software version,
                    // login serial, MAC address, web service address, with spaces inside values
                    // written as "<jb>".
                    string Args = PublicFunc.UserID.Replace(" ", "<jb>") + " "
                                + sm.SoftVersion.Replace(" ", "<jb>") + " "
                                + PublicFunc.LoginSerial.Replace(" ", "<jb>") + " "
                                + PublicFunc.MacAddress.Replace(" ", "<jb>") + " "
                                + sm.WebServiceIP.Replace(" ", "<jb>");

                    try
                    {
                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                        p.StartInfo.FileName = Application.StartupPath + "\\" + xSoftID + "\\" + xFileName;
                        p.StartInfo.Arguments = Args;
                        p.Start();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("运行软件\"" + sm.SoftName + "\"时出错\n\n" + ex.Message);
                    }
                    return;
                }
            }

            if (youNeedDownLoad)
                SoftDownload(sm);

        }

        private void btn运行_Click(object sender, EventArgs e)
        {
            ReadyToRun();
        }

        private void ReadyToRun()
        {
            // Shared by the Run button and the context menu, so both apply the same login and
            // selection checks.
            if (!用户登陆YN)
            {
                MessageBox.Show("请先登录后再运行软件");
                return;
            }

            if (lvSoftware.SelectedItems.Count == 0)        //未选择
            {
                MessageBox.Show("请选择一个软件");
                return;
            }

            ListViewItem lvi = lvSoftware.SelectedItems[0];         //选中的软件
            SoftMsg sm = (SoftMsg)lvi.Tag;
            RunSoft(sm);
        }

        /// <summary>
        /// 下载软件
        /// </summary>
        private void 下载软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvSoftware.SelectedItems.Count == 0)        //未选择
            {
                MessageBox.Show("请选择一个软件");
                return;
            }

            ListViewItem lvi = lvSoftware.SelectedItems[0];
            SoftMsg sm = (SoftMsg)lvi.Tag;
            SoftDownload(sm);                 //客户端下载系统
        }

        private void 运行软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadyToRun();
        }

        private void llab注册_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UserRegister ur = new UserRegister();
            ur.ShowDialog();

            // An empty UserID after the dialog leaves the user box unchanged.
            if (ur.UserID.Equals("")) return;
            txtUserID.Text = ur.UserID;
        }

        private void llab登陆_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Login();
        }

        private void Login()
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

            // Login stops here when no MAC address is found, because the address is sent with the
            // credentials and later passed to every launched program.
            PublicFunc.MacAddress = PublicFunc.GetMacAddress();         //获取本机网络适配器的ID
            if (PublicFunc.MacAddress.Equals(""))
            {
                MessageBox.Show("没有检测到网卡", "登录失败");
                return;
            }

            string Command = "Login";
            // The credentials and MAC address are combined by PublicFunc.CreateArgs into a single
            // argument string for the Login command.
            string retResult = RequestReturn.SocketCommandRetry(Command, PublicFunc.CreateArgs(new string[] { txtUserID.Text.Trim(), txtPassword.Text.Trim(), PublicFunc.MacAddress }), 3);

            string result = retResult.Substring(0, 1);

            if (result.Equals("0"))
            {
                MessageBox.Show(retResult.Substring(1), "访问出错");

                return;
            }
            else if (retResult.Substring(0, 2).Equals("10"))
            {
                MessageBox.Show(retResult.Substring(2), "登陆失败");

                return;
            }

            //从SocketServer传回的参数，以换行符分割，含：登陆序列、运行平台名称、作者网站
            string allValue = retResult.Substring(2);
            string[] aryArgs = allValue.Split('\n');
            // A successful reply must hold exactly three lines: login serial, window title and the
            // web address opened by llab访问捷豹.
            if (aryArgs.Length == 3)
            {
                PublicFunc.LoginSerial = aryArgs[0];
                this.Text = aryArgs[1];
                PublicFunc.MyWeb = aryArgs[2];

                PublicFunc.UserID = txtUserID.Text.Trim();
            }
            else
            {
                MessageBox.Show("服务器端返回的记录格式不正确，系统可能正在更新中", "登陆失败");
                return;
            }

            //取得用户授权的软件清单列表
            while (true)
            {
                // An access error ("0") asks the user and repeats the request on Yes; No leaves
                // Login without marking the user logged in.
                retResult = RequestReturn.SocketCommandRetry("GetSoftRunListAccredit", txtUserID.Text.Trim(), 3);
                if (retResult.Substring(0,1).Equals("0"))
                {
                    if (MessageBox.Show(retResult.Substring(1) + "，是否重试？", "访问出错", MessageBoxButtons.YesNo) != DialogResult.No) continue;
                    return;
                }
                else
                    break;
            }

            if (retResult.Substring(0, 2).Equals("10"))
            {
                MessageBox.Show(retResult.Substring(2), "获取用户授权的软件清单失败");
                return;
            }



            // Each licence record is tab-separated with the software ID first and the licence text
            // second; a reply of only the two status characters leaves the list unchanged.
            if (retResult.Length > 2)           //保留原有的列表结构，将其中的授权信息更新，SoftOneItem不是一个真正的授权软件
            {
                //处理新下载的列表
                string allValues = retResult.Substring(2);
                string[] aryAllSoftValue = allValues.Split('\n');
                int curItem = 0;    //从现在的列表第1个开始设置
                for (int i = 0; i < aryAllSoftValue.Length; i++)        //循环处理每个下载的软件记录
                {
                    string[] aryValueItem = aryAllSoftValue[i].Split('\t');
                    // SoftOneItem is inserted at the top the moment ID 1 appears, so the cursor
                    // below can still reach it.
                    if (Int64.Parse(aryValueItem[0]) == 1)              //软件序列=1的认定为创业金点子软件，非授权软件
                        lvSoftware.Items.Insert(0, SoftOneItem);

                    // curItem only moves forward and is not reset, so licence records must come in
                    // the same order as the list rows. Example: rows with IDs 2,3,5 and licence
                    // records 3,5 set rows 3 and 5; in the order 5,3, row 5 is matched but the
                    // search for 3 then starts past the end.
                    while (curItem < lvSoftware.Items.Count)
                    {
                        //从当前位置开始修改列表内容
                        ListViewItem lvi = lvSoftware.Items[curItem];
                        curItem++;
                        SoftMsg sm = (SoftMsg)lvi.Tag;
                        if (sm.SoftID == Int64.Parse(aryValueItem[0]))
                        {
                            lvi.SubItems[1].Text = aryValueItem[1];
                            break;
                        }
                    }
                }
            }
            // Only now is the user treated as logged in: the login links hide, the other links
            // appear, and the password box is cleared and hidden.
            用户登陆YN = true;
            llab登陆.Visible = false;
            llab注册.Visible = false;
            llab修改密码.Visible = true;
            llab共同创业金点子.Visible = true;
            llab访问捷豹.Visible = true;

            lab密码.Visible = false;
            txtPassword.Visible = false;
            txtPassword.Text = "";
            txtUserID.ReadOnly = true;
        }

        private void llab修改密码_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ChangePassword cp = new ChangePassword();
            cp.ShowDialog();
            if (cp.OK)      //更改密码；UserID, NewPassword, ConfirmPassword
            {
                string Command = "ChangePassword";
                // The command argument is the user ID from CreateArgs, a newline, then the string
                // built by the ChangePassword dialog.
                string retResult = RequestReturn.SocketCommandRetry(Command, PublicFunc.CreateArgs(txtUserID.Text.Trim()) + "\n" + cp.Args, 3);

                string result = retResult.Substring(0, 1);

                if (result.Equals("0"))
                {
                    MessageBox.Show(retResult.Substring(1), "运行出错");

                    return;
                }
                else if (retResult.Substring(0, 2).Equals("10"))
                {
                    MessageBox.Show(retResult.Substring(2), "修改密码失败");

                    return;
                }

                MessageBox.Show("密码修改成功");
            }
        }

        private void llab共同创业金点子_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GoodIdea gi = new GoodIdea();
            gi.ShowDialog();
        }

        private void txtUserID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the user box moves to the password box only when a user ID has been typed.
            if (e.KeyChar == '\r')
                if (!txtUserID.Text.Trim().Equals(""))
                    txtPassword.Focus();
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // With an empty user ID, focus moves to the user box, and Login, if called,
                // returns after focusing it again.
                if (txtUserID.Text.Trim().Equals(""))
                    txtUserID.Focus();

                if (!txtPassword.Text.Trim().Equals(""))
                    Login();
            }
        }

        private void btn购买_Click(object sender, EventArgs e)
        {
            BuySoft();
        }

        private void BuySoft()
        {
            if (!用户登陆YN)
            {
                MessageBox.Show("请先登录后再运行软件");
                return;
            }

            if (lvSoftware.SelectedItems.Count == 0)        //未选择
            {
                MessageBox.Show("请选择一个软件");
                return;
            }

            ListViewItem lvi = lvSoftware.SelectedItems[0];         //选中的软件
            SoftMsg sm = (SoftMsg)lvi.Tag;

            BuySoft f = new BuySoft();
            // The purchase dialog is shown only when LoadFormData returns true for this software's
            // ID and name.
            if (f.LoadFormData(sm.SoftID.ToString(), sm.SoftName))
                f.ShowDialog(this);
        }

        private void 购买软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BuySoft();
        }

        private void llab访问捷豹_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //浏览器方式访问网站
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                // PublicFunc.MyWeb is set from the Login reply and passed to Process.Start, which
                // hands it to the shell; failures are shown in a message box.
                p.StartInfo.FileName = PublicFunc.MyWeb;
                p.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开网站时出错\n\n" + ex.Message);
            }
        }



        #endregion
    }
}
