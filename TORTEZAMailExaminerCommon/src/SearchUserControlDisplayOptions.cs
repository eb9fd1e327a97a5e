/*
 * Holds eleven on/off flags with no logic. The constructor turns on six of them (open saved
 * result, save result, close, auto preview, look for, remove duplicates) and leaves the other five
 * off.
 */
namespace TORTEZA.MailExaminerCommon
{
    public class SearchUserControlDisplayOptions
    {
        /// <summary>
        /// This is the only flag without the btn prefix; it also starts false.
        /// </summary>
        public bool DropDownSearch;
        public bool btnStartNewSearch;
        public bool btnStopSearch;
        public bool btnOpenSearchSavedResult;
        public bool btnSaveSearchResult;
        public bool btnToolStripSave;
        public bool btnCloseSearchResult;
        public bool btnAutoPreview;
        public bool btnLookFor;
        public bool btnAddKeywords;
        public bool btnRemoveDuplicates;

        public SearchUserControlDisplayOptions()
        {
            DropDownSearch = false;
            btnStartNewSearch = false;
            btnStopSearch = false;
            btnOpenSearchSavedResult = true;
            btnSaveSearchResult = true;
            btnToolStripSave = false;
            btnCloseSearchResult = true;
            btnAutoPreview = true;
            btnLookFor = true;
            btnAddKeywords = false;
            btnRemoveDuplicates = true;
        }
    }
}
