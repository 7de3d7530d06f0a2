namespace 清除无用文件
{
    partial class 注册
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_MachineCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_Code;
        private System.Windows.Forms.Button B_Registry;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TB_MachineCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_Code = new System.Windows.Forms.TextBox();
            this.B_Registry = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "机器码：";
            // 
            // TB_MachineCode
            // 
            this.TB_MachineCode.Location = new System.Drawing.Point(69, 12);
            this.TB_MachineCode.Name = "TB_MachineCode";
            this.TB_MachineCode.ReadOnly = true;
            this.TB_MachineCode.Size = new System.Drawing.Size(440, 21);
            this.TB_MachineCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "注册码：";
            // 
            // TB_Code
            // 
            this.TB_Code.Location = new System.Drawing.Point(69, 42);
            this.TB_Code.Name = "TB_Code";
            this.TB_Code.Size = new System.Drawing.Size(440, 21);
            this.TB_Code.TabIndex = 3;
            // 
            // B_Registry
            // 
            this.B_Registry.Location = new System.Drawing.Point(434, 75);
            this.B_Registry.Name = "B_Registry";
            this.B_Registry.Size = new System.Drawing.Size(75, 23);
            this.B_Registry.TabIndex = 4;
            this.B_Registry.Text = "注册";
            this.B_Registry.UseVisualStyleBackColor = true;
            this.B_Registry.Click += new System.EventHandler(this.B_Registry_Click);
            // 
            // 注册
            // 
            this.AcceptButton = this.B_Registry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 110);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TB_MachineCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_Code);
            this.Controls.Add(this.B_Registry);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "注册";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.注册_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
