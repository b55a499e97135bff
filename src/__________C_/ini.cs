/*
 * Reads and writes single values in INI-style text by loading every line, finding the key with
 * find_key and, for writes, rewriting the whole file. Section and key names match without regard
 * to case or surrounding spaces. Lines that are not headers and hold no "=" are kept as they are
 * but never matched. Reading uses UTF-8, and writing uses UTF-8 without a byte order mark.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace 四国军棋布局编辑器_C_
{
    /// <summary>
    /// INI 文件读写（UTF-8）
    /// </summary>
    static class ini
    {
        // 读取值，文件、节或键不存在时返回空字符串
        public static string Ini_Read(string section, string key, string path)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            int index = find_key(lines, section, key);
            if (index < 0)
            {
                return "";
            }
            // Everything after the first '=' is the value, trimmed, so "0 = /a" reads as "/a".
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        // 写入值，按需创建文件、节或键，其余各行不变
        public static void Ini_Write(string section, string key, string value, string path)
        {
            List<string> lines = new List<string>();
            if (File.Exists(path))
            {
                lines.AddRange(File.ReadAllLines(path, Encoding.UTF8));
            }
            string line = key + "=" + value;
            int index = find_key(lines.ToArray(), section, key);
            if (index >= 0)
            {
                lines[index] = line;
            }
            else
            {
                // Here the header must equal "[section]" exactly once trimmed.
                int section_index = lines.FindIndex(item => item.Trim() == "[" + section + "]");
                if (section_index < 0)
                {
                    // A missing section is appended at the end of the file together with its key.
                    lines.Add("[" + section + "]");
                    lines.Add(line);
                }
                else
                {
                    // A new key goes directly under its header, ahead of the section's existing
                    // keys.
                    lines.Insert(section_index + 1, line);
                }
            }
            // Only the file is created; its directory must already exist.
            File.WriteAllLines(path, lines, new UTF8Encoding(false));
        }

        // 查找节中键所在的行，找不到返回 -1
        private static int find_key(string[] lines, string section, string key)
        {
            bool in_section = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Every header resets in_section, so a key is looked for only until the next
                    // header.
                    in_section = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                }
                else if (in_section && line.Contains("=") && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
