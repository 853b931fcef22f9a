namespace 软件运行平台
{
    partial class BuySoft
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt软件名称 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt价格 = new System.Windows.Forms.TextBox();
            this.btn购买 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "软件名称：";
            // 
            // txt软件名称
            // 
            this.txt软件名称.ReadOnly = true;
            this.txt软件名称.Location = new System.Drawing.Point(83, 14);
            this.txt软件名称.Name = "txt软件名称";
            this.txt软件名称.Size = new System.Drawing.Size(150, 21);
            this.txt软件名称.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "价格：";
            // 
            // txt价格
            // 
            this.txt价格.ReadOnly = true;
            this.txt价格.Location = new System.Drawing.Point(83, 41);
            this.txt价格.Name = "txt价格";
            this.txt价格.Size = new System.Drawing.Size(150, 21);
            this.txt价格.TabIndex = 3;
            // 
            // btn购买
            // 
            this.btn购买.Location = new System.Drawing.Point(158, 73);
            this.btn购买.Name = "btn购买";
            this.btn购买.Size = new System.Drawing.Size(75, 23);
            this.btn购买.TabIndex = 4;
            this.btn购买.Text = "购 买";
            this.btn购买.UseVisualStyleBackColor = true;
            this.btn购买.Click += new System.EventHandler(this.btn购买_Click);
            // 
            // BuySoft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 108);
            this.Controls.Add(this.btn购买);
            this.Controls.Add(this.txt价格);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt软件名称);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuySoft";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "购买软件";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt软件名称;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt价格;
        private System.Windows.Forms.Button btn购买;
    }
}
