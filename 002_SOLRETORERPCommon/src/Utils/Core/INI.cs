using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SOLRETOR.ERP.Common.Utils.Core
{
    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" headers of an INI file.
    /// </summary>
    public static class INI
    {
        /// <summary>
        /// An empty string when the file, the section or the key is missing.
        /// </summary>
        public static string Read(string section, string key, string path)
        {
            if (!File.Exists(path)) return string.Empty;

            var lines = File.ReadAllLines(path, Encoding.UTF8);
            int index = Find(lines, section, key, out _);
            return index < 0 ? string.Empty : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Replaces the key's line, or adds it at the end of its section (the section at the end of
        /// the file when it is missing).
        /// </summary>
        public static void Write(string section, string key, string value, string path)
        {
            var lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8) : new string[0]);
            int index = Find(lines.ToArray(), section, key, out int sectionEnd);

            if (index >= 0)
                lines[index] = key + "=" + value;
            else if (sectionEnd >= 0)
                lines.Insert(sectionEnd, key + "=" + value);
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }

            File.WriteAllLines(path, lines, Encoding.UTF8);
        }

        /// <summary>
        /// The key's line index, or -1; sectionEnd is the line after the section's last entry, or
        /// -1 when the section is missing.
        /// </summary>
        private static int Find(string[] lines, string section, string key, out int sectionEnd)
        {
            bool inSection = false;
            sectionEnd = -1;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    inSection = string.Equals(line, "[" + section + "]", System.StringComparison.OrdinalIgnoreCase);
                    if (inSection) sectionEnd = i + 1;
                    continue;
                }
                if (!inSection) continue;

                if (line.Length > 0) sectionEnd = i + 1;
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, System.StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
