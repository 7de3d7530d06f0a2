/*
 * Walks a folder, and optionally its subfolders, deleting files according to their names. For a
 * name of the form base.type.N, where N is a whole number, the treatment depends on type. If type
 * is in the first list, only the highest-numbered version among neighbouring entries is kept. If
 * it is in the second list, the file is deleted outright. A name with a non-numeric extension is
 * deleted when that extension is in the other list. Run lists and sorts the folder, and
 * DeleteUselessFiles routes each file to one of the three Delete methods. Run then builds one
 * instance per subfolder with the same settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace 清除无用文件
{
    class DeleteUselessFile
    {
        private List<string> m_CreoSpecialfileType1 = new List<string>();
        private List<string> m_CreoSpecialfileType2 = new List<string>();
        private List<string> m_otherFileType;
        private string m_Path;
        private bool m_subDirectories;
        private bool m_deleteReadOnly;
        private Label m_Message;
        /// <summary>
        /// Static, so the count builds up across every instance of one run; GetDeleteCount hands
        /// it over and resets it, so each run reports its own count.
        /// </summary>
        static private int m_deleteCount;
        /// <summary>
        /// When path does not exist, nothing is stored and m_Path stays null. Directories then
        /// returns empty arrays, so Run does nothing. The list objects are shared by reference with
        /// every instance made for subfolders.
        /// </summary>
        public DeleteUselessFile(ref List<string> CreoSpecialfileType1, ref List<string> CreoSpecialfileType2, ref List<string> otherFileType, string path, bool subDirectories, bool deleteReadOnly, ref Label message)
        {
            if (Directory.Exists(path))
            {
                m_CreoSpecialfileType1 = CreoSpecialfileType1;
                m_CreoSpecialfileType2 = CreoSpecialfileType2;
                m_otherFileType = otherFileType;
                m_Path = path;
                m_subDirectories = subDirectories;
                m_deleteReadOnly = deleteReadOnly;
                m_Message = message;
            }
        }
        ~DeleteUselessFile()
        {

        }

        /// <summary>
        /// 删除无用文件
        /// </summary>
        public void Run()
        {
            Directories di = new Directories(m_Path);

            #region 删除当前目录下的文件
            string[] files = di.GetFiles();
            Array.Sort(files, new FilesNameComparer());
            DeleteUselessFiles(files);
            #endregion

            #region 删除子目录
            string[] subDirectories = di.GetSubDirectories();
            int len = subDirectories.Length;
            // The folder's own files are handled before any subfolder, and subfolders are entered
            // depth-first in the order GetDirectories returns them.
            if (m_subDirectories && len > 0)
            {
                for (int i = 0; i < len; i++)
                {
                    DirectoryInfo directory = new DirectoryInfo(subDirectories[i]);
                    // A system, not-indexed or encrypted folder is skipped with everything inside
                    // it, so nothing below it is touched.
                    if (((directory.Attributes & FileAttributes.System) == FileAttributes.System)||
                        ((directory.Attributes & FileAttributes.NotContentIndexed) == FileAttributes.NotContentIndexed)||
                        ((directory.Attributes & FileAttributes.Encrypted) == FileAttributes.Encrypted))
                    {
                        continue;
                    }
                    // Folders with protected access rules are not entered.
                    if(Directories.AreAccessRulesProtected(subDirectories[i]))
                    {
                        continue;
                    }

                    // Passing m_subDirectories keeps recursion on for the whole tree, and the
                    // static count gathers totals from every level.
                    DeleteUselessFile DUF = new DeleteUselessFile(ref m_CreoSpecialfileType1, ref m_CreoSpecialfileType2, ref m_otherFileType, subDirectories[i], m_subDirectories, m_deleteReadOnly, ref m_Message);
                    DUF.Run();
                }
            }
            #endregion
        }

        /// <summary>
        /// Keeps one running "current" name per call, so only files that sit next to each other in
        /// the listing are treated as versions of one file; Run sorts the listing with
        /// FilesNameComparer first, so the versions of one name stand together, newest first.
        /// </summary>
        private void DeleteUselessFiles(string[] files)
        {
            if (files.Length < 1)
            {
                return;
            }

            string currentFile = "";
            int currentVerion = -1;
            int currentIndex = -1;

            int len = files.Length;
            for (int i = 0; i < len; i++)
            {
                string fileName = Path.GetFileName(files[i]);
                // Names with no dot are skipped. The split is at the last dot, so "a.b.prt.3"
                // gives base "a.b.prt" and extension "3", and the type is later taken as "prt".
                int lastIndex = fileName.LastIndexOf(".");

                if (lastIndex != -1)
                {
                    string fileNameNoExtend = fileName.Substring(0, lastIndex);
                    string Extend = fileName.Substring(lastIndex + 1, fileName.Length - lastIndex - 1);

                    // A numeric extension marks a versioned file. "data.7" has no second dot and
                    // is skipped, as is any versioned file whose type is in neither list.
                    if (FilesNameComparer.IsInteger(Extend))
                    {
                        int lastIndex2 = fileNameNoExtend.LastIndexOf(".");
                        if (lastIndex2 != -1)
                        {
                            string specialfileType = fileNameNoExtend.Substring(lastIndex2 + 1, fileNameNoExtend.Length - lastIndex2 - 1);
                            bool IsEnd = false;
                            // Type matching is exact and case-sensitive, so "PRT" does not match
                            // "prt".
                            foreach (string item in m_CreoSpecialfileType1)
                            {
                                if(specialfileType== item)
                                {
                                    // Only first-list files read or change the current-file state;
                                    // second-list and other files pass between them without
                                    // resetting it.
                                    DeleteCreoSpecialfile1(ref files, i, ref fileNameNoExtend, ref Extend, ref currentFile, ref currentVerion, ref currentIndex);
                                    IsEnd = true;
                                    break;
                                }
                            }
                            if(!IsEnd)
                            {
                                foreach (string item in m_CreoSpecialfileType2)
                                {
                                    if (specialfileType == item)
                                    {
                                        DeleteCreoSpecialfile2(files[i]);
                                        break;
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        DeleteOtherFile(files[i], Extend);
                    }
                }
            }
        }

        /// <summary>
        /// Compares this entry with the remembered current one. Take the sorted list part.prt.3,
        /// part.prt.2, part.prt.1. Entry 3 becomes current. For 2 and then 1 the name matches and 3
        /// &lt; N is false, so each goes to the else branch and is deleted, leaving only
        /// part.prt.3. The current name includes the type, so part.prt and part.asm form separate
        /// runs.
        /// </summary>
        private void DeleteCreoSpecialfile1(ref string[] files, int i, ref string fileName, ref string version, ref string currentFile, ref int currentVersion, ref int currentIndex)
        {
            int intVersion = int.Parse(version);
            if (currentFile != fileName)
            {
                currentFile = fileName;
                currentVersion = intVersion;
                currentIndex = i;
            }
            else
            {
                FileInfo file;
                // This branch runs when a higher version follows the current one. The current,
                // older file is deleted, and the newer entry takes its place.
                if (currentVersion < intVersion)
                {
                    file = new FileInfo(files[currentIndex]);
                    if (file.IsReadOnly)
                    {
                        if (m_deleteReadOnly)
                        {
                            // Clearing the flag happens outside the try, so an exception here
                            // propagates out of Run.
                            file.IsReadOnly = false;
                        }
                        else
                        {
                            // A read-only older file is kept, and the newer file becomes current.
                            currentVersion = intVersion;
                            currentIndex = i;
                            return;
                        }
                    }
                    try
                    {
                        // ShowMessage is inside the try, so if BeginInvoke throws, the file is
                        // neither deleted nor counted.
                        ShowMessage(files[currentIndex]);
                        file.Delete();
                        m_deleteCount++;
                    }
                    catch
                    {
                    }
                    // The newer entry becomes current even when the delete failed, so the failed
                    // older file is not tried again.
                    currentVersion = intVersion;
                    currentIndex = i;
                }
                else
                {
                    // An equal or lower version means this entry is the older one, so it is the
                    // one deleted and the current entry stays as it is.
                    file = new FileInfo(files[i]);
                    if (file.IsReadOnly)
                    {
                        if (m_deleteReadOnly)
                        {
                            file.IsReadOnly = false;
                        }
                        else
                        {
                            // Keeping a read-only older file leaves the current entry unchanged.
                            return;
                        }
                    }
                    try
                    {
                        ShowMessage(files[i]);
                        file.Delete();
                        ShowMessage("正在执行...");
                        m_deleteCount++;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every second-list file whatever its version, with the same read-only rule as the
        /// other delete methods.
        /// </summary>
        private void DeleteCreoSpecialfile2(string file)
        {
            FileInfo fileInfo = new FileInfo(file);
            if (fileInfo.IsReadOnly)
            {
                if (m_deleteReadOnly)
                {
                    fileInfo.IsReadOnly = false;
                }
                else
                {
                    return;
                }
            }
            try
            {
                ShowMessage(file);
                fileInfo.Delete();
                m_deleteCount++;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Extensions arrive without the dot and are compared exactly, so the list must hold
        /// entries such as "bak", not ".bak" or "BAK".
        /// </summary>
        private void DeleteOtherFile(string file, string Extensions)
        {
            foreach (string item in m_otherFileType)
            {
                if (Extensions == item)
                {
                    FileInfo fileInfo = new FileInfo(file);
                    if (fileInfo.IsReadOnly)
                    {
                        if (m_deleteReadOnly)
                        {
                            fileInfo.IsReadOnly = false;
                        }
                        else
                        {
                            return;
                        }
                    }
                    try
                    {
                        ShowMessage(file);
                        fileInfo.Delete();
                        m_deleteCount++;
                    }
                    catch
                    {
                    }
                    // Stops at the first matching entry, so duplicates in the list have no further
                    // effect.
                    break;
                }
            }
        }

        /// <summary>
        /// The status label belongs to the UI thread, so the scanning thread hands the text over
        /// to it.
        /// </summary>
        private void ShowMessage(string text)
        {
            // BeginInvoke queues the update and returns at once, so the label may lag behind the
            // deletions. It also needs the label's window handle to exist.
            m_Message.BeginInvoke(new Action(() => m_Message.Text = text));
        }

        /// <summary>
        /// Call this only after the top-level Run returns. Because recursive instances share the
        /// count, any instance returns the total for the whole tree.
        /// </summary>
        public int GetDeleteCount()
        {
            int a_deleteCount = m_deleteCount;
            m_deleteCount = 0;
            return a_deleteCount;
        }
    }
}
