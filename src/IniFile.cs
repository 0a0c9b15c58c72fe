/*
 * Looks up one value in an ini-style text file, re-reading every line on each call with no
 * caching.
 */
using System;
using System.IO;

namespace ComTest
{
    /// <summary>
    /// 读取ini配置文件（[section] 与 key=value，UTF-8）
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        /// <summary>
        /// The path is only stored; existence is checked per lookup, so a file created later is
        /// found.
        /// </summary>
        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Section and key match without regard to case; a missing file, section or key gives "".
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                // Each header line turns inSection on or off, so keys under other sections are
                // skipped until a matching header appears.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection && line.IndexOf('=') > 0
                    && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // The first matching key wins and splits at the first '=', so "k = a=b" gives
                    // "a=b"; lines starting with '=' never match.
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }
    }
}
