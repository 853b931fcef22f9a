/*
 * Downloads each entry of PublicFunc.arrDownFile from DownServer into a temporary ".jb" file in a
 * folder named after the list file, then moves it to the same relative path under PathName. The UI
 * timer starts one WatchDownload worker and repaints progress from fields that worker writes:
 * FileIndex, CompletePercent, DownSpeed and RunErrorStr. Pause and cancel set PublicFunc.UserStop.
 * On resume a new worker continues at FileIndex and appends to any partial temp file through an
 * HTTP Range request.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;

namespace 捷豹系列软件下载更新
{
    public partial class SoftDownload : Form
    {
        public SoftDownload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the UI thread on each timer interval. Downloading is set true here and cleared
        /// when the worker's loop ends, so a new worker starts only after the previous one has
        /// finished.
        /// </summary>
        private void tmrStartDownload_Tick(object sender, EventArgs e)
        {
            if (PublicFunc.UserStop)
            {
                this.txt下载速度.Text = "0 kb/s";
                this.tmrStartDownload.Enabled = false;
                return;
            }
            if (!this.Downloading)
            {
                this.Downloading = true;
                Thread thread = new Thread(this.WatchDownload);
                thread.Priority = ThreadPriority.Normal;
                thread.Start();
            }
            if (this.FileIndex < PublicFunc.arrDownFile.Length)
            {
                this.txt正在下载.Text = PublicFunc.arrDownFile[this.FileIndex].Replace("/", @"\");
            }
            else
            {
                // The timer is disabled before MessageBox.Show because the modal box keeps pumping
                // messages, and further ticks would otherwise reach this branch again and open
                // more boxes.
                this.tmrStartDownload.Enabled = false;
                try
                {
                    // The non-recursive Directory.Delete succeeds only if the temp folder is
                    // empty; any failure here is ignored so closing still proceeds.
                    Directory.Delete(Application.StartupPath + @"\" + PublicFunc.TextFile.Replace(".txt", ""));
                    File.Delete(Application.StartupPath + @"\" + PublicFunc.TextFile);
                }
                catch (System.Exception)
                {
                }
                this.Hide();
                MessageBox.Show("下载完成");
                base.Close();
            }
            this.txt显示出错信息.Text = this.RunErrorStr;
            if (!this.RunErrorStr.Equals(""))
            {
                this.DownSpeed = 0M;
            }
            this.lab总体进度.Text = "(" + (this.FileIndex + 1) + "/" + PublicFunc.arrDownFile.Length + ")";
            // HttpDownload sets CompletePercent to exactly 1 only after a transfer finishes
            // without being stopped.
            if (this.CompletePercent == 1M)
            {
                this.txt下载速度.Text = "0 kb/s(完成)";
                this.pgb下载进度.Value = this.pgb下载进度.Maximum;
            }
            else
            {
                // Maximum is 1000 from SoftDownload_Load, so 0.4567 becomes 456.
                this.pgb下载进度.Value = (int)(this.CompletePercent * this.pgb下载进度.Maximum);
                // DownSpeed counts 1024-byte reads per second, treated as kb/s; 1536 is shown as
                // 1.5 mb/s.
                if (this.DownSpeed >= 1024M)
                {
                    this.txt下载速度.Text = Math.Round((this.DownSpeed / 1024.0M), 1) + " mb/s";
                }
                else
                {
                    this.txt下载速度.Text = Math.Round(this.DownSpeed, 1) + " kb/s";
                }
            }
        }

        /// <summary>
        /// The button caption doubles as the pause state. Pausing makes the worker exit with
        /// FileIndex unchanged; resuming re-enables the timer, whose next tick starts a worker once
        /// Downloading is false.
        /// </summary>
        private void btn暂停下载_Click(object sender, EventArgs e)
        {
            if (this.btn暂停下载.Text.Equals("暂停下载"))
            {
                PublicFunc.UserStop = true;
                this.tmrStartDownload.Enabled = false;
                this.btn暂停下载.Text = "继续下载";
            }
            else
            {
                PublicFunc.UserStop = false;
                this.tmrStartDownload.Enabled = true;
                this.btn暂停下载.Text = "暂停下载";
            }
        }

        /// <summary>
        /// Handles entries in order in two steps: step 1 downloads to the temp file, step 2 moves
        /// it into place. step persists across passes, so a failed move retries only the move,
        /// while a failed download retries the same entry every second with no limit.
        /// </summary>
        private void WatchDownload()
        {
            int step = 1;
            while (this.FileIndex < PublicFunc.arrDownFile.Length)
            {
                string errorMsg;
                string dirPath;
                // Only the last path segment names the temp file: with list file "list.txt", entry
                // "lib/a.dll" becomes StartupPath\list\a.dll.jb.
                string strFileName = PublicFunc.arrDownFile[this.FileIndex].Replace("/", @"\");
                int index = strFileName.LastIndexOf(@"\");
                if (index != -1)
                {
                    strFileName = strFileName.Substring(index + 1);
                }
                string tempFile = Application.StartupPath + @"\" + PublicFunc.TextFile.Replace(".txt", "") + @"\" + strFileName + ".jb";
                string targetPath = PublicFunc.PathName + @"\" + PublicFunc.arrDownFile[this.FileIndex].Replace("/", @"\");
                // Entries that resolve outside PathName, such as "..\x.dll", are recorded as an
                // error and skipped, resetting to step 1.
                if (!IsUnderFolder(PublicFunc.PathName, targetPath))
                {
                    this.RunErrorStr = "文件路径无效：" + PublicFunc.arrDownFile[this.FileIndex];
                    step = 1;
                    this.FileIndex++;
                    continue;
                }
                if (step == 1)
                {
                    if (!Directory.Exists(Application.StartupPath + @"\" + PublicFunc.TextFile.Replace(".txt", "")))
                    {
                        Directory.CreateDirectory(Application.StartupPath + @"\" + PublicFunc.TextFile.Replace(".txt", ""));
                    }
                    errorMsg = this.HttpDownload(PublicFunc.DownServer + "/" + PublicFunc.arrDownFile[this.FileIndex].Replace(@"\", "/"), tempFile);
                    // A stop leaves the partial temp file in place and FileIndex unchanged, so the
                    // next worker resumes it.
                    if (PublicFunc.UserStop)
                    {
                        break;
                    }
                    if (errorMsg.Equals(""))
                    {
                        step = 2;
                    }
                    else
                    {
                        this.RunErrorStr = errorMsg;
                        Thread.Sleep(1000);
                        continue;
                    }
                }
                if (step == 2)
                {
                    try
                    {
                        string subPath;
                        if (PublicFunc.UserStop)
                        {
                            break;
                        }
                        if (!Directory.Exists(PublicFunc.PathName))
                        {
                            Directory.CreateDirectory(PublicFunc.PathName);
                        }
                        // Creates each intermediate folder by walking the backslashes: "a\b\c.dll"
                        // yields PathName\a, then PathName\a\b. Searching from index + 1 never
                        // matches position 0, so a leading backslash is not a folder boundary.
                        index = 0;
                        string relativePath = PublicFunc.arrDownFile[this.FileIndex].Replace("/", @"\");
                        while (true)
                        {
                            index = relativePath.IndexOf(@"\", index + 1);
                            if (index == -1)
                            {
                                break;
                            }
                            subPath = relativePath.Substring(0, index);
                            dirPath = PublicFunc.PathName + @"\" + subPath;
                            if (IsUnderFolder(PublicFunc.PathName, dirPath) && !Directory.Exists(dirPath))
                            {
                                Directory.CreateDirectory(dirPath);
                            }
                        }
                        // File.Move throws when the target exists, so the old file is removed
                        // first; File.Delete does nothing if the file is absent.
                        File.Delete(targetPath);
                        File.Move(tempFile, targetPath);
                        this.RunErrorStr = "";
                        step = 1;
                        this.FileIndex++;
                    }
                    catch (System.Exception ex)
                    {
                        // step stays 2, so after a one-second pause only the move is retried,
                        // reusing the downloaded temp file.
                        this.RunErrorStr = "更新文件出错：" + ex.Message;
                        Thread.Sleep(1000);
                    }
                }
            }
            // Cleared when the loop ends so the timer can start a fresh worker after a resume.
            this.Downloading = false;
        }

        /// <summary>
        /// Compares resolved paths case-insensitively. The appended separator stops "C:\App" from
        /// matching "C:\AppData\x", and the base folder itself does not count as under it. Paths
        /// that GetFullPath rejects return false.
        /// </summary>
        private static bool IsUnderFolder(string baseFolder, string path)
        {
            try
            {
                string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(path);
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string on success or on a user stop, otherwise an error message. An
        /// existing temp file is reopened at its end. A first request reads the full length: an
        /// equal length means the file is complete, a smaller one deletes the partial file, and a
        /// larger one triggers a Range request for the rest.
        /// </summary>
        private string HttpDownload(string StrUrl, string StrFileName)
        {
            long contentLength;
            int readCount;
            long lastTicks;
            int blockCount;
            long downloaded = 0L;
            FileStream stream = null;
            HttpWebResponse response = null;
            try
            {
                if (File.Exists(StrFileName))
                {
                    stream = File.OpenWrite(StrFileName);
                    downloaded = stream.Length;
                    stream.Seek(downloaded, SeekOrigin.Current);
                }
                else
                {
                    stream = new FileStream(StrFileName, FileMode.Create);
                }
            }
            catch (System.Exception ex)
            {
                if (stream != null)
                {
                    stream.Close();
                }
                return ex.Message;
            }
            this.RunErrorStr = "";
            try
            {
                HttpWebRequest request;
                try
                {
                    request = (HttpWebRequest)HttpWebRequest.Create(StrUrl);
                }
                catch (System.Exception ex)
                {
                    stream.Close();
                    return ex.Message;
                }
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (System.Exception ex)
                {
                    stream.Close();
                    return ex.Message;
                }
                if (downloaded > 0L)
                {
                    if (response.ContentLength == downloaded)
                    {
                        stream.Close();
                        response.Close();
                        return "";
                    }
                    if (response.ContentLength < downloaded)
                    {
                        stream.Close();
                        response.Close();
                        File.Delete(StrFileName);
                        return "当前下载的文件有误，准备重新下载";
                    }
                    response.Close();
                    request.Abort();
                    try
                    {
                        request = (HttpWebRequest)WebRequest.Create(StrUrl);
                    }
                    catch (System.Exception ex)
                    {
                        stream.Close();
                        return ex.Message;
                    }
                    request.AddRange((int)downloaded);
                    try
                    {
                        response = (HttpWebResponse)request.GetResponse();
                    }
                    catch (System.Exception ex)
                    {
                        stream.Close();
                        return ex.Message;
                    }
                }
                // After a Range request ContentLength counts only the remaining bytes: 300 kept
                // plus 700 remaining gives 1000 and a starting percent of 0.3.
                contentLength = response.ContentLength + downloaded;
                this.CompletePercent = response.ContentLength > 0L ? (decimal)downloaded / contentLength : 0M;   //空文件或服务器没给出长度时为0
                Stream responseStream = response.GetResponseStream();
                // blockCount counts reads, and a read can return fewer than 1024 bytes, so
                // DownSpeed only approximates kilobytes per second.
                byte[] buffer = new byte[1024];
                lastTicks = DateTime.Now.Ticks;
                readCount = responseStream.Read(buffer, 0, 1024);
                blockCount = 0;
                this.DownSpeed = 0M;
                while (readCount > 0)
                {
                    if (PublicFunc.UserStop)
                    {
                        break;
                    }
                    downloaded += readCount;
                    blockCount++;
                    long now = DateTime.Now.Ticks;
                    // Progress fields are refreshed about once a second. The divisor simplifies to
                    // the elapsed seconds: 300 reads over 1.5 s give 200.
                    if (now - lastTicks >= TimeSpan.TicksPerSecond)
                    {
                        this.DownSpeed = blockCount / ((decimal)(now - lastTicks - TimeSpan.TicksPerSecond) / TimeSpan.TicksPerSecond + 1M);
                        this.CompletePercent = response.ContentLength > 0L ? downloaded / (decimal)contentLength : 0M;
                        lastTicks = DateTime.Now.Ticks;
                        blockCount = 0;
                    }
                    stream.Write(buffer, 0, readCount);
                    readCount = responseStream.Read(buffer, 0, 1024);
                }
                stream.Close();
                responseStream.Close();
                if (PublicFunc.UserStop)
                {
                    return "";
                }
                this.CompletePercent = 1M;
                return "";
            }
            catch (System.Exception ex)
            {
                // A failure mid-transfer keeps the bytes already written, so the retry in
                // WatchDownload resumes from them.
                stream.Close();
                if (response != null)
                {
                    response.Close();
                }
                return ex.Message;
            }
        }

        private void btn取消下载_Click(object sender, EventArgs e)
        {
            this.tmrStartDownload.Enabled = false;
            PublicFunc.UserStop = true;
            base.Close();
        }

        private void SoftDownload_Load(object sender, EventArgs e)
        {
            // A maximum of 1000 gives the per-mille resolution the tick scales CompletePercent by.
            this.pgb下载进度.Maximum = 1000;
            this.pgb下载进度.Minimum = 0;
            this.txt软件名称.Text = PublicFunc.SoftName;
        }
    }
}
