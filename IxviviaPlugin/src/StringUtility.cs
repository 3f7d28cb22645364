/*
 * String helpers for escaping newlines so a value fits on one line, splitting text, cutting text
 * between marker strings, and shortening text by characters or by a byte-like width. ConfigManager
 * relies on the newline helpers, and the shorter SubText, Trim and SubStr overloads call the full
 * versions with default flags.
 */
using System;
using System.Linq;
using System.Text;

namespace Ixvivia.Plugin
{
    public static class StringUtility
    {
        /// <summary>
        /// Only the platform newline is replaced, by the four characters backslash, r, backslash,
        /// n. On Windows, a lone "\n" is left as is.
        /// </summary>
        public static string EncodeNewLine(this string text)
        {
            return text.Replace(Environment.NewLine, @"\r\n");
        }

        public static string DecodeNewLine(this string text)
        {
            // Any literal backslash-r-backslash-n already in the text also becomes a newline, so
            // text that contains that sequence does not round-trip through EncodeNewLine.
            return text.Replace(@"\r\n", Environment.NewLine);
        }

        public static string[] SplitByString(this string text, string separator)
        {
            return text.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static string[] SplitByNewLine(this string text)
        {
            // Both the platform newline and "\n" split lines, and empty entries are dropped. For
            // example, "a\r\n\r\nb" gives ["a", "b"], so blank lines vanish.
            return text.Split(new string[] { Environment.NewLine, "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static string SubText(this string str, string startFlag, string endFlag, bool ignoreCase)
        {
            return SubText(str, startFlag, endFlag, ignoreCase, false, false, false);
        }

        public static string SubText(this string str, string startFlag, string endFlag, bool ignoreCase, bool searchEndFlagFromBottom)
        {
            return SubText(str, startFlag, endFlag, ignoreCase, searchEndFlagFromBottom, false, false);
        }

        public static string SubText(this string str, string startFlag, string endFlag, bool ignoreCase, bool searchEndFlagFromBottom, bool includeStartFlag, bool includeEndFlag)
        {
            var comparisonType = ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture;
            // Matching uses the current culture, with or without case. An empty startFlag starts
            // at 0 and an empty endFlag runs to the end; if either flag is missing, the result is
            // "". For example, "<b>x</b>" with "<b>" and "</b>" gives a start of 3, an end of 4
            // and the result "x".
            var startIndex = startFlag == "" ? 0 : str.IndexOf(startFlag, comparisonType);
            if (startIndex > -1)
            {
                startIndex += startFlag.Length;

                int endIndex;
                if (endFlag == "")
                {
                    endIndex = str.Length;
                }
                else
                {
                    endIndex = searchEndFlagFromBottom ? str.LastIndexOf(endFlag, comparisonType) : str.IndexOf(endFlag, startIndex, comparisonType);
                }

                // The last endFlag may stand before startFlag: then no endFlag follows it.
                if (endIndex >= startIndex)
                {
                    var result = str.Substring(startIndex, endIndex - startIndex);
                    if (includeStartFlag)
                    {
                        // The flag argument is added, not the matched text, so with ignoreCase the
                        // added text may differ in case from the source.
                        result = startFlag + result;
                    }
                    if (includeEndFlag)
                    {
                        result += endFlag;
                    }
                    return result;
                }
            }
            return "";
        }

        public static string SubTextFromStartFlag(this string str, string startFlag, bool ignoreCase)
        {
            return SubText(str, startFlag, "", ignoreCase);
        }

        public static string SubTextToEndFlag(this string str, string endFlag, bool ignoreCase)
        {
            return SubText(str, "", endFlag, ignoreCase);
        }

        public static string TrimEndFromFlag(this string str, string flag)
        {
            return TrimEndFromFlag(str, flag, false);
        }

        public static string TrimEndFromFlag(this string str, string flag, bool searchFlagFromBottom)
        {
            // The string is trimmed first. For example, "  abc#def " with "#" gives "abc"; when
            // the flag is missing, the trimmed string is returned.
            str = str.Trim();
            var index = searchFlagFromBottom ? str.LastIndexOf(flag) : str.IndexOf(flag);
            if (index >= 0)
            {
                return str.Substring(0, index);
            }
            else
            {
                return str;
            }
        }

        public static string TrimStartFromFlag(this string str, string flag)
        {
            return TrimStartFromFlag(str, flag, false);
        }

        public static string TrimStartFromFlag(this string str, string flag, bool searchFlagFromBottom)
        {
            str = str.Trim();
            var index = searchFlagFromBottom ? str.LastIndexOf(flag) : str.IndexOf(flag);
            if (index >= 0)
            {
                // The same example gives "def".
                return str.Substring(index + flag.Length);
            }
            else
            {
                return str;
            }
        }

        public static string SubStr(this string text, int length)
        {
            return SubStr(text, length, false);
        }

        public static string SubStr(this string text, int length, bool showEtc)
        {
            if (length < text.Length)
            {
                // The kept length includes the three dots, so "abcdefgh" cut to 6 gives "abc...".
                // At length 3 or less, no dots are added.
                if (showEtc && length > 3)
                {
                    return text.Substring(0, length - 3) + "...";
                }
                else
                {
                    return text.Substring(0, length);
                }
            }
            else
            {
                return text;
            }
        }

        public static string SubStrUtf8(this string text, int length)
        {
            var builder = new StringBuilder();
            int countedLength = 0;
            char[] chars = text.ToCharArray();
            for (int i = 0; i != chars.Length; i++)
            {
                if (countedLength >= length) break;
                // Codes 0 to 254 count one unit and all others count two. The limit is checked
                // before each character, so the character that crosses it is still kept: "a中b"
                // with length 2 gives "a中", which has width 3. Each UTF-16 unit is counted alone,
                // so a surrogate pair may be split.
                if (chars[i] < 255)
                    countedLength++;
                else
                    countedLength += 2;
                builder.Append(chars[i]);
            }
            return builder.ToString();
        }

        public static string AddWithLine(this string text, string newLineText)
        {
            // An empty text still gives a leading newline.
            return text + Environment.NewLine + newLineText;
        }
    }
}
