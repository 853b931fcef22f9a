namespace 软件运行平台
{
    partial class GoodIdea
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
            this.txtIdea = new System.Windows.Forms.TextBox();
            this.btn提交 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "您的金点子：";
            // 
            // txtIdea
            // 
            this.txtIdea.Multiline = true;
            this.txtIdea.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIdea.Location = new System.Drawing.Point(12, 30);
            this.txtIdea.Name = "txtIdea";
            this.txtIdea.Size = new System.Drawing.Size(310, 125);
            this.txtIdea.TabIndex = 1;
            // 
            // btn提交
            // 
            this.btn提交.Location = new System.Drawing.Point(247, 165);
            this.btn提交.Name = "btn提交";
            this.btn提交.Size = new System.Drawing.Size(75, 23);
            this.btn提交.TabIndex = 2;
            this.btn提交.Text = "提 交";
            this.btn提交.UseVisualStyleBackColor = true;
            this.btn提交.Click += new System.EventHandler(this.btn提交_Click);
            // 
            // GoodIdea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 200);
            this.Controls.Add(this.btn提交);
            this.Controls.Add(this.txtIdea);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoodIdea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "金点子";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtIdea;
        private System.Windows.Forms.Button btn提交;
    }
}
