/*
 * Holds where the search-grid column definitions live and the names used to read them. The path is
 * built once from the running assembly's folder plus XML\SearchGridCols.xml, and nested classes
 * hold the tag and attribute names.
 */
using System;
using System.IO;
using System.Reflection;

namespace RalvoVik.Classes
{
    static class UserInput
    {
       
        #region Attributes of Xml used in MessageClass class

        internal static string SearchGridXmlFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + "XML" + "\\" + "SearchGridCols.xml";

        internal static string SearchXMLTagName = "SearchCol";

        internal static  class SearchGridAttributes
        {
            internal static string Name = "Name";
            internal static string Type = "Type";
            internal static string Hidden = "Hidden";
        }
        #endregion

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        internal static string m_MailBoxName = "";
        internal class GridColumns
        {
            public GridColumns()
            { }
        }
    }
}
