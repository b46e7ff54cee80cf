/*
 * Keeps one static, process-wide list of callsign/description records for DX spots.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
