namespace 清除无用文件
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button B_Done;
        private System.Windows.Forms.CheckBox CB_Subfolder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_Folder;
        private System.Windows.Forms.Button B_Browser;
        private System.Windows.Forms.Label L_Message;
        private System.Windows.Forms.CheckBox CB_ReadOnly;
        private System.Windows.Forms.GroupBox GB_Creo;
        private System.Windows.Forms.GroupBox GB_CAD;
        private System.Windows.Forms.CheckBox CB_prt;
        private System.Windows.Forms.CheckBox CB_inf;
        private System.Windows.Forms.CheckBox CB_log1;
        private System.Windows.Forms.CheckBox CB_asm;
        private System.Windows.Forms.CheckBox CB_dwl2;
        private System.Windows.Forms.CheckBox CB_dwl;
        private System.Windows.Forms.CheckBox CB_bak;
        private System.Windows.Forms.CheckBox CB_fas;
        private System.Windows.Forms.CheckBox CB_log;
        private System.Windows.Forms.CheckBox CB_Creo;
        private System.Windows.Forms.CheckBox CB_CAD;
        private System.Windows.Forms.CheckBox CB_out;
        private System.Windows.Forms.CheckBox CB_zSw;
        private System.Windows.Forms.CheckBox CB_xas;
        private System.Windows.Forms.CheckBox CB_xpr;
        private System.Windows.Forms.CheckBox CB_idx;
        private System.Windows.Forms.CheckBox CB_err;
        private System.Windows.Forms.CheckBox CB_pbk;
        private System.Windows.Forms.CheckBox CB_ers;
        private System.Windows.Forms.CheckBox CB_m_p;
        private System.Windows.Forms.CheckBox CB_crc;
        private System.Windows.Forms.CheckBox CB_pls;
        private System.Windows.Forms.CheckBox CB_ptd;
        private System.Windows.Forms.CheckBox CB_bom;
        private System.Windows.Forms.CheckBox CB_txt;
        private System.Windows.Forms.CheckBox CB_Creo_QX;
        private System.Windows.Forms.CheckBox CB_CAD_QX;
        private System.Windows.Forms.CheckBox CB_TY_QX;
        private System.Windows.Forms.ListBox LB_ZDY;
        private System.Windows.Forms.Button B_Add;
        private System.Windows.Forms.Button B_Delete;
        private System.Windows.Forms.GroupBox GB_TY;
        private System.Windows.Forms.CheckBox CB_TY;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox TB_ZDY;
        private System.Windows.Forms.CheckBox CB_ref;
        private System.Windows.Forms.CheckBox CB_EmptyFolder;
        private System.Windows.Forms.CheckBox CB_chk;
        private System.Windows.Forms.CheckBox CB_ui;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.B_Done = new System.Windows.Forms.Button();
            this.CB_Subfolder = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_Folder = new System.Windows.Forms.TextBox();
            this.B_Browser = new System.Windows.Forms.Button();
            this.L_Message = new System.Windows.Forms.Label();
            this.CB_ReadOnly = new System.Windows.Forms.CheckBox();
            this.GB_Creo = new System.Windows.Forms.GroupBox();
            this.CB_xpr = new System.Windows.Forms.CheckBox();
            this.CB_ers = new System.Windows.Forms.CheckBox();
            this.CB_pbk = new System.Windows.Forms.CheckBox();
            this.CB_idx = new System.Windows.Forms.CheckBox();
            this.CB_xas = new System.Windows.Forms.CheckBox();
            this.CB_Creo_QX = new System.Windows.Forms.CheckBox();
            this.CB_txt = new System.Windows.Forms.CheckBox();
            this.CB_ui = new System.Windows.Forms.CheckBox();
            this.CB_ref = new System.Windows.Forms.CheckBox();
            this.CB_m_p = new System.Windows.Forms.CheckBox();
            this.CB_chk = new System.Windows.Forms.CheckBox();
            this.CB_crc = new System.Windows.Forms.CheckBox();
            this.CB_pls = new System.Windows.Forms.CheckBox();
            this.CB_ptd = new System.Windows.Forms.CheckBox();
            this.CB_bom = new System.Windows.Forms.CheckBox();
            this.CB_out = new System.Windows.Forms.CheckBox();
            this.CB_inf = new System.Windows.Forms.CheckBox();
            this.CB_log1 = new System.Windows.Forms.CheckBox();
            this.CB_asm = new System.Windows.Forms.CheckBox();
            this.CB_prt = new System.Windows.Forms.CheckBox();
            this.GB_CAD = new System.Windows.Forms.GroupBox();
            this.CB_fas = new System.Windows.Forms.CheckBox();
            this.CB_zSw = new System.Windows.Forms.CheckBox();
            this.CB_dwl2 = new System.Windows.Forms.CheckBox();
            this.CB_bak = new System.Windows.Forms.CheckBox();
            this.CB_dwl = new System.Windows.Forms.CheckBox();
            this.CB_CAD_QX = new System.Windows.Forms.CheckBox();
            this.CB_log = new System.Windows.Forms.CheckBox();
            this.CB_Creo = new System.Windows.Forms.CheckBox();
            this.CB_CAD = new System.Windows.Forms.CheckBox();
            this.CB_err = new System.Windows.Forms.CheckBox();
            this.CB_TY_QX = new System.Windows.Forms.CheckBox();
            this.LB_ZDY = new System.Windows.Forms.ListBox();
            this.B_Add = new System.Windows.Forms.Button();
            this.B_Delete = new System.Windows.Forms.Button();
            this.GB_TY = new System.Windows.Forms.GroupBox();
            this.CB_TY = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.TB_ZDY = new System.Windows.Forms.TextBox();
            this.CB_EmptyFolder = new System.Windows.Forms.CheckBox();
            this.GB_Creo.SuspendLayout();
            this.GB_CAD.SuspendLayout();
            this.GB_TY.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_Done
            // 
            this.B_Done.Location = new System.Drawing.Point(557, 76);
            this.B_Done.Name = "B_Done";
            this.B_Done.Size = new System.Drawing.Size(75, 23);
            this.B_Done.TabIndex = 4;
            this.B_Done.Text = "执行";
            this.B_Done.UseVisualStyleBackColor = true;
            this.B_Done.Click += new System.EventHandler(this.B_Done_Click);
            // 
            // CB_Subfolder
            // 
            this.CB_Subfolder.AutoSize = true;
            this.CB_Subfolder.Checked = true;
            this.CB_Subfolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_Subfolder.Location = new System.Drawing.Point(10, 80);
            this.CB_Subfolder.Name = "CB_Subfolder";
            this.CB_Subfolder.Size = new System.Drawing.Size(96, 16);
            this.CB_Subfolder.TabIndex = 3;
            this.CB_Subfolder.Text = "包含子文件夹";
            this.CB_Subfolder.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件夹：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TB_Folder
            // 
            this.TB_Folder.Location = new System.Drawing.Point(57, 32);
            this.TB_Folder.Name = "TB_Folder";
            this.TB_Folder.Size = new System.Drawing.Size(503, 21);
            this.TB_Folder.TabIndex = 1;
            // 
            // B_Browser
            // 
            this.B_Browser.Location = new System.Drawing.Point(557, 30);
            this.B_Browser.Name = "B_Browser";
            this.B_Browser.Size = new System.Drawing.Size(75, 23);
            this.B_Browser.TabIndex = 2;
            this.B_Browser.Text = "浏览";
            this.B_Browser.UseVisualStyleBackColor = true;
            this.B_Browser.Click += new System.EventHandler(this.B_Browser_Click);
            // 
            // L_Message
            // 
            this.L_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.L_Message.Location = new System.Drawing.Point(10, 410);
            this.L_Message.Name = "L_Message";
            this.L_Message.Size = new System.Drawing.Size(620, 12);
            this.L_Message.TabIndex = 5;
            this.L_Message.Text = "正在执行...";
            this.L_Message.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CB_ReadOnly
            // 
            this.CB_ReadOnly.AutoSize = true;
            this.CB_ReadOnly.Checked = true;
            this.CB_ReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ReadOnly.Location = new System.Drawing.Point(150, 80);
            this.CB_ReadOnly.Name = "CB_ReadOnly";
            this.CB_ReadOnly.Size = new System.Drawing.Size(96, 16);
            this.CB_ReadOnly.TabIndex = 3;
            this.CB_ReadOnly.Text = "包含只读文件";
            this.CB_ReadOnly.UseVisualStyleBackColor = true;
            // 
            // GB_Creo
            // 
            this.GB_Creo.Controls.Add(this.CB_xpr);
            this.GB_Creo.Controls.Add(this.CB_ers);
            this.GB_Creo.Controls.Add(this.CB_pbk);
            this.GB_Creo.Controls.Add(this.CB_idx);
            this.GB_Creo.Controls.Add(this.CB_xas);
            this.GB_Creo.Controls.Add(this.CB_Creo_QX);
            this.GB_Creo.Controls.Add(this.CB_txt);
            this.GB_Creo.Controls.Add(this.CB_ui);
            this.GB_Creo.Controls.Add(this.CB_ref);
            this.GB_Creo.Controls.Add(this.CB_m_p);
            this.GB_Creo.Controls.Add(this.CB_chk);
            this.GB_Creo.Controls.Add(this.CB_crc);
            this.GB_Creo.Controls.Add(this.CB_pls);
            this.GB_Creo.Controls.Add(this.CB_ptd);
            this.GB_Creo.Controls.Add(this.CB_bom);
            this.GB_Creo.Controls.Add(this.CB_out);
            this.GB_Creo.Controls.Add(this.CB_inf);
            this.GB_Creo.Controls.Add(this.CB_log1);
            this.GB_Creo.Controls.Add(this.CB_asm);
            this.GB_Creo.Controls.Add(this.CB_prt);
            this.GB_Creo.Location = new System.Drawing.Point(10, 140);
            this.GB_Creo.Name = "GB_Creo";
            this.GB_Creo.Size = new System.Drawing.Size(160, 240);
            this.GB_Creo.TabIndex = 6;
            this.GB_Creo.TabStop = false;
            this.GB_Creo.Text = "Creo";
            // 
            // CB_xpr
            // 
            this.CB_xpr.AutoSize = true;
            this.CB_xpr.Checked = true;
            this.CB_xpr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_xpr.Location = new System.Drawing.Point(100, 40);
            this.CB_xpr.Name = "CB_xpr";
            this.CB_xpr.Size = new System.Drawing.Size(54, 16);
            this.CB_xpr.TabIndex = 0;
            this.CB_xpr.Text = "*.xpr";
            this.CB_xpr.UseVisualStyleBackColor = true;
            // 
            // CB_ers
            // 
            this.CB_ers.AutoSize = true;
            this.CB_ers.Checked = true;
            this.CB_ers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ers.Location = new System.Drawing.Point(100, 100);
            this.CB_ers.Name = "CB_ers";
            this.CB_ers.Size = new System.Drawing.Size(54, 16);
            this.CB_ers.TabIndex = 0;
            this.CB_ers.Text = "*.ers";
            this.CB_ers.UseVisualStyleBackColor = true;
            // 
            // CB_pbk
            // 
            this.CB_pbk.AutoSize = true;
            this.CB_pbk.Checked = true;
            this.CB_pbk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_pbk.Location = new System.Drawing.Point(100, 80);
            this.CB_pbk.Name = "CB_pbk";
            this.CB_pbk.Size = new System.Drawing.Size(54, 16);
            this.CB_pbk.TabIndex = 0;
            this.CB_pbk.Text = "*.pbk";
            this.CB_pbk.UseVisualStyleBackColor = true;
            // 
            // CB_idx
            // 
            this.CB_idx.AutoSize = true;
            this.CB_idx.Checked = true;
            this.CB_idx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_idx.Location = new System.Drawing.Point(100, 60);
            this.CB_idx.Name = "CB_idx";
            this.CB_idx.Size = new System.Drawing.Size(54, 16);
            this.CB_idx.TabIndex = 0;
            this.CB_idx.Text = "*.idx";
            this.CB_idx.UseVisualStyleBackColor = true;
            // 
            // CB_xas
            // 
            this.CB_xas.AutoSize = true;
            this.CB_xas.Checked = true;
            this.CB_xas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_xas.Location = new System.Drawing.Point(100, 20);
            this.CB_xas.Name = "CB_xas";
            this.CB_xas.Size = new System.Drawing.Size(54, 16);
            this.CB_xas.TabIndex = 0;
            this.CB_xas.Text = "*.xas";
            this.CB_xas.UseVisualStyleBackColor = true;
            // 
            // CB_Creo_QX
            // 
            this.CB_Creo_QX.AutoSize = true;
            this.CB_Creo_QX.Checked = true;
            this.CB_Creo_QX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_Creo_QX.Location = new System.Drawing.Point(6, 220);
            this.CB_Creo_QX.Name = "CB_Creo_QX";
            this.CB_Creo_QX.Size = new System.Drawing.Size(48, 16);
            this.CB_Creo_QX.TabIndex = 0;
            this.CB_Creo_QX.Text = "全选";
            this.CB_Creo_QX.UseVisualStyleBackColor = true;
            this.CB_Creo_QX.CheckedChanged += new System.EventHandler(this.CB_Creo_QX_CheckedChanged);
            // 
            // CB_txt
            // 
            this.CB_txt.AutoSize = true;
            this.CB_txt.Checked = true;
            this.CB_txt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_txt.Location = new System.Drawing.Point(6, 80);
            this.CB_txt.Name = "CB_txt";
            this.CB_txt.Size = new System.Drawing.Size(66, 16);
            this.CB_txt.TabIndex = 0;
            this.CB_txt.Text = "*.txt.*";
            this.CB_txt.UseVisualStyleBackColor = true;
            // 
            // CB_ui
            // 
            this.CB_ui.AutoSize = true;
            this.CB_ui.Location = new System.Drawing.Point(6, 198);
            this.CB_ui.Name = "CB_ui";
            this.CB_ui.Size = new System.Drawing.Size(48, 16);
            this.CB_ui.TabIndex = 0;
            this.CB_ui.Text = "*.ui";
            this.CB_ui.UseVisualStyleBackColor = true;
            // 
            // CB_ref
            // 
            this.CB_ref.AutoSize = true;
            this.CB_ref.Checked = true;
            this.CB_ref.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ref.Location = new System.Drawing.Point(6, 180);
            this.CB_ref.Name = "CB_ref";
            this.CB_ref.Size = new System.Drawing.Size(54, 16);
            this.CB_ref.TabIndex = 0;
            this.CB_ref.Text = "*.ref";
            this.CB_ref.UseVisualStyleBackColor = true;
            // 
            // CB_m_p
            // 
            this.CB_m_p.AutoSize = true;
            this.CB_m_p.Checked = true;
            this.CB_m_p.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_m_p.Location = new System.Drawing.Point(6, 160);
            this.CB_m_p.Name = "CB_m_p";
            this.CB_m_p.Size = new System.Drawing.Size(54, 16);
            this.CB_m_p.TabIndex = 0;
            this.CB_m_p.Text = "*.m_p";
            this.CB_m_p.UseVisualStyleBackColor = true;
            // 
            // CB_chk
            // 
            this.CB_chk.AutoSize = true;
            this.CB_chk.Checked = true;
            this.CB_chk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_chk.Location = new System.Drawing.Point(100, 180);
            this.CB_chk.Name = "CB_chk";
            this.CB_chk.Size = new System.Drawing.Size(54, 16);
            this.CB_chk.TabIndex = 0;
            this.CB_chk.Text = "*.chk";
            this.CB_chk.UseVisualStyleBackColor = true;
            // 
            // CB_crc
            // 
            this.CB_crc.AutoSize = true;
            this.CB_crc.Checked = true;
            this.CB_crc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_crc.Location = new System.Drawing.Point(100, 159);
            this.CB_crc.Name = "CB_crc";
            this.CB_crc.Size = new System.Drawing.Size(54, 16);
            this.CB_crc.TabIndex = 0;
            this.CB_crc.Text = "*.crc";
            this.CB_crc.UseVisualStyleBackColor = true;
            // 
            // CB_pls
            // 
            this.CB_pls.AutoSize = true;
            this.CB_pls.Checked = true;
            this.CB_pls.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_pls.Location = new System.Drawing.Point(100, 141);
            this.CB_pls.Name = "CB_pls";
            this.CB_pls.Size = new System.Drawing.Size(54, 16);
            this.CB_pls.TabIndex = 0;
            this.CB_pls.Text = "*.pls";
            this.CB_pls.UseVisualStyleBackColor = true;
            // 
            // CB_ptd
            // 
            this.CB_ptd.AutoSize = true;
            this.CB_ptd.Checked = true;
            this.CB_ptd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ptd.Location = new System.Drawing.Point(100, 120);
            this.CB_ptd.Name = "CB_ptd";
            this.CB_ptd.Size = new System.Drawing.Size(54, 16);
            this.CB_ptd.TabIndex = 0;
            this.CB_ptd.Text = "*.ptd";
            this.CB_ptd.UseVisualStyleBackColor = true;
            // 
            // CB_bom
            // 
            this.CB_bom.AutoSize = true;
            this.CB_bom.Checked = true;
            this.CB_bom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_bom.Location = new System.Drawing.Point(6, 140);
            this.CB_bom.Name = "CB_bom";
            this.CB_bom.Size = new System.Drawing.Size(54, 16);
            this.CB_bom.TabIndex = 0;
            this.CB_bom.Text = "*.bom";
            this.CB_bom.UseVisualStyleBackColor = true;
            // 
            // CB_out
            // 
            this.CB_out.AutoSize = true;
            this.CB_out.Checked = true;
            this.CB_out.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_out.Location = new System.Drawing.Point(6, 120);
            this.CB_out.Name = "CB_out";
            this.CB_out.Size = new System.Drawing.Size(54, 16);
            this.CB_out.TabIndex = 0;
            this.CB_out.Text = "*.out";
            this.CB_out.UseVisualStyleBackColor = true;
            // 
            // CB_inf
            // 
            this.CB_inf.AutoSize = true;
            this.CB_inf.Checked = true;
            this.CB_inf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_inf.Location = new System.Drawing.Point(6, 100);
            this.CB_inf.Name = "CB_inf";
            this.CB_inf.Size = new System.Drawing.Size(54, 16);
            this.CB_inf.TabIndex = 0;
            this.CB_inf.Text = "*.inf";
            this.CB_inf.UseVisualStyleBackColor = true;
            // 
            // CB_log1
            // 
            this.CB_log1.AutoSize = true;
            this.CB_log1.Checked = true;
            this.CB_log1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_log1.Location = new System.Drawing.Point(6, 60);
            this.CB_log1.Name = "CB_log1";
            this.CB_log1.Size = new System.Drawing.Size(66, 16);
            this.CB_log1.TabIndex = 0;
            this.CB_log1.Text = "*.log.*";
            this.CB_log1.UseVisualStyleBackColor = true;
            // 
            // CB_asm
            // 
            this.CB_asm.AutoSize = true;
            this.CB_asm.Checked = true;
            this.CB_asm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_asm.Location = new System.Drawing.Point(6, 40);
            this.CB_asm.Name = "CB_asm";
            this.CB_asm.Size = new System.Drawing.Size(66, 16);
            this.CB_asm.TabIndex = 0;
            this.CB_asm.Text = "*.asm.*";
            this.CB_asm.UseVisualStyleBackColor = true;
            // 
            // CB_prt
            // 
            this.CB_prt.AutoSize = true;
            this.CB_prt.Checked = true;
            this.CB_prt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_prt.Location = new System.Drawing.Point(6, 22);
            this.CB_prt.Name = "CB_prt";
            this.CB_prt.Size = new System.Drawing.Size(66, 16);
            this.CB_prt.TabIndex = 0;
            this.CB_prt.Text = "*.prt.*";
            this.CB_prt.UseVisualStyleBackColor = true;
            // 
            // GB_CAD
            // 
            this.GB_CAD.Controls.Add(this.CB_fas);
            this.GB_CAD.Controls.Add(this.CB_zSw);
            this.GB_CAD.Controls.Add(this.CB_dwl2);
            this.GB_CAD.Controls.Add(this.CB_bak);
            this.GB_CAD.Controls.Add(this.CB_dwl);
            this.GB_CAD.Controls.Add(this.CB_CAD_QX);
            this.GB_CAD.Location = new System.Drawing.Point(200, 140);
            this.GB_CAD.Name = "GB_CAD";
            this.GB_CAD.Size = new System.Drawing.Size(80, 240);
            this.GB_CAD.TabIndex = 6;
            this.GB_CAD.TabStop = false;
            this.GB_CAD.Text = "CAD";
            // 
            // CB_fas
            // 
            this.CB_fas.AutoSize = true;
            this.CB_fas.Checked = true;
            this.CB_fas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_fas.Location = new System.Drawing.Point(6, 100);
            this.CB_fas.Name = "CB_fas";
            this.CB_fas.Size = new System.Drawing.Size(54, 16);
            this.CB_fas.TabIndex = 0;
            this.CB_fas.Text = "*.fas";
            this.CB_fas.UseVisualStyleBackColor = true;
            // 
            // CB_zSw
            // 
            this.CB_zSw.AutoSize = true;
            this.CB_zSw.Checked = true;
            this.CB_zSw.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_zSw.Location = new System.Drawing.Point(6, 80);
            this.CB_zSw.Name = "CB_zSw";
            this.CB_zSw.Size = new System.Drawing.Size(54, 16);
            this.CB_zSw.TabIndex = 0;
            this.CB_zSw.Text = "*.z$w";
            this.CB_zSw.UseVisualStyleBackColor = true;
            // 
            // CB_dwl2
            // 
            this.CB_dwl2.AutoSize = true;
            this.CB_dwl2.Checked = true;
            this.CB_dwl2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_dwl2.Location = new System.Drawing.Point(6, 60);
            this.CB_dwl2.Name = "CB_dwl2";
            this.CB_dwl2.Size = new System.Drawing.Size(60, 16);
            this.CB_dwl2.TabIndex = 0;
            this.CB_dwl2.Text = "*.dwl2";
            this.CB_dwl2.UseVisualStyleBackColor = true;
            // 
            // CB_bak
            // 
            this.CB_bak.AutoSize = true;
            this.CB_bak.Checked = true;
            this.CB_bak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_bak.Location = new System.Drawing.Point(6, 20);
            this.CB_bak.Name = "CB_bak";
            this.CB_bak.Size = new System.Drawing.Size(54, 16);
            this.CB_bak.TabIndex = 0;
            this.CB_bak.Text = "*.bak";
            this.CB_bak.UseVisualStyleBackColor = true;
            // 
            // CB_dwl
            // 
            this.CB_dwl.AutoSize = true;
            this.CB_dwl.Checked = true;
            this.CB_dwl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_dwl.Location = new System.Drawing.Point(6, 40);
            this.CB_dwl.Name = "CB_dwl";
            this.CB_dwl.Size = new System.Drawing.Size(54, 16);
            this.CB_dwl.TabIndex = 0;
            this.CB_dwl.Text = "*.dwl";
            this.CB_dwl.UseVisualStyleBackColor = true;
            // 
            // CB_CAD_QX
            // 
            this.CB_CAD_QX.AutoSize = true;
            this.CB_CAD_QX.Checked = true;
            this.CB_CAD_QX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_CAD_QX.Location = new System.Drawing.Point(6, 220);
            this.CB_CAD_QX.Name = "CB_CAD_QX";
            this.CB_CAD_QX.Size = new System.Drawing.Size(48, 16);
            this.CB_CAD_QX.TabIndex = 0;
            this.CB_CAD_QX.Text = "全选";
            this.CB_CAD_QX.UseVisualStyleBackColor = true;
            this.CB_CAD_QX.CheckedChanged += new System.EventHandler(this.CB_CAD_QX_CheckedChanged);
            // 
            // CB_log
            // 
            this.CB_log.AutoSize = true;
            this.CB_log.Checked = true;
            this.CB_log.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_log.Location = new System.Drawing.Point(6, 20);
            this.CB_log.Name = "CB_log";
            this.CB_log.Size = new System.Drawing.Size(54, 16);
            this.CB_log.TabIndex = 0;
            this.CB_log.Text = "*.log";
            this.CB_log.UseVisualStyleBackColor = true;
            // 
            // CB_Creo
            // 
            this.CB_Creo.AutoSize = true;
            this.CB_Creo.Checked = true;
            this.CB_Creo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_Creo.Location = new System.Drawing.Point(10, 120);
            this.CB_Creo.Name = "CB_Creo";
            this.CB_Creo.Size = new System.Drawing.Size(48, 16);
            this.CB_Creo.TabIndex = 3;
            this.CB_Creo.Text = "Creo";
            this.CB_Creo.UseVisualStyleBackColor = true;
            this.CB_Creo.CheckedChanged += new System.EventHandler(this.CB_Creo_CheckedChanged);
            // 
            // CB_CAD
            // 
            this.CB_CAD.AutoSize = true;
            this.CB_CAD.Checked = true;
            this.CB_CAD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_CAD.Location = new System.Drawing.Point(200, 120);
            this.CB_CAD.Name = "CB_CAD";
            this.CB_CAD.Size = new System.Drawing.Size(42, 16);
            this.CB_CAD.TabIndex = 3;
            this.CB_CAD.Text = "CAD";
            this.CB_CAD.UseVisualStyleBackColor = true;
            this.CB_CAD.CheckedChanged += new System.EventHandler(this.CB_CAD_CheckedChanged);
            // 
            // CB_err
            // 
            this.CB_err.AutoSize = true;
            this.CB_err.Checked = true;
            this.CB_err.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_err.Location = new System.Drawing.Point(6, 40);
            this.CB_err.Name = "CB_err";
            this.CB_err.Size = new System.Drawing.Size(54, 16);
            this.CB_err.TabIndex = 0;
            this.CB_err.Text = "*.err";
            this.CB_err.UseVisualStyleBackColor = true;
            // 
            // CB_TY_QX
            // 
            this.CB_TY_QX.AutoSize = true;
            this.CB_TY_QX.Checked = true;
            this.CB_TY_QX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_TY_QX.Location = new System.Drawing.Point(6, 220);
            this.CB_TY_QX.Name = "CB_TY_QX";
            this.CB_TY_QX.Size = new System.Drawing.Size(48, 16);
            this.CB_TY_QX.TabIndex = 0;
            this.CB_TY_QX.Text = "全选";
            this.CB_TY_QX.UseVisualStyleBackColor = true;
            this.CB_TY_QX.CheckedChanged += new System.EventHandler(this.CB_TY_QX_CheckedChanged);
            // 
            // LB_ZDY
            // 
            this.LB_ZDY.FormattingEnabled = true;
            this.LB_ZDY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.LB_ZDY.ItemHeight = 12;
            this.LB_ZDY.Location = new System.Drawing.Point(6, 20);
            this.LB_ZDY.Name = "LB_ZDY";
            this.LB_ZDY.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.LB_ZDY.Size = new System.Drawing.Size(88, 208);
            this.LB_ZDY.TabIndex = 7;
            // 
            // B_Add
            // 
            this.B_Add.Location = new System.Drawing.Point(100, 50);
            this.B_Add.Name = "B_Add";
            this.B_Add.Size = new System.Drawing.Size(75, 23);
            this.B_Add.TabIndex = 4;
            this.B_Add.Text = "增加";
            this.B_Add.UseVisualStyleBackColor = true;
            this.B_Add.Click += new System.EventHandler(this.B_Add_Click);
            // 
            // B_Delete
            // 
            this.B_Delete.Location = new System.Drawing.Point(100, 80);
            this.B_Delete.Name = "B_Delete";
            this.B_Delete.Size = new System.Drawing.Size(75, 23);
            this.B_Delete.TabIndex = 4;
            this.B_Delete.Text = "删除";
            this.B_Delete.UseVisualStyleBackColor = true;
            this.B_Delete.Click += new System.EventHandler(this.B_Delete_Click);
            // 
            // GB_TY
            // 
            this.GB_TY.Controls.Add(this.CB_log);
            this.GB_TY.Controls.Add(this.CB_err);
            this.GB_TY.Controls.Add(this.CB_TY_QX);
            this.GB_TY.Location = new System.Drawing.Point(310, 140);
            this.GB_TY.Name = "GB_TY";
            this.GB_TY.Size = new System.Drawing.Size(80, 240);
            this.GB_TY.TabIndex = 8;
            this.GB_TY.TabStop = false;
            this.GB_TY.Text = "通用";
            // 
            // CB_TY
            // 
            this.CB_TY.AutoSize = true;
            this.CB_TY.Checked = true;
            this.CB_TY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_TY.Location = new System.Drawing.Point(310, 118);
            this.CB_TY.Name = "CB_TY";
            this.CB_TY.Size = new System.Drawing.Size(48, 16);
            this.CB_TY.TabIndex = 3;
            this.CB_TY.Text = "通用";
            this.CB_TY.UseVisualStyleBackColor = true;
            this.CB_TY.CheckedChanged += new System.EventHandler(this.CB_TY_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.TB_ZDY);
            this.groupBox5.Controls.Add(this.LB_ZDY);
            this.groupBox5.Controls.Add(this.B_Add);
            this.groupBox5.Controls.Add(this.B_Delete);
            this.groupBox5.Location = new System.Drawing.Point(420, 140);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(182, 240);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "自定义文件类型(扩展名)";
            // 
            // TB_ZDY
            // 
            this.TB_ZDY.Location = new System.Drawing.Point(100, 20);
            this.TB_ZDY.Name = "TB_ZDY";
            this.TB_ZDY.Size = new System.Drawing.Size(75, 21);
            this.TB_ZDY.TabIndex = 8;
            // 
            // CB_EmptyFolder
            // 
            this.CB_EmptyFolder.AutoSize = true;
            this.CB_EmptyFolder.Checked = true;
            this.CB_EmptyFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_EmptyFolder.Location = new System.Drawing.Point(290, 80);
            this.CB_EmptyFolder.Name = "CB_EmptyFolder";
            this.CB_EmptyFolder.Size = new System.Drawing.Size(96, 16);
            this.CB_EmptyFolder.TabIndex = 3;
            this.CB_EmptyFolder.Text = "删除空文件夹";
            this.CB_EmptyFolder.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AcceptButton = this.B_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 431);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.GB_TY);
            this.Controls.Add(this.GB_CAD);
            this.Controls.Add(this.GB_Creo);
            this.Controls.Add(this.L_Message);
            this.Controls.Add(this.B_Browser);
            this.Controls.Add(this.TB_Folder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CB_EmptyFolder);
            this.Controls.Add(this.CB_ReadOnly);
            this.Controls.Add(this.CB_TY);
            this.Controls.Add(this.CB_CAD);
            this.Controls.Add(this.CB_Creo);
            this.Controls.Add(this.CB_Subfolder);
            this.Controls.Add(this.B_Done);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "清除无用文件  V1.1";
            this.GB_Creo.ResumeLayout(false);
            this.GB_Creo.PerformLayout();
            this.GB_CAD.ResumeLayout(false);
            this.GB_CAD.PerformLayout();
            this.GB_TY.ResumeLayout(false);
            this.GB_TY.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
