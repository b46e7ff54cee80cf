/*
 * Pairs a callsign with its description text as one plain record.
 */
namespace ZalleDor
{
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
}
