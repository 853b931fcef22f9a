using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 软件运行平台
{
    partial class jbMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "QQ聊天伴侣",
            "已购买",
            "联网"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "在线QQ邮件群发",
            "未购买",
            "联网"}, -1);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lvSoftware = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.购买软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.运行软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下载软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gb用户登录 = new System.Windows.Forms.GroupBox();
            this.llab访问捷豹 = new System.Windows.Forms.LinkLabel();
            this.llab修改密码 = new System.Windows.Forms.LinkLabel();
            this.llab共同创业金点子 = new System.Windows.Forms.LinkLabel();
            this.llab登陆 = new System.Windows.Forms.LinkLabel();
            this.llab注册 = new System.Windows.Forms.LinkLabel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.lab密码 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSoftMemo = new System.Windows.Forms.TextBox();
            this.btn购买 = new System.Windows.Forms.Button();
            this.btn运行 = new System.Windows.Forms.Button();
            this.btn退出 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.gb用户登录.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lvSoftware);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(301, 271);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "软件清单";
            // 
            // lvSoftware
            // 
            this.lvSoftware.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvSoftware.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvSoftware.ContextMenuStrip = this.contextMenuStrip1;
            this.lvSoftware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSoftware.FullRowSelect = true;
            this.lvSoftware.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSoftware.HideSelection = false;
            this.lvSoftware.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.lvSoftware.Location = new System.Drawing.Point(3, 17);
            this.lvSoftware.Name = "lvSoftware";
            this.lvSoftware.Size = new System.Drawing.Size(295, 251);
            this.lvSoftware.TabIndex = 0;
            this.lvSoftware.UseCompatibleStateImageBehavior = false;
            this.lvSoftware.View = System.Windows.Forms.View.Details;
            this.lvSoftware.SelectedIndexChanged += new System.EventHandler(this.lvSoftware_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "软件名称";
            this.columnHeader1.Width = 167;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "授权情况";
            this.columnHeader2.Width = 63;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "类型";
            this.columnHeader3.Width = 40;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.购买软件ToolStripMenuItem,
            this.运行软件ToolStripMenuItem,
            this.下载软件ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 70);
            // 
            // 购买软件ToolStripMenuItem
            // 
            this.购买软件ToolStripMenuItem.Name = "购买软件ToolStripMenuItem";
            this.购买软件ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.购买软件ToolStripMenuItem.Text = "购买软件";
            this.购买软件ToolStripMenuItem.Click += new System.EventHandler(this.购买软件ToolStripMenuItem_Click);
            // 
            // 运行软件ToolStripMenuItem
            // 
            this.运行软件ToolStripMenuItem.Name = "运行软件ToolStripMenuItem";
            this.运行软件ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.运行软件ToolStripMenuItem.Text = "运行软件";
            this.运行软件ToolStripMenuItem.Click += new System.EventHandler(this.运行软件ToolStripMenuItem_Click);
            // 
            // 下载软件ToolStripMenuItem
            // 
            this.下载软件ToolStripMenuItem.Name = "下载软件ToolStripMenuItem";
            this.下载软件ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.下载软件ToolStripMenuItem.Text = "下载软件";
            this.下载软件ToolStripMenuItem.Click += new System.EventHandler(this.下载软件ToolStripMenuItem_Click);
            // 
            // gb用户登录
            // 
            this.gb用户登录.Controls.Add(this.llab访问捷豹);
            this.gb用户登录.Controls.Add(this.llab修改密码);
            this.gb用户登录.Controls.Add(this.llab共同创业金点子);
            this.gb用户登录.Controls.Add(this.llab登陆);
            this.gb用户登录.Controls.Add(this.llab注册);
            this.gb用户登录.Controls.Add(this.txtPassword);
            this.gb用户登录.Controls.Add(this.txtUserID);
            this.gb用户登录.Controls.Add(this.lab密码);
            this.gb用户登录.Controls.Add(this.label1);
            this.gb用户登录.Location = new System.Drawing.Point(12, 289);
            this.gb用户登录.Name = "gb用户登录";
            this.gb用户登录.Size = new System.Drawing.Size(301, 40);
            this.gb用户登录.TabIndex = 0;
            this.gb用户登录.TabStop = false;
            this.gb用户登录.Text = "用户登录";
            // 
            // llab访问捷豹
            // 
            this.llab访问捷豹.AutoSize = true;
            this.llab访问捷豹.Location = new System.Drawing.Point(239, 17);
            this.llab访问捷豹.Name = "llab访问捷豹";
            this.llab访问捷豹.Size = new System.Drawing.Size(53, 12);
            this.llab访问捷豹.TabIndex = 5;
            this.llab访问捷豹.TabStop = true;
            this.llab访问捷豹.Text = "软件说明";
            this.llab访问捷豹.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llab访问捷豹_LinkClicked);
            // 
            // llab修改密码
            // 
            this.llab修改密码.AutoSize = true;
            this.llab修改密码.LinkColor = System.Drawing.Color.Blue;
            this.llab修改密码.Location = new System.Drawing.Point(133, 17);
            this.llab修改密码.Name = "llab修改密码";
            this.llab修改密码.Size = new System.Drawing.Size(53, 12);
            this.llab修改密码.TabIndex = 1;
            this.llab修改密码.TabStop = true;
            this.llab修改密码.Text = "修改密码";
            this.llab修改密码.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llab修改密码_LinkClicked);
            // 
            // llab共同创业金点子
            // 
            this.llab共同创业金点子.AutoSize = true;
            this.llab共同创业金点子.LinkColor = System.Drawing.Color.Blue;
            this.llab共同创业金点子.Location = new System.Drawing.Point(192, 17);
            this.llab共同创业金点子.Name = "llab共同创业金点子";
            this.llab共同创业金点子.Size = new System.Drawing.Size(41, 12);
            this.llab共同创业金点子.TabIndex = 4;
            this.llab共同创业金点子.TabStop = true;
            this.llab共同创业金点子.Text = "金点子";
            this.llab共同创业金点子.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llab共同创业金点子_LinkClicked);
            // 
            // llab登陆
            // 
            this.llab登陆.AutoSize = true;
            this.llab登陆.LinkColor = System.Drawing.Color.Blue;
            this.llab登陆.Location = new System.Drawing.Point(232, 17);
            this.llab登陆.Name = "llab登陆";
            this.llab登陆.Size = new System.Drawing.Size(29, 12);
            this.llab登陆.TabIndex = 2;
            this.llab登陆.TabStop = true;
            this.llab登陆.Text = "登陆";
            this.llab登陆.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llab登陆_LinkClicked);
            // 
            // llab注册
            // 
            this.llab注册.AutoSize = true;
            this.llab注册.Location = new System.Drawing.Point(266, 17);
            this.llab注册.Name = "llab注册";
            this.llab注册.Size = new System.Drawing.Size(29, 12);
            this.llab注册.TabIndex = 3;
            this.llab注册.TabStop = true;
            this.llab注册.Text = "注册";
            this.llab注册.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llab注册_LinkClicked);
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.SystemColors.Control;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Location = new System.Drawing.Point(156, 13);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(70, 21);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // txtUserID
            // 
            this.txtUserID.BackColor = System.Drawing.SystemColors.Control;
            this.txtUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserID.Location = new System.Drawing.Point(43, 13);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(70, 21);
            this.txtUserID.TabIndex = 0;
            this.txtUserID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserID_KeyPress);
            // 
            // lab密码
            // 
            this.lab密码.AutoSize = true;
            this.lab密码.Location = new System.Drawing.Point(119, 19);
            this.lab密码.Name = "lab密码";
            this.lab密码.Size = new System.Drawing.Size(41, 12);
            this.lab密码.TabIndex = 0;
            this.lab密码.Text = "密码：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSoftMemo);
            this.groupBox3.Location = new System.Drawing.Point(319, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(278, 271);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "软件说明";
            // 
            // txtSoftMemo
            // 
            this.txtSoftMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoftMemo.BackColor = System.Drawing.SystemColors.Control;
            this.txtSoftMemo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSoftMemo.Location = new System.Drawing.Point(6, 20);
            this.txtSoftMemo.Multiline = true;
            this.txtSoftMemo.Name = "txtSoftMemo";
            this.txtSoftMemo.ReadOnly = true;
            this.txtSoftMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSoftMemo.Size = new System.Drawing.Size(266, 245);
            this.txtSoftMemo.TabIndex = 0;
            this.txtSoftMemo.Text = "    这里显示软件功能的简介";
            // 
            // btn购买
            // 
            this.btn购买.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn购买.Location = new System.Drawing.Point(340, 301);
            this.btn购买.Name = "btn购买";
            this.btn购买.Size = new System.Drawing.Size(54, 23);
            this.btn购买.TabIndex = 2;
            this.btn购买.Text = "购 买";
            this.btn购买.UseVisualStyleBackColor = true;
            this.btn购买.Click += new System.EventHandler(this.btn购买_Click);
            // 
            // btn运行
            // 
            this.btn运行.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn运行.Location = new System.Drawing.Point(430, 301);
            this.btn运行.Name = "btn运行";
            this.btn运行.Size = new System.Drawing.Size(54, 23);
            this.btn运行.TabIndex = 3;
            this.btn运行.Text = "运 行";
            this.btn运行.UseVisualStyleBackColor = true;
            this.btn运行.Click += new System.EventHandler(this.btn运行_Click);
            // 
            // btn退出
            // 
            this.btn退出.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn退出.Location = new System.Drawing.Point(518, 301);
            this.btn退出.Name = "btn退出";
            this.btn退出.Size = new System.Drawing.Size(54, 23);
            this.btn退出.TabIndex = 4;
            this.btn退出.Text = "退 出";
            this.btn退出.UseVisualStyleBackColor = true;
            this.btn退出.Click += new System.EventHandler(this.btn退出_Click);
            // 
            // jbMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 339);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn退出);
            this.Controls.Add(this.btn运行);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gb用户登录);
            this.Controls.Add(this.btn购买);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "jbMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件运行平台";
            this.Load += new System.EventHandler(this.jbMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.gb用户登录.ResumeLayout(false);
            this.gb用户登录.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox groupBox2;
        private ListView lvSoftware;
        private GroupBox gb用户登录;
        private LinkLabel llab注册;
        private TextBox txtPassword;
        private TextBox txtUserID;
        private Label lab密码;
        private Label label1;
        private GroupBox groupBox3;
        private TextBox txtSoftMemo;
        private Button btn购买;
        private Button btn运行;
        private Button btn退出;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 购买软件ToolStripMenuItem;
        private ToolStripMenuItem 运行软件ToolStripMenuItem;
        private ToolStripMenuItem 下载软件ToolStripMenuItem;
        private ColumnHeader columnHeader3;
        private LinkLabel llab登陆;
        private LinkLabel llab修改密码;
        private LinkLabel llab共同创业金点子;
        private LinkLabel llab访问捷豹;
    }
}
