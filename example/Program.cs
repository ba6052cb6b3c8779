/*
 * Entry point: the first argument is the settings path, and each later argument is a call sign
 * reported with its watch-list description and LoTW membership.
 */
using System;
using System.Linq;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Must be set before the watch list is loaded, and a missing first argument throws
            // here.
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();
            foreach (string call in args.Skip(1))
            {
                // The text lookup yields an empty string for an absent call, so the bool check
                // chooses the fallback wording.
                string description = WatchList.SearchWatchListBool(call) ? WatchList.SearchWatchList(call) : "not on the watch list";
                Console.WriteLine(call + ": " + description + "; LoTW user: " + LoTWUsers.CheckIfInList(call));
            }
        }
    }
}
