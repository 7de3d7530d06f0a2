/*
 * Lets the user delete leftover files by extension inside a chosen folder, and keeps a launch
 * marker in the registry and in a hidden file. The constructor runs MyRegistry, which may disable
 * the form and open the 注册 window. A click on the run button calls Collection on the UI thread.
 * Collection turns the check boxes and the custom list into three extension lists plus a folder
 * and a flag. A background thread then hands these to DeleteUselessFile and, if asked, to
 * Directories. It reports the file count and the shared static folder count back through
 * BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Management;

namespace 清除无用文件
{
    public partial class Form1 : Form
    {
        //================================注册================================
        void MyRegistry()
        {
            // The marker is kept in two places, the registry value VerDate and the hidden file
            // Ver.txt. Whichever copy survives restores the other.
            RegistryKey R_local;
            // On 64-bit Windows the 64-bit registry view is opened explicitly, so a 32-bit process
            // reads and writes the same key as a 64-bit one instead of the redirected copy.
            // CreateSubKey opens the key if it already exists.
            if (Environment.Is64BitOperatingSystem)
            {
                R_local = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey("SOFTWARE").CreateSubKey("QCWJ");
            }
            else
            {
                R_local = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey("QCWJ");
            }
            // checkTime is null on the very first launch, or when the registry value has been
            // removed.
            Object checkTime = R_local.GetValue("VerDate");
            // verDate, verDate2 and verDate4 are three fixed marker strings. They are compared
            // only for equality, and each launch moves the stored marker one step along them.
            string verDate = "DGsgJMsadkFPIsgS978AsgFAfdgGSJKbjfui6sS.;//SsgJGDsgHSsgsJDFsgHSKjfdJF,hBm,vtdx n,ngfSJB,hgJsNFD.XgdsKSGFsgnNFdgstjFDGRsgsWSA38AEsgASNFgdx5Q7W/*12*WE+QdS.MSOIhxRsNGgU92mh74=EQ,hgPDF]604sg850UsgLGDshNGFfdgMV/M/VX,D.FS;FPISsgs978AGSsgsJKbuFP[WIsgTsgR0gs-KFf;//csLFHS8ls;kp96F5D/SF6Sls;kp8SmgHDS[E-=04=QIR0QpwipkU0m,9EAS5M/VX,DT-0WJgsatFPQ7W/*12*WE+QdS.MSsgOD;//SKUsg9274=EsgsQPDF]jopo-ty4DW//2prf9EAsgSt7842p=\\\\eoi7r82et89lD;SKFPsgsOEW.,jU9sg3NKqwlx60FSYFsg9IRi6sS.FSYcF9SD-].,DSM9SD-].,D[E-=04=QI4870ULGDfdslktvMV/5485fheyrHCSKmghtfJFUmgIEW";
            string verDate2 = "DGJMsbxadkFPIS9x7bnf8AGSJMncxHKdsgsbfhesYJKbui6sS.;//SJGsb,DHSsdgJEFnfxHdssg588bnSsdfKKFm.gdcblldawBSJCJ.hvKSGGsgdsgWSB38hhdxxAEAS,5Q7W/*12*WE+QdS.MSOIsgsgRU9274=EQPcnvcDF]60mgcj48sgs50ULm.GDMV/M/VX,D.FS;FPImgS97sgs8AGSJsgKbuFP[WITmgR0-KFf;//csLFHfS8ls;kp96F5D/SF6Sls;kp8SHDS[E-=04=QIRjnfx0QpwipzbkU09s,gEASn,b5M/VX,DT-0WJFPQ7W/*12*WE+QdS.MSOD;//SKU9nfjfm274=EQPDF]jopo-ty4DW//2prf9EASt7842p=\\\\eoi7r82et89lD;SKFfxnPOmhfk.cgEWU  m,.m93NK60nfgnmmgFSYF9IRi6sSFSbxYF9SD-].,DSMmgx9SD-].,D[E-=04=QI4870ULmgcmDMV/5485fheyrHCSKJnxnfxFUmgmIEW";
            string verDate4 = "DGJMsadkFPIS,/,9S7sdgdDGEWhfx8AGScbvthJKbui6sS.;//SJGDzgdstsaHSJFchdxFHfghweSKLFBSJDJdgsKSGmgHWSC38AEAS5Q7W/*12*WE+QdS.MSzgOIRmhmU92,j.jgjf74=EQPDF]60xhfhj4850ULGDngmMV/M/VX,D.FS;FPIcnSvcm978mh,AGSJKjgbuFP[WIncT,ghcR0-KFf;//csLFHS8mmgls;kp96F5D/SF6Sls;kp8SHDS[E-=04=QIR0QpwipkU09EjgkAS5M/VX,DT-0WJFPQ7W/*12*WE+QdS.MSOD;//SKU9274=EQPDF]jopo-ty4DW//2prf9EASt7842p=\\\\eoi7r82et89lD;SKxhfFPOdxhGDfdfEWU9xhx3NdgfdK60FhcxfSYF9IRi6sSFSjgkfYF9SD-].,DSM9SD-].,D[E-=04=QI4hxhx870UjhxLGDjcMV/5485fheyrHCSKJjgkfF,h,UIEW";
            
            string savePath = "D:\\Program Files\\QCWJ";
            string filePath = savePath + "\\" + "Ver.txt";
            // Code.txt holds a second copy of the registration code, and both copies must pass
            // verification.
            string filePath2 = savePath + "\\" + "Code.txt";

            // First launch, with no registry value and no file: the first marker is written to
            // both places, and nothing else is checked this time.
            if (checkTime == null && File.Exists(filePath) == false)
            {
                R_local.SetValue("VerDate", verDate);

                //删除旧文件（如果存在）
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                //深度创建文件
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                //创建保存文件
                File.WriteAllText(filePath, verDate);
                //设置隐藏属性
                File.SetAttributes(filePath, FileAttributes.Hidden);
            }
            else
            {
                // Registry value gone but file present: the registry is refilled from the file and
                // checkTime is re-read. This means checkTime is not null when the comparisons
                // below run.
                if (checkTime == null && File.Exists(filePath) == true)
                {
                    R_local.SetValue("VerDate", File.ReadAllText(filePath));
                    checkTime = R_local.GetValue("VerDate");
                }
                else if (File.Exists(filePath) == false && checkTime != null)
                {
                    //删除旧文件（如果存在）
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                    //深度创建文件
                    if (!Directory.Exists(savePath))
                    {
                        Directory.CreateDirectory(savePath);
                    }
                    //创建保存文件
                    File.WriteAllText(filePath, checkTime.ToString());
                    //设置隐藏属性
                    File.SetAttributes(filePath, FileAttributes.Hidden);
                }

                // Last marker stage, reached from the fourth launch on. Either copy holding
                // verDate4 is enough to demand a registration check.
                if (checkTime.ToString() == verDate4 || File.ReadAllText(filePath) == verDate4)
                {
                    object rc = R_local.GetValue("RegistrationCode");
                    // Both the registry code and Code.txt must exist. If either is missing, the
                    // form is locked at once by the else branch.
                    if (rc != null && File.Exists(filePath2))
                    {
                        Computer cp = new Computer();
                        string secureString = cp.GetComputerSignature("QCWJ");

                        // The string from GetComputerSignature("QCWJ") must verify against both
                        // stored codes. One failure is enough to lock the form.
                        if (Cryptography.RsaVerifyData(secureString, rc.ToString()) == false || Cryptography.RsaVerifyData(secureString, File.ReadAllText(filePath2)) == false)
                        {
                            // Disabling this form leaves only the 注册 window usable. It is shown
                            // with this form as owner, so it stays on top of it.
                            this.Enabled = false;
                            注册 R_frm = new 注册();
                            R_frm.Show(this);
                            R_frm.Activate();
                        }
                    }
                    else
                    {
                        this.Enabled = false;
                        注册 R_frm = new 注册();
                        R_frm.Show(this);
                        R_frm.Activate();
                    }
                }
                else if (checkTime.ToString() == verDate)
                {
                    R_local.SetValue("VerDate", verDate2);
                    //删除旧文件（如果存在）
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                    //深度创建文件
                    if (!Directory.Exists(savePath))
                    {
                        Directory.CreateDirectory(savePath);
                    }
                    //创建保存文件
                    File.WriteAllText(filePath, verDate2);
                    //设置隐藏属性
                    File.SetAttributes(filePath, FileAttributes.Hidden);
                }
                else if (checkTime.ToString() == verDate2)
                {
                    R_local.SetValue("VerDate", verDate4);
                    //删除旧文件（如果存在）
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                    //深度创建文件
                    if (!Directory.Exists(savePath))
                    {
                        Directory.CreateDirectory(savePath);
                    }
                    //创建保存文件
                    File.WriteAllText(filePath, verDate4);
                    //设置隐藏属性
                    File.SetAttributes(filePath, FileAttributes.Hidden);
                }
                else
                {
                    this.Enabled = false;
                    注册 R_frm = new 注册();
                    R_frm.Show(this);
                    R_frm.Activate();
                }
            }
            // Close releases only the QCWJ key handle. The intermediate SOFTWARE keys returned by
            // CreateSubKey are not kept in variables.
            R_local.Close();
        }
        //================================Start================================
        List<string> m_CreoSpecialfileType1 = new List<string>();//1x.xx
        /// <summary>
        /// Extensions ticked in the boxes labelled *.log.* and *.txt.*; the first list gets those
        /// labelled *.prt.* and *.asm.*. All three lists are passed by ref to DeleteUselessFile.
        /// </summary>
        List<string> m_CreoSpecialfileType2 = new List<string>();//xx.x1
        /// <summary>
        /// Plain extensions without a dot, from all three groups and from the custom list. The same
        /// text may appear here and in a special list, for example "log".
        /// </summary>
        List<string> m_FileType = new List<string>();//.xxx
        string m_Folder;//执行的文件夹
        bool m_EmptyFolder;//是否删除空文件夹
        /// <summary>
        /// Static so that code outside this form can add to it. StartWork reads it for the summary
        /// and then sets it back to zero, so each run counts from zero.
        /// </summary>
        public static int DeletFolderCount;//文件夹删除计数
        public Form1()
        {
            InitializeComponent();
            // The folder box starts at the program's own directory.
            TB_Folder.Text = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            L_Message.Text = "";
            // Runs after InitializeComponent, because it may set Enabled on the form and show a
            // window owned by it.
            MyRegistry();//注册

            //解决线程错误问题
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void B_Browser_Click(object sender, EventArgs e)
        {
            #region
            FolderBrowserDialog a_FolderBrowserDialog = new FolderBrowserDialog();
            a_FolderBrowserDialog.Description = "请选择文件夹";
            a_FolderBrowserDialog.SelectedPath = TB_Folder.Text;
            // Only existing folders can be picked. The text box can still be typed into freely.
            a_FolderBrowserDialog.ShowNewFolderButton = false;
            if (a_FolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                TB_Folder.Text = a_FolderBrowserDialog.SelectedPath;
                L_Message.Text = "";
            }
            #endregion
        }

        //--------------------------------处理-------------------------------
        private void B_Done_Click(object sender, EventArgs e)
        {
            // The button stays disabled until StartWork's BeginInvoke re-enables it, so a second
            // run cannot start while one is going.
            B_Done.Enabled = false;
            L_Message.Text = "正在执行...";
            // Update repaints the label now, before Collection and the thread start keep the UI
            // thread busy.
            L_Message.Update();
            // Must run on the UI thread before the thread starts, since it reads the controls and
            // rebuilds the lists and fields that StartWork uses.
            Collection();//收集参数
            Thread a_Thread = new Thread(new ThreadStart(StartWork));//一个不带参数的代理
            // A background thread does not keep the process alive, so closing the form ends a run
            // in progress.
            a_Thread.IsBackground = true;//后台线程
            a_Thread.Start();
        }
        private void StartWork()
        {
            //删除
            DeleteUselessFile a_DeleteUselessFile = new DeleteUselessFile(ref m_CreoSpecialfileType1, ref m_CreoSpecialfileType2, ref m_FileType, m_Folder, CB_Subfolder.Checked, CB_ReadOnly.Checked, ref L_Message);
            // Run does the file deletion and must finish before the empty-folder pass, so folders
            // emptied by it can be removed too.
            a_DeleteUselessFile.Run();
            //删除文件夹
            // A folder box that names no folder leaves nothing to remove.
            if (m_EmptyFolder && Directory.Exists(m_Folder))
            {
                Directories a_Directories = new Directories(m_Folder);
                a_Directories.DeleteEmptyFolder(ref L_Message);
            }
            // Example: 12 files and 3 folders give "执行完成，共清理了12个文件，3个文件夹。".
            string a_str = "执行完成，共清理了" + a_DeleteUselessFile.GetDeleteCount() + "个文件，" + DeletFolderCount + "个文件夹。";
            // Reset before the next run starts; the button is re-enabled only afterwards, on the
            // UI thread.
            DeletFolderCount = 0;
            // The label and the button belong to the UI thread, so the result is handed over to it.
            BeginInvoke(new Action(() =>
            {
                L_Message.Text = a_str;
                B_Done.Enabled = true;
            }));
        }

        //增加删除自定义规则
        private void B_Add_Click(object sender, EventArgs e)
        {
            #region
            bool HaveSame = false;
            // Duplicates are found by exact, case-sensitive string comparison, so "bak" and "BAK"
            // are kept as two entries.
            for (int i = 0; i < LB_ZDY.Items.Count; i++)
            {
                if (TB_ZDY.Text == LB_ZDY.Items[i].ToString())
                {
                    HaveSame = true;
                    break;
                }
            }
            if (!HaveSame)
            {
                LB_ZDY.Items.Add(TB_ZDY.Text);
            }
            // The box is cleared and focused whether or not the entry was added, ready for the
            // next extension.
            TB_ZDY.Text = "";
            TB_ZDY.Focus();
            #endregion
        }
        private void B_Delete_Click(object sender, EventArgs e)
        {
            // With multi-selection on, SelectedIndex is the first selected item, so each click
            // removes one entry.
            if (LB_ZDY.Items.Count > 0 && LB_ZDY.SelectedIndex >= 0)
            {
                LB_ZDY.Items.RemoveAt(LB_ZDY.SelectedIndex);
            }
        }

        //--------------------------------函数-------------------------------
        private void Collection()
        {
            // The folder and the empty-folder choice are taken now, so changing them during a run
            // does not change it.
            m_Folder = TB_Folder.Text;
            m_EmptyFolder = CB_EmptyFolder.Checked;
            // All three lists are emptied first, so settings from an earlier run never carry over.
            m_CreoSpecialfileType1.Clear();
            m_CreoSpecialfileType2.Clear();
            m_FileType.Clear();
            // A child box counts only while its group box is ticked. For example, with Creo
            // unticked, a ticked *.prt.* adds nothing.
            if (CB_Creo.Checked)
            {
                if (CB_prt.Checked) { m_CreoSpecialfileType1.Add("prt"); }
                if (CB_asm.Checked) { m_CreoSpecialfileType1.Add("asm"); }
                if (CB_log1.Checked) { m_CreoSpecialfileType2.Add("log"); }
                if (CB_txt.Checked) { m_CreoSpecialfileType2.Add("txt"); }
                if (CB_inf.Checked) { m_FileType.Add("inf"); }
                if (CB_out.Checked) { m_FileType.Add("out"); }
                if (CB_xas.Checked) { m_FileType.Add("xas"); }
                if (CB_xpr.Checked) { m_FileType.Add("xpr"); }
                // Both spellings are listed, so either case of the extension is passed on.
                if (CB_idx.Checked) { m_FileType.Add("idx"); m_FileType.Add("IDX"); }
                if (CB_pbk.Checked) { m_FileType.Add("pbk"); }
                if (CB_ers.Checked) { m_FileType.Add("ers"); }
                if (CB_bom.Checked) { m_FileType.Add("bom"); }
                if (CB_m_p.Checked) { m_FileType.Add("m_p"); }
                if (CB_ptd.Checked) { m_FileType.Add("ptd"); }
                if (CB_pls.Checked) { m_FileType.Add("pls"); }
                if (CB_crc.Checked) { m_FileType.Add("crc"); }
                if (CB_ref.Checked) { m_FileType.Add("ref"); m_FileType.Add("REF"); }
                if (CB_chk.Checked) { m_FileType.Add("chk"); }
                if (CB_ui.Checked) { m_FileType.Add("ui"); }
            }
            if (CB_CAD.Checked)
            {
                if (CB_bak.Checked) { m_FileType.Add("bak"); }
                if (CB_dwl.Checked) { m_FileType.Add("dwl"); }
                if (CB_dwl2.Checked) { m_FileType.Add("dwl2"); }
                if (CB_zSw.Checked) { m_FileType.Add("z$w"); }
                if (CB_fas.Checked) { m_FileType.Add("fas"); }
            }
            if (CB_TY.Checked)
            {
                if (CB_log.Checked) { m_FileType.Add("log"); }
                if (CB_err.Checked) { m_FileType.Add("err"); }
            }
            // Custom entries are added whatever the group boxes say. Each entry is copied as
            // typed, without adding or removing a dot.
            for (int i = 0; i < LB_ZDY.Items.Count; i++)
            {
                m_FileType.Add(LB_ZDY.Items[i].ToString());
            }
        }

        //全选与反全选
        #region
        private void CB_Creo_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group greys out its children. Collection makes the same choice
            // independently, by testing CB_Creo.Checked.
            if (CB_Creo.Checked)
            {
                GB_Creo.Enabled = true;
            }
            else
            {
                GB_Creo.Enabled = false;
            }
        }

        private void CB_CAD_CheckedChanged(object sender, EventArgs e)
        {
            if (CB_CAD.Checked)
            {
                GB_CAD.Enabled = true;
            }
            else
            {
                GB_CAD.Enabled = false;
            }
        }

        private void CB_TY_CheckedChanged(object sender, EventArgs e)
        {
            if (CB_TY.Checked)
            {
                GB_TY.Enabled = true;
            }
            else
            {
                GB_TY.Enabled = false;
            }
        }
        /// <summary>
        /// Sets every Creo child box to match. The children have no handlers, so nothing cascades,
        /// and ticking a child by hand does not update this box.
        /// </summary>
        private void CB_Creo_QX_CheckedChanged(object sender, EventArgs e)
        {
            if (CB_Creo_QX.Checked)
            {
                CB_prt.Checked = true; CB_asm.Checked = true;
                CB_log1.Checked = true; CB_txt.Checked = true;
                CB_inf.Checked = true; CB_out.Checked = true;
                CB_xas.Checked = true; CB_xpr.Checked = true;
                CB_idx.Checked = true; CB_pbk.Checked = true;
                CB_ers.Checked = true; CB_bom.Checked = true;
                CB_m_p.Checked = true; CB_ptd.Checked = true;
                CB_pls.Checked = true; CB_crc.Checked = true;
                CB_ref.Checked = true;
                CB_chk.Checked = true;
                CB_ui.Checked = true;
            }
            else
            {
                CB_prt.Checked = false; CB_asm.Checked = false;
                CB_log1.Checked = false; CB_txt.Checked = false;
                CB_inf.Checked = false; CB_out.Checked = false;
                CB_xas.Checked = false; CB_xpr.Checked = false;
                CB_idx.Checked = false; CB_pbk.Checked = false;
                CB_ers.Checked = false; CB_bom.Checked = false;
                CB_m_p.Checked = false; CB_ptd.Checked = false;
                CB_pls.Checked = false; CB_crc.Checked = false;
                CB_ref.Checked = false;
                CB_chk.Checked = false;
                CB_ui.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern for the five CAD extension boxes.
        /// </summary>
        private void CB_CAD_QX_CheckedChanged(object sender, EventArgs e)
        {
            if (CB_CAD_QX.Checked)
            {
                CB_bak.Checked = true;
                CB_dwl.Checked = true; CB_dwl2.Checked = true;
                CB_zSw.Checked = true; CB_fas.Checked = true;
            }
            else
            {
                CB_bak.Checked = false;
                CB_dwl.Checked = false; CB_dwl2.Checked = false;
                CB_zSw.Checked = false; CB_fas.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern for the two general-purpose boxes, *.log and *.err.
        /// </summary>
        private void CB_TY_QX_CheckedChanged(object sender, EventArgs e)
        {
            if (CB_TY_QX.Checked)
            {
                CB_log.Checked = true; CB_err.Checked = true;
            }
            else
            {
                CB_log.Checked = false; CB_err.Checked = false;
            }
        }
        #endregion
    }
}
