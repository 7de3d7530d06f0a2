/*
 * Tests the trial limit and registration on fresh launches of Form1. The first three launches open
 * enabled and own no forms, while the fourth opens disabled and owns a 注册 form. The trial stage
 * must survive losing its file copy or its registry copy. Wrong or empty codes, whether typed in
 * or found already stored, must not unlock the program.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 清除无用文件.Tests
{
    public class TrialTests
    {
        /// <summary>
        /// The file 注册 writes an accepted code to; after FreshLaunches it lands under the new
        /// current folder.
        /// </summary>
        const string CodeFile = "D:\\Program Files\\QCWJ\\Code.txt";

        /// <summary>
        /// Disposes three launches, checking each is free, and returns the fourth undisposed for
        /// the caller to dispose.
        /// </summary>
        static Form1 Launch4()
        {
            for (int i = 0; i < 3; i++)
            {
                using (Form1 a_form = new Form1())
                {
                    Assert.True(a_form.Enabled, "launch " + (i + 1));
                    Assert.Empty(a_form.OwnedForms);
                }
            }
            return new Form1();
        }

        [Fact]
        public void ThreeLaunchesRunFreely_TheFourthOpensRegistration()
        {
            TestHelper.FreshLaunches();
            using (Form1 a_form = Launch4())
            {
                Assert.False(a_form.Enabled);
                Assert.IsType<注册>(Assert.Single(a_form.OwnedForms));
            }
        }

        [Fact]
        public void LosingOneCopyOfTheStage_DoesNotRestartTheTrial()
        {
            TestHelper.FreshLaunches();
            Launch4().Dispose();
            // Deletes the file copy of the stage, then the registry copy, launching after each;
            // both launches must stay disabled.
            File.Delete("D:\\Program Files\\QCWJ\\Ver.txt");
            using (Form1 a_form = new Form1())
            {
                Assert.False(a_form.Enabled);
            }
            TestHelper.QCWJKey().DeleteValue("VerDate");
            using (Form1 a_form = new Form1())
            {
                Assert.False(a_form.Enabled);
            }
        }

        [Fact]
        public void Registration_ShowsTheMachineCode_AndRefusesWrongAndEmptyCodes()
        {
            TestHelper.FreshLaunches();
            using (Form1 a_form = Launch4())
            {
                注册 a_registry = (注册)a_form.OwnedForms.Single();
                Assert.Equal(new Computer().GetComputerSignature("QCWJ"), TestHelper.Get<TextBox>(a_registry, "TB_MachineCode").Text);
                // The first is well-formed base64 that does not verify; each code must bring an
                // error box captioned 注册 and write neither the registry value nor the code file,
                // leaving Form1 disabled and registration open.
                foreach (string code in new[] { "QUJDRA==", "" })
                {
                    TestHelper.Get<TextBox>(a_registry, "TB_Code").Text = code;
                    Assert.Equal("注册", TestHelper.ClickThroughMessageBox(a_registry, "B_Registry_Click"));
                    Assert.Null(TestHelper.QCWJKey().GetValue("RegistrationCode"));
                    Assert.False(File.Exists(CodeFile));
                    Assert.False(a_form.Enabled);
                    Assert.True(a_registry.Visible);
                }
            }
        }

        [Fact]
        public void StoredCodesThatDoNotVerify_StillOpenRegistration()
        {
            TestHelper.FreshLaunches();
            Launch4().Dispose();
            // Stores a code that does not verify, in both places 注册 writes to, so the next launch
            // must still demand registration.
            TestHelper.QCWJKey().SetValue("RegistrationCode", "QUJDRA==");
            File.WriteAllText(CodeFile, "QUJDRA==");
            using (Form1 a_form = new Form1())
            {
                Assert.False(a_form.Enabled);
                Assert.IsType<注册>(Assert.Single(a_form.OwnedForms));
            }
        }
    }
}
