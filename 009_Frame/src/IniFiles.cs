/*
 * Reads and writes INI settings by rescanning the whole file on every call; FileName is the only
 * state kept. A trimmed line that starts with '[' counts as a section header, and a key line
 * splits at its first '='. WriteString changes one line and then rewrites the complete file with
 * Encoding.Default. WriteInteger stores its number as text through WriteString.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Frame
{
    /// <summary>INI 文件（[节] 与 键=值 行）的读写；写入时改写已有的键或加在其节的末尾。</summary>
    public class IniFiles
    {
        public string FileName;

        public IniFiles(string AFileName)
        {
            FileName = AFileName;
        }

        public void WriteString(string Section, string Ident, string Value)
        {
            // If the file does not exist, it is treated as empty, and the first write creates it.
            List<string> lines = File.Exists(FileName) ? new List<string>(File.ReadAllLines(FileName, Encoding.Default)) : new List<string>();
            int start = lines.FindIndex(l => l.Trim() == "[" + Section + "]");
            if (start < 0)
            {
                // An unknown section is appended at the end of the file together with its first
                // key.
                lines.Add("[" + Section + "]");
                lines.Add(Ident + "=" + Value);
            }
            else
            {
                int i = start + 1;
                // The scan stops at the next section header, so i ends where a new key must go to
                // stay inside this section.
                for (; i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
                {
                    if (lines[i].Split('=')[0].Trim() == Ident)
                    {
                        lines[i] = Ident + "=" + Value;
                        File.WriteAllLines(FileName, lines.ToArray(), Encoding.Default);
                        return;
                    }
                }
                lines.Insert(i, Ident + "=" + Value);
            }
            File.WriteAllLines(FileName, lines.ToArray(), Encoding.Default);
        }

        public void WriteInteger(string Section, string Ident, int Value)
        {
            WriteString(Section, Ident, Value.ToString());
        }

        public string ReadString(string Section, string Ident, string Default)
        {
            if (!File.Exists(FileName))
                return Default;
            bool inSection = false;
            foreach (string line in File.ReadAllLines(FileName, Encoding.Default))
            {
                // Only the whole line is trimmed, so spaces after '=' stay in the value: "Port =
                // 80" matches key Port and returns " 80".
                string l = line.Trim();
                if (l.StartsWith("["))
                    inSection = l == "[" + Section + "]";
                else if (inSection && l.Contains("=") && l.Split('=')[0].Trim() == Ident)
                    return l.Substring(l.IndexOf('=') + 1);
            }
            return Default;
        }
    }
}
