/*
 * Drives Form1's cleaning through its controls, looking them up by name with TestHelper. The
 * helpers build a file tree in a new temporary folder, point the folder box at it, run the clean,
 * and compare the status message and the entries that remain. Other tests check that
 * FilesNameComparer sorts into one consistent order, and how the select-all box and the custom
 * type list change what is chosen.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 清除无用文件.Tests
{
    public class CleanTests
    {
        /// <summary>
        /// Writes each relative path as a file under a new temporary folder, creating its parent
        /// folders first; each file's content is its own relative path.
        /// </summary>
        static string Tree(params string[] files)
        {
            string a_root = TestHelper.NewFolder();
            foreach (string item in files)
            {
                string a_path = Path.Combine(a_root, item);
                Directory.CreateDirectory(Path.GetDirectoryName(a_path));
                File.WriteAllText(a_path, item);
            }
            return a_root;
        }

        /// <summary>
        /// Lists every remaining file and folder relative to root, since the Substring drops root
        /// and its separator, and sorts them ordinally so they compare with the expected arrays.
        /// </summary>
        static string[] Left(string root)
        {
            return Directory.GetFileSystemEntries(root, "*", SearchOption.AllDirectories).Select(item => item.Substring(root.Length + 1)).OrderBy(item => item, System.StringComparer.Ordinal).ToArray();
        }

        static string Clean(Form1 form, string root)
        {
            TestHelper.Get<TextBox>(form, "TB_Folder").Text = root;
            return TestHelper.Clean(form);
        }

        [Fact]
        public void Clean_KeepsNewestVersions_RemovesChosenTypesAndEmptyFolders_AndCountsEachRun()
        {
            // Resets the trial state so this Form1 opens enabled instead of going to registration.
            TestHelper.FreshLaunches();
            using (Form1 a_form = new Form1())
            {
                // Adds "tmp" as a custom type, which is why q.tmp is expected to go.
                TestHelper.Get<TextBox>(a_form, "TB_ZDY").Text = "tmp";
                TestHelper.Click(a_form, "B_Add_Click");
                string a_root = Tree("a.prt.2", "b.prt.1", "a.prt.10", "a.prt.1", "b.asm.3", "b.asm.1",
                    "x.log.1", "x.log.2", "y.txt.5", "z.bak", "q.tmp", "run.log", "keep.doc", "keep.prt",
                    "sub/d.prt.2", "sub/d.prt.3", "sub/keep.txt", "gone/old.bak", "gone/deeper/e.err");
                // The 12 files expected to go are a.prt.2, a.prt.1, b.asm.1, x.log.1, x.log.2,
                // y.txt.5, z.bak, q.tmp, run.log, sub/d.prt.2, gone/old.bak and gone/deeper/e.err;
                // the 2 folders are gone and gone/deeper. a.prt.10 outlives a.prt.2, so version
                // suffixes compare as numbers, not text.
                Assert.Equal("执行完成，共清理了12个文件，2个文件夹。", Clean(a_form, a_root));
                Assert.Equal(new[] { "a.prt.10", "b.asm.3", "b.prt.1", "keep.doc", "keep.prt", "sub", "sub/d.prt.3", "sub/keep.txt" }, Left(a_root));

                // The counts must cover only this run: of the two versions only e.prt.1 goes, so 1
                // file is reported.
                a_root = Tree("e.prt.1", "e.prt.2");
                Assert.Equal("执行完成，共清理了1个文件，0个文件夹。", Clean(a_form, a_root));
                Assert.Equal(new[] { "e.prt.2" }, Left(a_root));

                // An empty folder path must report zero counts rather than fail.
                Assert.Equal("执行完成，共清理了0个文件，0个文件夹。", Clean(a_form, ""));
            }
        }

        [Fact]
        public void VersionOrder_IsOneOrder_ForMixedNamesAndFolders()
        {
            // Mixes folders, a name without a version, a suffix that is not a number, and a second
            // base name.
            string[] a_files = { "/z/a.prt.3", "/a/a.prt.10", "/m/a.bak", "/z/a.prt.2_old", "/z/a.prt.20", "/z/b.prt.1" };
            FilesNameComparer a_comparer = new FilesNameComparer();
            System.Array.Sort(a_files, a_comparer);
            // Checks every pair after sorting, not just neighbours, so the comparer must give one
            // consistent order.
            for (int i = 0; i < a_files.Length; i++)
            {
                for (int j = i + 1; j < a_files.Length; j++)
                {
                    Assert.True(a_comparer.Compare(a_files[i], a_files[j]) <= 0, a_files[i] + " before " + a_files[j]);
                }
            }
        }

        [Fact]
        public void Clean_SparesReadOnlyFiles_SubfoldersAndUncheckedGroups_WhenTheirOptionsAreOff()
        {
            TestHelper.FreshLaunches();
            using (Form1 a_form = new Form1())
            {
                string a_root = Tree("r.err", "w.err", "c.bak", "sub/s.err");
                // The read-only file must survive while CB_ReadOnly is off.
                File.SetAttributes(Path.Combine(a_root, "r.err"), FileAttributes.ReadOnly);
                TestHelper.Get<CheckBox>(a_form, "CB_ReadOnly").Checked = false;
                TestHelper.Get<CheckBox>(a_form, "CB_Subfolder").Checked = false;
                TestHelper.Get<CheckBox>(a_form, "CB_CAD").Checked = false;
                // c.bak is still expected to remain below although CB_bak stays checked.
                Assert.True(TestHelper.Get<CheckBox>(a_form, "CB_bak").Checked);
                // Only w.err goes: r.err is read-only, sub/s.err is in a subfolder, and c.bak is
                // spared.
                Assert.Equal("执行完成，共清理了1个文件，0个文件夹。", Clean(a_form, a_root));
                Assert.Equal(new[] { "c.bak", "r.err", "sub", "sub/s.err" }, Left(a_root));
            }
        }

        [Fact]
        public void SelectAllAndTheCustomList_ChangeWhatIsChosen()
        {
            TestHelper.FreshLaunches();
            using (Form1 a_form = new Form1())
            {
                CheckBox a_all = TestHelper.Get<CheckBox>(a_form, "CB_TY_QX");
                // Clearing the select-all box must clear the log and err boxes, and checking it
                // must set them again.
                a_all.Checked = false;
                Assert.False(TestHelper.Get<CheckBox>(a_form, "CB_log").Checked || TestHelper.Get<CheckBox>(a_form, "CB_err").Checked);
                a_all.Checked = true;
                Assert.True(TestHelper.Get<CheckBox>(a_form, "CB_log").Checked && TestHelper.Get<CheckBox>(a_form, "CB_err").Checked);

                ListBox a_list = TestHelper.Get<ListBox>(a_form, "LB_ZDY");
                // "tmp" is added twice; the list must keep one copy, in order of first addition.
                foreach (string item in new[] { "tmp", "dmp", "tmp" })
                {
                    TestHelper.Get<TextBox>(a_form, "TB_ZDY").Text = item;
                    TestHelper.Click(a_form, "B_Add_Click");
                }
                Assert.Equal(new[] { "tmp", "dmp" }, a_list.Items.Cast<string>());
                // Deleting removes the selected item, here the first one.
                a_list.SelectedIndex = 0;
                TestHelper.Click(a_form, "B_Delete_Click");
                Assert.Equal(new[] { "dmp" }, a_list.Items.Cast<string>());
            }
        }
    }
}
