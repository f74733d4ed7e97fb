// Stand-in for the three Windows kernel32 entry points TelvoNix calls (GetPrivateProfileString,
// WritePrivateProfileString, GetTickCount). kernel32 does not exist under Mono on Linux, so
// ModuloGenerale forwards these calls here instead of binding the Windows library. It reads and
// writes INI files ("[section]" lines, "key=value" lines, ';' comment lines) in UTF-8; sections and
// keys match without regard to case or surrounding blanks. Only the forms the program uses are
// supported: one key of one section, the key names of a section (no key) and the section names
// (no section).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Kernel32
{
    public static class NativeMethods
    {
        private static readonly Stopwatch Clock = Stopwatch.StartNew();
        private static readonly object FileLock = new object();

        /// <summary>Copies the value of Key in Section (or Default when there is none, also when the
        /// file is missing) into ReturnedString and returns its length; at most Size - 1 characters.
        /// As in Windows, a null AppName gives the section names and a null KeyName the section's
        /// key names, each followed by '\0'.</summary>
        public static int GetPrivateProfileString(ref string AppName, ref string KeyName, ref string Default, ref string ReturnedString, int Size, ref string FileName)
        {
            string value = (Default ?? "").TrimEnd();
            lock (FileLock)
            {
                string[] lines = File.Exists(FileName) ? File.ReadAllLines(FileName, Encoding.UTF8) : new string[0];
                if (AppName == null || KeyName == null)
                    value = Names(lines, AppName);
                else
                {
                    int index = FindKey(lines, AppName, KeyName, out int sectionEnd);
                    if (index >= 0)
                        value = lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
                }
            }
            if (Size <= 0)
                value = "";
            else if (value.Length > Size - 1)
                value = value.Substring(0, Size - 1);
            ReturnedString = value;
            return value.Length;
        }

        /// <summary>Sets Key in Section to Value, adding the key, the section or the file when
        /// missing. Returns non-zero on success, 0 when the file cannot be written.</summary>
        public static int WritePrivateProfileString(ref string AppName, ref string KeyName, ref string Value, ref string FileName)
        {
            try
            {
                lock (FileLock)
                {
                    List<string> lines = new List<string>(File.Exists(FileName) ? File.ReadAllLines(FileName, Encoding.UTF8) : new string[0]);
                    string entry = KeyName.Trim() + "=" + Value;
                    int index = FindKey(lines.ToArray(), AppName, KeyName, out int sectionEnd);
                    if (index >= 0)
                        lines[index] = entry;
                    else if (sectionEnd >= 0)
                        lines.Insert(sectionEnd, entry);
                    else
                    {
                        lines.Add("[" + AppName.Trim() + "]");
                        lines.Add(entry);
                    }
                    File.WriteAllLines(FileName, lines, new UTF8Encoding(false));
                }
                return 1;
            }
            catch (IOException)
            {
                return 0;
            }
            catch (UnauthorizedAccessException)
            {
                return 0;
            }
        }

        /// <summary>Milliseconds since the program started; only differences are used.</summary>
        public static long GetTickCount()
        {
            return Clock.ElapsedMilliseconds;
        }

        // The section names (section null) or the key names of the section, each followed by '\0'.
        private static string Names(string[] lines, string section)
        {
            var names = new StringBuilder();
            bool inSection = false;
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    inSection = section != null && string.Equals(name, section.Trim(), StringComparison.OrdinalIgnoreCase);
                    if (section == null)
                        names.Append(name).Append('\0');
                }
                else if (inSection && !line.StartsWith(";") && line.IndexOf('=') > 0)
                    names.Append(line.Substring(0, line.IndexOf('=')).Trim()).Append('\0');
            }
            return names.ToString();
        }

        // Index of the key's line, or -1. sectionEnd is the index after the section's last
        // non-blank line, or -1 when the section is missing.
        private static int FindKey(string[] lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    inSection = line.EndsWith("]") && string.Equals(line.Substring(1, line.Length - 2).Trim(), section.Trim(), StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                        sectionEnd = i + 1;
                    continue;
                }
                if (!inSection || line.Length == 0 || line.StartsWith(";"))
                    continue;
                sectionEnd = i + 1;
                int equals = line.IndexOf('=');
                if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key.Trim(), StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
