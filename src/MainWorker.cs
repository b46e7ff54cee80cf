namespace ZalleDor
{
    public class MainWorker
    {
        /// <summary>
        /// Folder where this program keeps its user settings; set by the caller.
        /// </summary>
        public static string userPathSettings;
    }
}
