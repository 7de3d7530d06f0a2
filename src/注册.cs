using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace 清除无用文件
{
    public partial class 注册 : Form
    {
        public 注册()
        {
            InitializeComponent();
            // The same signature that MyRegistry verifies the stored code against.
            TB_MachineCode.Text = new Computer().GetComputerSignature("QCWJ");
        }

        private void B_Registry_Click(object sender, EventArgs e)
        {
            // An empty or malformed code fails verification like any other wrong code.
            if (Cryptography.RsaVerifyData(TB_MachineCode.Text, TB_Code.Text) == false)
            {
                MessageBox.Show("注册码错误，请重新输入！", "注册", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // MyRegistry needs the code under both names, in the same registry view it reads.
            RegistryKey R_local;
            if (Environment.Is64BitOperatingSystem)
            {
                R_local = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey("SOFTWARE").CreateSubKey("QCWJ");
            }
            else
            {
                R_local = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey("QCWJ");
            }
            R_local.SetValue("RegistrationCode", TB_Code.Text);
            R_local.Close();

            string savePath = "D:\\Program Files\\QCWJ";
            string filePath2 = savePath + "\\" + "Code.txt";
            //删除旧文件（如果存在）
            if (File.Exists(filePath2))
            {
                File.Delete(filePath2);
            }
            //深度创建文件
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }
            //创建保存文件
            File.WriteAllText(filePath2, TB_Code.Text);
            //设置隐藏属性
            File.SetAttributes(filePath2, FileAttributes.Hidden);

            Owner.Enabled = true;
            Close();
        }

        private void 注册_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The disabled main window cannot be closed, so closing this form unregistered ends
            // the program.
            if (Owner != null && Owner.Enabled == false)
            {
                Application.Exit();
            }
        }
    }
}
