using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        /// <summary>
        /// The file's lines as ASCII text, in order; with skipBlankLines, empty and
        /// white-space-only lines are left out.
        /// </summary>
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            var lines = new List<string>();

            foreach (string s in File.ReadAllLines(path, Encoding.ASCII))
            {
                if (skipBlankLines && string.IsNullOrWhiteSpace(s))
                    continue;
                lines.Add(s);
            }
            return lines;
        }
    }
}
