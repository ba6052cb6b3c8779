/*
 * Small static helpers: a shared settings path that other classes read, directory and file
 * existence checks, ASCII line reading and comma splitting.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// Process-wide mutable state, so every reader sees whichever value was assigned last.
        /// </summary>
        public static string userPathSettings;
    }

    public static class ApplicationPath
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(string file)
        {
            return File.Exists(file);
        }
    }

    public static class FileFunctions
    {
        public static IEnumerable<string> ReadAsciiFile(string file, bool skipBlankLines)
        {
            // The whole file is read at once, but the filter runs lazily; a line of only spaces
            // counts as blank, e.g. "  " is dropped when skipping.
            return File.ReadAllLines(file, Encoding.ASCII).Where(line => !skipBlankLines || line.Trim() != "");
        }
    }

    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string data)
        {
            // Empty fields are kept and nothing is trimmed: "W1AW,,x" gives three items, the
            // middle one empty.
            return data.Split(',').ToList();
        }
    }
}
