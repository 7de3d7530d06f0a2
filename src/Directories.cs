/*
 * Wraps one folder path for listing and clean-up. GetFiles and GetSubDirectories turn any failure
 * into an empty array, so callers see an unreadable folder as empty. DeleteEmptyFolder works
 * bottom-up through the tree, removing folders left with no files and no subfolders.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace 清除无用文件
{
    class Directories
    {
        private string m_Path;
        public Directories(string path)
        {
            m_Path = path;
        }
        ~Directories()
        {

        }

        public string[] GetFiles()
        {
            try
            {
                return Directory.GetFiles(m_Path);
            }
            catch
            {
                return new string[0];
            }
        }

        public string[] GetSubDirectories()
        {
            try
            {
                return Directory.GetDirectories(m_Path);
            }
            catch
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Access rules this user may not read count as protected. Mono keeps no access rules and
        /// throws PlatformNotSupportedException, so there a folder counts as not protected.
        /// </summary>
        public static bool AreAccessRulesProtected(string path)
        {
            try
            {
                return Directory.GetAccessControl(path).AreAccessRulesProtected;
            }
            catch (PlatformNotSupportedException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return true;
            }
        }

        /// <summary>
        /// Skips the same system, not-indexed, encrypted and protected folders that
        /// DeleteUselessFile.Run skips, and with them their whole subtree.
        /// </summary>
        public void DeleteEmptyFolder(ref Label message)
        {
            DirectoryInfo directory = new DirectoryInfo(m_Path);
            if ((directory.Attributes & FileAttributes.System) == FileAttributes.System)
            {
                return;
            }
            if ((directory.Attributes & FileAttributes.NotContentIndexed) == FileAttributes.NotContentIndexed)
            {
                return;
            }
            if ((directory.Attributes & FileAttributes.Encrypted) == FileAttributes.Encrypted)
            {
                return;
            }
            if(AreAccessRulesProtected(m_Path))
            {
                return;
            }



            string[] subDirectories = GetSubDirectories();
            foreach (string item in subDirectories)
            {
                Directories di = new Directories(item);
                di.DeleteEmptyFolder(ref message);
            }
            // The folder is listed again after the recursion, so one emptied by deleting its
            // children is removed in the same pass. For example, A holding only an empty B loses B
            // first, then A itself.
            subDirectories = GetSubDirectories();
            if(GetFiles().Length < 1 && subDirectories.Length < 1)
            {
                try
                {
                    message.BeginInvoke(new Action<Label, string>((label, text) => label.Text = text), message, m_Path);
                    // The delete is not recursive. If the empty result came from a failed listing
                    // and the folder still holds items, this throws and the folder is kept. A
                    // failing BeginInvoke also keeps the folder. Form1.DeletFolderCount grows only
                    // after a successful delete.
                    Directory.Delete(m_Path);
                    Form1.DeletFolderCount++;
                }
                catch
                {

                }
            }
        }
    }
}
