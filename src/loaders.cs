/*
 * Loads a comma-delimited watch list of callsigns and descriptions into a shared static list and
 * answers exact-match lookups against it. OpenWatchListFile must run first to fill
 * WatchListRecords.WatchlistRecords, which both search methods only read.
 */
using System;
using System.Collections.Generic;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        /// <summary>
        /// Returns false for every callsign; the argument is not read.
        /// </summary>
        public static bool CheckIfInList(string call)
        {
            return false;
        }

    }

    public static  class WatchList
    {
        public static void OpenWatchListFile()
        {
            string file = MainWorker.userPathSettings;
            // Builds the watch list folder by swapping that path segment; if the segment is
            // absent, the settings path is used unchanged.
            file = file.Replace("IA-QSO-Party-OutOfState", "ACLog");

            // Returning before Clear keeps any previously loaded records when the folder is
            // missing.
            if (!ApplicationPath.DirectoryExists(file))
                return;

            file = file + @"\WatchList.txt";

            try
            {
                
                // Clearing first makes a reload replace the list rather than append; a missing
                // file leaves it empty.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(file))
                    foreach (string line in FileFunctions.ReadAsciiFile(file, true))
                    {
                        VariablesWatchListRecords rec = new VariablesWatchListRecords();
                        List<string> words = StringFunctions.ParseCommaDelimitedData(line);
                        // A line with fewer than two fields throws, and the catch shows a message,
                        // keeping records already added.
                        rec.Call = words[0];
                        rec.Description = words[1];
                        WatchListRecords.WatchlistRecords.Add(rec);
                    }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error Opening Watch List", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        public static string SearchWatchList(string Callsign)
        {
            // The match is exact and case-sensitive; with duplicate calls the first one loaded
            // wins, and no match gives an empty string.
            VariablesWatchListRecords rec = WatchListRecords.WatchlistRecords.Find(n => n.Call == Callsign);
            if (rec != null)
            {
                return rec.Description;
            }
            else
            {
                return "";
            }
        }
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords rec = WatchListRecords.WatchlistRecords.Find(n => n.Call == Callsign);
                if (rec != null)
                {                   
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }   
        }
    }
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }

}
