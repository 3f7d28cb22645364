/*
 * Parses version text into a three-part System.Version and compares two version strings by their
 * parsed parts.
 */
using System;
using System.Text.RegularExpressions;

namespace Dranetra.Common
{
    /// <summary>
    /// 版本号比较工具
    /// </summary>
    public class VersionUtility
    {
        /// <summary>
        /// The pattern matches the first run of one to three dot-separated numbers anywhere in the
        /// text, so "v1.2.3-beta" reads as 1.2.3 and "2" reads as 2.0.0. A fourth part is ignored.
        /// </summary>
        public const string VersionRegexPattern = @"(?<a>\d+)(\.(?<b>\d+))?(\.(?<c>\d+))?";

        /// <summary>
        /// 将版本字符转成整数
        /// </summary>
        private static int ParseVersionPart(string versionPart)
        {
            int versionPartInt = 0;
            // An optional group that did not match has an empty Value, which maps to 0. A digit
            // run too long for an int makes Int32.Parse throw OverflowException.
            if (versionPart != "")
            {
                versionPartInt = Int32.Parse(versionPart);
            }
            return versionPartInt;
        }

        /// <summary>
        /// 解析版本
        /// </summary>
        public static Version ParseVersion(string versionNumber)
        {
            Match match = Regex.Match(versionNumber, VersionRegexPattern);
            if (!match.Success)
            {
                // Matching fails only when the text contains no digit at all.
                throw new Exception("版本号格式错误：" + versionNumber);
            }
            int versionPart1 = ParseVersionPart(match.Groups["a"].Value);
            int versionPart2 = ParseVersionPart(match.Groups["b"].Value);
            int versionPart3 = ParseVersionPart(match.Groups["c"].Value);
            // Version compares Major, then Minor, then Build, so 1.10.0 is higher than 1.9.5
            // because 10 > 9.
            return new Version(versionPart1, versionPart2, versionPart3);
        }

        /// <summary>
        /// 版本号比较
        /// </summary>
        /// <param name="firstVersion">第一个版本</param>
        /// <param name="secondVersion">第二个版本</param>
        public static CompareVersionResult CompareVersion(string firstVersion, string secondVersion)
        {
            Version version1 = ParseVersion(firstVersion);
            Version version2 = ParseVersion(secondVersion);
            // Missing parts become 0, so "1.2" and "1.2.0" parse alike and give FirstEqualSecond.
            if (version1.CompareTo(version2) > 0)
            {
                return CompareVersionResult.FirstHigherThanSecond;
            }
            else if (version1.CompareTo(version2) < 0)
            {
                return CompareVersionResult.FirstLowerThanSecond;
            }
            return CompareVersionResult.FirstEqualSecond;
        }
    }
}
