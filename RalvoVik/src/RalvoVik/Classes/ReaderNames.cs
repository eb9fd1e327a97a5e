namespace RalvoVik.Classes
{
    /// <summary>
    /// Static Variable values of names of Reader & Writer
    /// </summary>
    public static class ReaderNames
    {
        /// <summary>
        /// Display name shown for the reader.
        /// </summary>
        public static string OSTReader = "Microsoft Outlook";       
    }
}
