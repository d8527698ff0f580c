/*
 * Helpers for numbered recent-item menu texts and for shortened path display. GetOrderNumberPrefix
 * turns a zero-based index into a one-based prefix with a mnemonic ampersand. AppendOrderNumber
 * adds that prefix with two spaces, RemoveOrderNumber strips it again, and ChangeOrderNumber
 * combines the two to renumber a text. ShortenPathname keeps the root and the file name and
 * replaces directories with "..." until the result fits. GetShortFullPath applies it to an
 * absolute path.
 */
namespace GalroNix.Windows.RecentItemManagement
{
    using System;
    using System.IO;

    /// <summary>
    /// 表示文件处理功能函数实用集。
    /// </summary>
    /// <remarks>
    /// 本类的很多处理逻辑基于 Windows API ShortenPathEx，参见 HTTP
    /// http://www.codeproject.com/properties/explorershortenpath.asp
    /// </remarks>
    public static class RecentItemUtils
    {
        /// <summary>
        /// 用指定的顺序号更改文本的顺序号。
        /// </summary>
        /// <param name="index">用于更改文本顺序号的数字。</param>
        /// <param name="text">要更改顺序号的文本。</param>
        /// <returns>指定文本的顺序号修改的结果。</returns>
        public static string AppendOrderNumber(int index, string text)
        {
            return GetOrderNumberPrefix(index) + "  " + text;
        }

        /// <summary>
        /// 获取指定序号的顺序号前缀。
        /// </summary>
        /// <param name="index">要获取顺序前缀的数字。</param>
        /// <returns>指定数字的、用于菜单选项的序号。</returns>
        public static string GetOrderNumberPrefix(int index)
        {
            // The index is zero-based but one-based numbers are shown. Examples: 0 gives "&1", 8
            // gives "&9", 9 gives "1&0" with the mnemonic on the zero, and 10 gives "11" with no
            // mnemonic.
            index++;
            if (index <= 9)
            {
                return "&" + index;
            }
            if (index == 10)
            {
                return "1&0";
            }
            return index.ToString();
        }

