using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

/// <summary>
/// 文件名比较类
/// </summary>
public class FilesNameComparer : IComparer<string>
{
    /// <summary>
    /// One to nine ASCII digits, so that int.Parse always takes what this accepts; a name
    /// ending in "." has no integer extension.
    /// </summary>
    public static bool IsInteger(string s)
    {
        string pattern = @"^[0-9]{1,9}$";
        return Regex.IsMatch(s, pattern);
    }
    /// <summary>
    /// Sorts in descending order, so numbered versions of the same name come out newest first.
    /// </summary>
    public int Compare(string a, string b)
    {
        if (a.Length == 0 && b.Length == 0) return 0;
        string aFileName = Path.GetFileName(a);
        string bFileName = Path.GetFileName(b);
        int aLastIndex= aFileName.LastIndexOf(".");
        int bLastIndex = bFileName.LastIndexOf('.');
        if (aLastIndex == -1 || bLastIndex == -1)
        {
            // Files without an extension fall back to reverse ordinal order of their names.
            return -string.Compare(aFileName, bFileName, StringComparison.Ordinal);
        }
        string aNameNoType = aFileName.Substring(0, aLastIndex);
        string bNameNoType = bFileName.Substring(0, bLastIndex);
        string aExtend = aFileName.Substring(aLastIndex + 1, aFileName.Length - aLastIndex - 1);
        string bExtend = bFileName.Substring(bLastIndex + 1, bFileName.Length - bLastIndex - 1);
        // Numbered names are compared with the number padded to nine digits, which orders them as
        // the numbers do, so every pair follows one order and the versions of a name stay together.
        bool aNumbered = IsInteger(aExtend);
        bool bNumbered = IsInteger(bExtend);
        string aKey = aNumbered ? aNameNoType + "." + aExtend.PadLeft(9, '0') : aFileName;
        string bKey = bNumbered ? bNameNoType + "." + bExtend.PadLeft(9, '0') : bFileName;
        if (aNumbered && bNumbered)
        {
            if (aNameNoType != bNameNoType)
            {
                return -string.Compare(aKey, bKey, StringComparison.Ordinal);
            }
            else
            {
                int aVersion = int.Parse(aExtend);
                int bVersion = int.Parse(bExtend);
                if (aVersion > bVersion)
                {
                    return -1;
                }
                else if (aVersion < bVersion)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }
        else
        {
            return -string.Compare(aKey, bKey, StringComparison.Ordinal);
        }
    }
}
