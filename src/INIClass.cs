using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;

namespace melnonia
{
    /// <summary>
    /// 读写 INI 配置文件（Data\Config.ini、Data\Server.ini、Data\Users\*.ini）。
    /// Managed in place of kernel32's profile calls, with their results: a missing file, section
    /// or key reads as "", names match without case, values are trimmed, and a write that cannot
    /// reach the disk does nothing. Files are read and written with Encoding.Default.
    /// </summary>
    internal class INIClass
    {
        public string inipath;

        public INIClass(string INIPath)
        {
            inipath = INIPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool Same(string a, string b)
        {
            return string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A section header is a trimmed line "[name]"; its name is returned, otherwise null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SectionOf(string line)
        {
            line = line.Trim();
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                return line.Substring(1, line.Length - 2);
            }
            return null;
        }

        /// <summary>
        /// 读取INI文件中的值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(inipath)) return "";
            string sec = null;
            foreach (string line in File.ReadAllLines(inipath, Encoding.Default))
            {
                string name = SectionOf(line);
                if (name != null)
                {
                    sec = name;
                    continue;
                }
                int eq = line.IndexOf('=');
                if (sec != null && eq > 0 && Same(sec, Section) && Same(line.Substring(0, eq), Key))
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// 写入INI文件：改写已有的键，否则加到该节末尾，没有该节就在文件末尾新建。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IniWriteValue(string Section, string Key, string Value)
        {
            try
            {
                List<string> lines = new List<string>();
                if (File.Exists(inipath)) lines.AddRange(File.ReadAllLines(inipath, Encoding.Default));
                string sec = null;
                int end = -1;   // index after the last non-empty line of the section
                for (int i = 0; i < lines.Count; i++)
                {
                    string name = SectionOf(lines[i]);
                    if (name != null)
                    {
                        sec = name;
                        if (Same(sec, Section)) end = i + 1;
                        continue;
                    }
                    if (sec == null || !Same(sec, Section)) continue;
                    int eq = lines[i].IndexOf('=');
                    if (eq > 0 && Same(lines[i].Substring(0, eq), Key))
                    {
                        lines[i] = Key + "=" + Value;
                        end = -2;
                        break;
                    }
                    if (lines[i].Trim() != "") end = i + 1;
                }
                if (end == -1)
                {
                    lines.Add("[" + Section + "]");
                    end = lines.Count;
                }
                if (end >= 0) lines.Insert(end, Key + "=" + Value);
                File.WriteAllLines(inipath, lines.ToArray(), Encoding.Default);
            }
            catch
            {
                // Like WritePrivateProfileString, a file that cannot be written (no path, a missing
                // folder, no access) is left as it is and nothing is thrown.
            }
        }
    }
}
