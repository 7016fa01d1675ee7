/*
 * Reads single values from an INI-style text file by scanning it line by line. Nothing is cached,
 * so each IniReadValue call reopens and rereads the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SOLRONOR.BLL.PublicFun
{
    /// <summary>
    /// 读取INI配置文件（节和键不区分大小写，缺少的键返回空串）
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string path)
        {
            // Backslashes are turned into the platform separator, so Windows-style paths still
            // resolve on other systems.
            this.path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public bool ExistIniFile()
        {
            return File.Exists(path);
        }

        public string IniReadValue(string section, string key)
        {
            if (!ExistIniFile())
                return "";
            string current = "";
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                // A bracketed line switches the current section, and key lines are matched only
                // while that section equals the requested one, ignoring case.
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2).Trim();
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && line.Contains("="))
                {
                    // The key ends at the first '=', so "a=b=c" gives key "a" and value "b=c"; the
                    // first matching line in the section wins.
                    int i = line.IndexOf('=');
                    if (string.Equals(line.Substring(0, i).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(i + 1).Trim();
                }
            }
            return "";
        }
    }
}