        /// <summary>
        /// 获取指定路径名的一个缩写版本。
        /// </summary>
        /// <param name="pathname">用于获取缩写版本的路径名。</param>
        /// <param name="maxLength">缩写版本路径名的最大长度。</param>
        /// <returns>特定路径名缩短的版本。</returns>
        /// <remarks>
        /// 特定路径的长度不得小于 7 个字符。缩写版本的路径包含一个或多个缩短的目录名，以及完整的文件名。
        /// 如果指定的名称短于特定的最大长度，则直接返回。
        /// </remarks>
        public static string ShortenPathname(string pathname, int maxLength)
        {
            // 已经足够短的情形。
            if (pathname.Length <= maxLength)
            {
                return pathname;
            }

            // 获取路径根。
            string rootPath = Path.GetPathRoot(pathname);
            // GetPathRoot of a drive path such as "C:\x" is "C:\", three characters with the
            // separator included. Longer roots, such as a UNC share "\\server\share", come back
            // without a trailing separator, so one is added before the rest is split.
            if (rootPath.Length > 3)
            {
                rootPath += Path.DirectorySeparatorChar;
            }

            // The remaining parts are the directories in order, with the file name last at
            // iFilename.
            string[] elements = pathname.Substring(rootPath.Length).Split(
                Path.DirectorySeparatorChar,
                Path.AltDirectorySeparatorChar);
            int iFilename = elements.GetLength(0) - 1;
            // Only a file name follows the root. Example: "C:\longfilename.txt" (19 chars) with
            // maxLength 12 gives 3 + 6 < 12, so the first 9 characters plus "..." give
            // "C:\longfi...". A name of five characters or fewer falls through and is returned
            // unshortened.
            if (elements.GetLength(0) == 1) // 只有根路径。
            {
                if (elements[0].Length > 5) // 根路径太长。
                {
                    // When the root leaves no room, only the first three characters of the name
                    // are kept.
                    if (rootPath.Length + 6 >= maxLength) // 太长了无法压缩。
                    {
                        return rootPath + elements[0].Substring(0, 3) + "...";
                    }
                    else
                    {
                        return pathname.Substring(0, maxLength - 3) + "...";
                    }

                }
            }
            else // 多个路径元素。
            {
                // If the root, the "...\" marker and the file name cannot fit together, all
                // directories are dropped and the file name itself may be cut. Example:
                // "C:\dir\averyverylongname.txt" with maxLength 20 gives 3 + 4 + 21 > 20. The root
                // becomes "C:\...\" (7 chars), len = 20 - 7 - 3 = 10, and the result is
                // "C:\...\averyveryl...", 20 characters long.
                if (rootPath.Length + 4 + elements[iFilename].Length > maxLength) // 有根路径，仅文件名就已经超长了。
                {
                    rootPath += "...\\";
                    int len = elements[iFilename].Length;
                    // Names under six characters are kept whole even when the result exceeds
                    // maxLength.
                    if (len < 6) // 文件名太短，无法压缩；尽可能缩短根路径是我们最大的努力了。
                    {
                        return rootPath + elements[iFilename];
                    }
                    else
                    {
                        // When fewer than six characters remain after the root and marker, the
                        // name is cut to three characters regardless of maxLength.
                        if (rootPath.Length + 6 >= maxLength)
                        {
                            len = 3;
                        }
                        else
                        {
                            len = maxLength - rootPath.Length - 3;
                        }
                        return rootPath + elements[iFilename].Substring(0, len) + "...";
                    }
                }
                else // 压缩中间的目录。
                {
                    // With a single directory, that directory is simply replaced by "...".
                    if (elements.GetLength(0) == 2) // 只有文件名和一个目录。
                    {
                        return rootPath + "...\\" + elements[1];
                    }

                    // 找到最长的目录；
                    int maxLen = 0, iMaxLen = 0;
                    // The longest directory is elided first; on a tie the earliest one is kept,
                    // because only a strictly longer one replaces it.
                    for (int i = 0; i < iFilename; i++)
                    {
                        if (elements[i].Length > maxLen)
                        {
                            iMaxLen = i;
                            maxLen = elements[i].Length;
                        }
                    }
                    // 根据先前的逻辑，现在可以压缩了。

                    // 用 \... 替代再计算长度。
                    int currentLength = pathname.Length - maxLen + 3;

                    // 定义压缩的指针元素。
                    int iLeft = iMaxLen, iRight = iMaxLen + 1;

                    // 至少包含根的时候，不压缩。
                    while (currentLength > maxLength)
                    {
                        // The elided range from iLeft up to but not including iRight grows
                        // alternately by one directory on the left and one on the right. Each step
                        // lowers currentLength by that directory's length minus one. Example: for
                        // "C:\aa\bbbbbb\cc\f.txt" (21 chars) with maxLength 16, bbbbbb is the
                        // longest, so the estimate is 21 - 6 + 3 = 18. Absorbing aa gives 17 and
                        // absorbing cc gives 16. With iLeft 0 and iRight 3 the loop stops,
                        // producing "C:\...\f.txt".
                        if (iLeft > 0)
                        {
                            currentLength -= elements[--iLeft].Length - 1;
                        }
                        if (currentLength <= maxLength)
                        {
                            break;
                        }
                        if (iRight < iFilename)
                        {
                            currentLength -= elements[iRight++].Length - 1;
                        }

                        // 只剩下根和文件名了。
                        if (iLeft == 0 && iRight == iFilename)
                        {
                            // Once every directory is elided nothing more can be removed, even if
                            // the estimate still exceeds maxLength.
                            break;
                        }
                    }

                    // 输出压缩结果。
                    for (int i = 0; i < iLeft; i++)
                    {
                        // Kept directories are joined with backslashes on either side of a single
                        // "..." marker.
                        rootPath += elements[i] + '\\';
                    }
                    rootPath += "...\\";
                    for (int i = iRight; i < iFilename; i++)
                    {
                        rootPath += elements[i] + '\\';
                    }
                    return rootPath + elements[iFilename];
                }
            }

            // 不需要或不能压缩。
            return pathname;
        }

        /// <summary>
        /// 获取文件的完整路径的一个缩写版本。
        /// </summary>
        /// <param name="fileName">要获取路径的文件名。</param>
        /// <param name="maxLength">缩写版本路径名的最大长度。</param>
        /// <returns>文件完整路径名的缩写版本。</returns>
        /// <remarks>
        /// 特定路径的长度不得小于 7 个字符。缩写版本的路径包含一个或多个缩短的目录名，以及完整的文件名。
        /// 如果文件所在的绝对路径短于特定的最大长度，则直接返回完整路径。
        /// </remarks>
        public static string GetShortFullPath(string fileName, int maxLength)
        {
            // Relative names are resolved against the current directory before shortening, so the
            // result shows an absolute path.
            string fullName = Path.GetFullPath(fileName);
            return ShortenPathname(fullName, maxLength);
        }

        /// <summary>
        /// 清理指定文本的顺序信息。
        /// </summary>
        /// <param name="text">要清理顺序信息的文本。</param>
        /// <returns>文本清理后的版本。</returns>
        public static string RemoveOrderNumber(string text)
        {
            // The prefix plus its two spaces is 5 characters for "1&0  ", and 4 characters for
            // one-digit "&n  " and for two-digit prefixes such as "11  ". Text shorter than three
            // characters makes Substring throw ArgumentOutOfRangeException.
            int removeLength = text.Substring(0, 3) == "1&0" ? 5 : 4;
            return text.Substring(removeLength);
        }

        /// <summary>
        /// 改变项目的顺序编号。
        /// </summary>
        /// <param name="index">项目的顺序号。</param>
        /// <param name="text">要改变顺序号的菜单名称。</param>
        /// <returns>改变顺序号的新菜单名称。</returns>
        public static string ChangeOrderNumber(int index, string text)
        {
            // Example: ChangeOrderNumber(2, "&1  a.txt") strips "&1  " and returns "&3  a.txt".
            return AppendOrderNumber(index, RemoveOrderNumber(text));
        }

    }
}
