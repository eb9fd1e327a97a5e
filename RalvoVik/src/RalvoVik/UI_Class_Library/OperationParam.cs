namespace RalvoVik.UI_Class_Library
{
    /// <summary>
    /// Parameters of an operation chosen in the UI; ThreadParams carries its export format.
    /// </summary>
    public class OperationParam
    {
        /// <summary>
        /// The format items are exported as; no format is named by the code yet.
        /// </summary>
        public enum ExportAs
        {
        }
    }
}
