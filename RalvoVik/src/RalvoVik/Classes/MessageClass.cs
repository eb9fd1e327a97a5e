/*
 * Holds application-wide strings and option flags as public or internal static fields, so every
 * part of the program reads and writes the same mutable values without passing them around. The
 * presenters use strAppTitle as the caption of their alerts. AddFile matches AnotherCorruptedCase
 * against open errors, and UsedByOutlook is raised when a probed file is locked by another
 * process. The bool fields start false and the numbers start at zero; fields written without an
 * initializer get the same defaults from the language.
 */
using System;
using System.Data;

namespace RalvoVik.Classes
{
    /// <summary>
    /// Static Variables class having the hardcoded messages ond object name.
    /// Static variable used in whole application
    /// </summary>
    public static class MessageClass
    {
        #region Common

        /// <summary>
        /// Passed as the caption to each ShowAlert call in the presenters, so changing it renames
        /// all their alert boxes.
        /// </summary>
        public static string strAppTitle = "PrinoVex AddPST";
        public static string strAppVersion = "v4.0.0.0";
        public static string shortAppVersion = " v4.0";
        public static string strAppName = "PrinoVex AddPST";
        /// <summary>
        /// This and ReaderXmlFilePath hold the same bare file name with no folder part, so renaming
        /// the file means editing both.
        /// </summary>
        public static string ReaderXMLFileName = "Reader.xml";
        public static string ReaderName = "OSTReader";
     
        public static string WriterXmlFilePath = "Writer.xml";
        public static string WriterXMLTagName = "Writer";
        public static string ReaderXMLTagName = "Reader";
        public static string ReaderXmlFilePath = "Reader.xml";

        /// <summary>
        /// Built once, when the class is first used, from the current user's roaming
        /// application-data folder plus a fixed subfolder; the trailing backslash lets a file name
        /// be appended directly.
        /// </summary>
        public static string TempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\CDTPL\PSTCompress\";
        /// <summary>
        /// Starts true. MainFormPresenter keeps its own demo flag from its constructor argument and
        /// does not read this one.
        /// </summary>
        public static bool IsDemoVersion = true;
        public static string ReadOnlyMessage = "The file has read-only permission; do you want to remove read-only permission and add it in MS Outlook?";

        /// <summary>
        /// Matched as a substring of the Aspose exception message in AddFile, as one of the known
        /// corruption cases.
        /// </summary>
        public static string AnotherCorruptedCase = "Destination array is not long enough to copy all the items in the collection. Check array index and length";

        #region additions

        public static DataTable dataTable = null;
        internal static long MaxPSTSize = 0;
        internal static Int64 Max_sizeSupportedByOutlook = 0;
        public static bool FileCheckTypeApply = false;
        internal static int OutlookVersion = 0;
        #endregion

        #region incremental backup
        /// <summary>
        /// Options for the incremental backup; all of them start off, and filesExtensionString
        /// starts null rather than empty.
        /// </summary>
        internal static bool SetMaxPSTFileSize = false;
        internal static bool ExtractAttachmentUpTo = false;
        internal static Int64 AttachmentSizeInMb = 0;

        internal static bool f_FileSize = false;
        internal static bool f_FileSizeUpto = false;
        internal static bool f_FileSizeMore = false;
        internal static bool FileType = false;
        internal static string filesExtensionString = null;
        internal static bool include = false;
        internal static bool exclude = false;
        #endregion


        internal static bool IsAdvanceScanned = false;
        public static bool IsExportPST = false;
        /// <summary>
        /// Set to true by AddRow, AddFile and AddFolder when opening a file fails because another
        /// process holds it; these presenters never set it back to false, so it records that at
        /// least one locked file was met.
        /// </summary>
        public static bool UsedByOutlook = false;
        #endregion
        #region From SCustomConfig
        /// <summary>
        /// Per-property switches for messages; each starts false.
        /// </summary>
        internal static bool To_Property = false;
        internal static bool From_Property = false;
        internal static bool CC_Property = false;
        internal static bool BCC_Property = false;
        internal static bool Body_Property = false;
        internal static bool Transport_Message_Property = false;
        internal static bool Message_ID = false;
        internal static bool Subject = false;

        internal static bool Attachment = false;
        #endregion
        #region Config - OnlyContacts

        /// <summary>
        /// Contact and group options; each starts false.
        /// </summary>
        internal static bool OnlyContacts = false;
        internal static bool OnlyGroups = false;
        internal static bool FirstName = false;
        internal static bool LastName = false;
        internal static bool FileAs = false;
        internal static bool CompanyName = false;
        internal static bool EmailID2 = false;
        internal static bool EmailID3 = false;
        internal static bool EmailID = false;
        internal static bool IMAddress = false;
        internal static bool GroupName = false;
        internal static bool GroupMembers = false;
        internal static bool MergeContacts = false;

        #endregion


        #region Datagridview columns


        #region Mail Columns
        /// <summary>
        /// Grid column switches per item type follow. Mail_BCC and the other fields with no
        /// initializer are still false, exactly like those written with = false.
        /// </summary>
        internal static bool Mail = false;
        internal static bool Mail_SenderName = false;
        internal static bool Mail_Subject = false;
        internal static bool  Mail_body = false;
       internal static bool  Mail_To = false;
        internal static bool  Mail_Form = false;
       internal static bool  Mail_CC = false;
       internal static bool  Mail_Attachment = false;
       internal static bool  Mail_InternetMsgId = false;
       internal static bool  Mail_SendDateTime = false;
        internal static bool Mail_BCC;

        #endregion

        #region Contact Columns
        internal static bool Contact = false;
        internal static bool Contact_FullName;
        internal static bool Contact_MailAddress;
        internal static bool Contact_MobileNo;

         internal static bool Contact_JobTitles;
        internal static bool Contact_Category ;
         internal static bool Contact_Company ;
        internal static bool Contact_BirthDay;
        internal static bool Contact_Subject;
        internal static bool Contact_BusinessAddress;
        internal static bool Contact_HomePhoneNo;
        internal static bool Contact_Location;
        #endregion

        #region Calender Columns

        /// <summary>
        /// Each section opens with a switch for the item type, followed by one switch per grid
        /// column of that type.
        /// </summary>
        internal static bool Calendar = false;
        internal static bool Calender_Subject;
        internal static bool Calender_StartDate;
        internal static bool Calender_EndDate;
        internal static bool Calender_Attachment;
        internal static bool Calender_Categories;

        internal static bool Calender_To;
        internal static bool Calender_CC;
        internal static bool Calender_Bcc;
        internal static bool Calender_SenderName;
        internal static bool Calender_Location;

        #endregion

        #region Task Columns

        internal static bool Task = false;
        internal static bool Task_Subject;
        internal static bool Task_StartDate;
        internal static bool Task_Body;
        internal static bool Task_DueDate;
        internal static bool Task_Categories;

        internal static bool Task_Companies;
        internal static bool Task_status;
        internal static bool Task_Attachment;

        #endregion


        #region Notes Columns

        internal static bool Notes  = false;
       internal static bool Notes_Body ;
        internal static bool Notes_Categories ;
       internal static bool Notes_CreationTime ;
        internal static bool Notes_Subject ;
        internal static bool Notes_Size;

        #endregion


        #region Journal Columns

        internal static bool Journal = false;

        internal static bool Journal_Subject;
        internal static bool Journal_Start ;
       internal static bool Journal_Attachment;
        internal static bool Journal_Body;
        internal static bool Journal_Categories;

        internal static bool Journal_Companies;
       internal static bool Journal_EntryType;

        #endregion



        #endregion
    }

}
