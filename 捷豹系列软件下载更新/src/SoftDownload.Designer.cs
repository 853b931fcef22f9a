namespace 捷豹系列软件下载更新
{
    partial class SoftDownload
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pgb下载进度 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt正在下载 = new System.Windows.Forms.TextBox();
            this.txt软件名称 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn暂停下载 = new System.Windows.Forms.Button();
            this.btn取消下载 = new System.Windows.Forms.Button();
            this.lab总体进度 = new System.Windows.Forms.Label();
            this.tmrStartDownload = new System.Windows.Forms.Timer(this.components);
            this.txt显示出错信息 = new System.Windows.Forms.TextBox();
            this.txt下载速度 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // pgb下载进度
            // 
            this.pgb下载进度.Location = new System.Drawing.Point(90, 88);
            this.pgb下载进度.Name = "pgb下载进度";
            this.pgb下载进度.Size = new System.Drawing.Size(280, 17);
            this.pgb下载进度.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "下载进度：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "正在下载：";
            // 
            // txt正在下载
            // 
            this.txt正在下载.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt正在下载.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt正在下载.Location = new System.Drawing.Point(90, 51);
            this.txt正在下载.Name = "txt正在下载";
            this.txt正在下载.Size = new System.Drawing.Size(192, 14);
            this.txt正在下载.TabIndex = 2;
            // 
            // txt软件名称
            // 
            this.txt软件名称.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt软件名称.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt软件名称.Location = new System.Drawing.Point(90, 19);
            this.txt软件名称.Name = "txt软件名称";
            this.txt软件名称.Size = new System.Drawing.Size(280, 14);
            this.txt软件名称.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "软件名称：";
            // 
            // btn暂停下载
            // 
            this.btn暂停下载.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn暂停下载.Location = new System.Drawing.Point(400, 19);
            this.btn暂停下载.Name = "btn暂停下载";
            this.btn暂停下载.Size = new System.Drawing.Size(75, 23);
            this.btn暂停下载.TabIndex = 3;
            this.btn暂停下载.Text = "暂停下载";
            this.btn暂停下载.UseVisualStyleBackColor = true;
            this.btn暂停下载.Click += new System.EventHandler(this.btn暂停下载_Click);
            // 
            // btn取消下载
            // 
            this.btn取消下载.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn取消下载.Location = new System.Drawing.Point(400, 51);
            this.btn取消下载.Name = "btn取消下载";
            this.btn取消下载.Size = new System.Drawing.Size(75, 23);
            this.btn取消下载.TabIndex = 3;
            this.btn取消下载.Text = "取消下载";
            this.btn取消下载.UseVisualStyleBackColor = true;
            this.btn取消下载.Click += new System.EventHandler(this.btn取消下载_Click);
            // 
            // lab总体进度
            // 
            this.lab总体进度.AutoSize = true;
            this.lab总体进度.Location = new System.Drawing.Point(376, 93);
            this.lab总体进度.Name = "lab总体进度";
            this.lab总体进度.Size = new System.Drawing.Size(0, 12);
            this.lab总体进度.TabIndex = 4;
            // 
            // tmrStartDownload
            // 
            this.tmrStartDownload.Enabled = true;
            this.tmrStartDownload.Tick += new System.EventHandler(this.tmrStartDownload_Tick);
            // 
            // txt显示出错信息
            // 
            this.txt显示出错信息.BackColor = System.Drawing.SystemColors.Control;
            this.txt显示出错信息.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt显示出错信息.ForeColor = System.Drawing.Color.Maroon;
            this.txt显示出错信息.Location = new System.Drawing.Point(29, 111);
            this.txt显示出错信息.Name = "txt显示出错信息";
            this.txt显示出错信息.ReadOnly = true;
            this.txt显示出错信息.Size = new System.Drawing.Size(446, 14);
            this.txt显示出错信息.TabIndex = 5;
            // 
            // txt下载速度
            // 
            this.txt下载速度.BackColor = System.Drawing.SystemColors.Control;
            this.txt下载速度.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt下载速度.Location = new System.Drawing.Point(288, 51);
            this.txt下载速度.Name = "txt下载速度";
            this.txt下载速度.ReadOnly = true;
            this.txt下载速度.Size = new System.Drawing.Size(82, 14);
            this.txt下载速度.TabIndex = 6;
            // 
            // SoftDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 137);
            this.Controls.Add(this.txt下载速度);
            this.Controls.Add(this.txt显示出错信息);
            this.Controls.Add(this.lab总体进度);
            this.Controls.Add(this.btn取消下载);
            this.Controls.Add(this.btn暂停下载);
            this.Controls.Add(this.txt软件名称);
            this.Controls.Add(this.txt正在下载);
            this.Controls.Add(this.pgb下载进度);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "SoftDownload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载软件";
            this.Load += new System.EventHandler(this.SoftDownload_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar pgb下载进度;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt正在下载;
        private System.Windows.Forms.TextBox txt软件名称;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn暂停下载;
        private System.Windows.Forms.Button btn取消下载;
        private System.Windows.Forms.Label lab总体进度;
        private System.Windows.Forms.Timer tmrStartDownload;
        private System.Windows.Forms.TextBox txt显示出错信息;
        private System.Windows.Forms.TextBox txt下载速度;

        private bool Downloading;
        private decimal CompletePercent;
        private decimal DownSpeed;  
        private string RunErrorStr = "";  
        private int FileIndex;
    }
}
