/*
 * Loads a comma-delimited watch list file into the shared WatchListRecords list and looks up
 * callsigns in it. OpenWatchListFile must run before the searches find anything. Both search
 * methods compare calls exactly and case-sensitively, and they return the first match.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string path = MainWorker.userPathSettings;

            // Points the settings folder at the sibling ACLog folder, replacing every occurrence
            // of that text.
            path = path.Replace("SD-QSO-Party", "ACLog");

            // Returns before the list is cleared, so a missing folder keeps any records already
            // loaded.
            if (!ApplicationPath.DirectoryExists(path))
                return;
            path += "\\WatchList.txt";

            //  open watch list file
            try
            {
                // Clearing first makes a reload replace the list rather than append to it. A
                // missing file then leaves the list empty.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(path))
                {
                    foreach (string s in FileFunctions.ReadAsciiFile(path, true))

                    {
                        var r = new VariablesWatchListRecords();

                        //   add to Watch List
                        var a = StringFunctions.ParseCommaDelimitedData(s);

                        // An exception while reading or parsing goes to the catch below, and
                        // records added before it stay in the list.
                        r.Call = a[0];
                        r.Description = a[1];

                        WatchListRecords.WatchlistRecords.Add(r);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error Opening Watch List", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            VariablesWatchListRecords w =
                WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

            if (w != null)
            {
                return w.Description;
            }
            else
            {
                // A callsign that is not listed yields an empty string rather than null.
                return "";
            }
        }

        //    search list
        public static bool SearchWatchListBool(string Callsign)
        {
            // Does the same lookup as SearchWatchList but reports only whether a match exists.
            try
            {
                VariablesWatchListRecords e =
                    WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

                if (e != null)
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
}
