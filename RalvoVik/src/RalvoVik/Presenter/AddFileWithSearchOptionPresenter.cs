/*
 * Finds PST files for a search form and classifies them. ProcessSearch stores the target and the
 * subfolder option in fields, then starts a BackgroundWorker. Its DoWork walks either every drive
 * root or one path through the recursive SearchDrive, raising eFileFound on the worker thread for
 * each file with a .pst extension. SearchFilesForm.IsStop is polled between files and folders so
 * the user can end the walk early, and RunWorkerCompleted then updates the form from the grid's
 * row count. AddRow is separate: it opens one file to label it Healthy, Read Only or Corrupted and
 * appends a row to a DataTable.
 */
using RalvoVik.Classes;
using RalvoVik.View;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

// PersonalStorage.FromFile requires you to specify the PST file name


namespace RalvoVik.Presenter
{
    //Class containing All the functinality of AddFileWithSearchOption
    internal class AddFileWithSearchOptionPresenter
    {
        /// <summary>
        /// Holds the store last opened by AddRow. It is disposed right away, so what remains is a
        /// disposed object, or the previous value when opening failed.
        /// </summary>
        public Aspose.Email.Storage.Pst.PersonalStorage m_ObjPersonalStorage = null;

        private SearchFilesForm searchFilesForm = null;

        /// <summary>
        /// Either the literal All Drive or a single path; written by ProcessSearch before the
        /// worker starts and read by DoWork.
        /// </summary>
        public string m_strDriveToSearch;

        private bool m_SearchInSubFolders;

        /// <summary>
        /// Raised once per matching path, synchronously on the worker thread, so a handler that
        /// touches controls runs off the UI thread. With no subscriber the found paths are dropped.
        /// </summary>
        internal event FileFound eFileFound;

        internal delegate void FileFound(string p_strFilePath);

        #region :Function region for AddFileWithSearchOption Class - AddFileWithSearchOption() :

        /// <summary>
        /// Constructor of AddFileWithSearchOptionPresenter class to initialize the variables
        /// and the objects
        /// </summary>
        internal AddFileWithSearchOptionPresenter(SearchFilesForm searchFilesForm)
        {
            this.searchFilesForm = searchFilesForm;
        }
        #endregion

        #region :Function region for AddFileWithSearchOption Class - ProcessSearch() :

        /// <summary>
        /// To Serach the PST File(s) in ths specified folder
        /// </summary>
        internal void ProcessSearch(string p_DriveToSearch, bool p_SearchInSubFolders)
        {
            // Both fields are set before RunWorkerAsync so that DoWork, which reads them on
            // another thread, sees this call's values.
            m_SearchInSubFolders = p_SearchInSubFolders;
            BackgroundWorker l_objSearchWorker = null;

            m_strDriveToSearch = p_DriveToSearch;

            searchFilesForm.searchfilepicimg.Visible = true;
            l_objSearchWorker = new BackgroundWorker();
            // No progress events are used; results leave through eFileFound instead.
            l_objSearchWorker.WorkerReportsProgress = false;
            l_objSearchWorker.DoWork += new DoWorkEventHandler(F_objSearchWorker_DoWork);
            l_objSearchWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(F_objSearchWorker_RunWorkerCompleted);
            // Returns at once. The walk runs on a thread-pool thread, and the completed handler
            // follows when DoWork returns.
            l_objSearchWorker.RunWorkerAsync();

        }


        /// <summary>
        /// Event Triggered on completion of Background Worker Thread.
        /// </summary>
        private void F_objSearchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {


            searchFilesForm.CheckForDGVZeroItem();
            searchFilesForm.searchfilepicimg.Visible = false;
            searchFilesForm.btnSearchFiles.Text = "Search File(s)";
            // There are four outcomes. A stopped search with an empty grid shows a stopped alert,
            // and a finished search with an empty grid says no files were found. In either case a
            // non-empty grid enables the add button.
            if (SearchFilesForm.IsStop)
            {
                if (searchFilesForm.dataGridviewForSearchFiles.RowCount == 0)
                {
                    SysFramework.Tools.SysUtil.ShowAlert(MessageClass.strAppTitle, "Search process has been stopped.");
                }
                else
                {
                    searchFilesForm.Addfilebtn.Enabled = true;
                }
            }
            else
            {
                if (searchFilesForm.dataGridviewForSearchFiles.RowCount == 0)
                {
                    SysFramework.Tools.SysUtil.ShowAlert(MessageClass.strAppTitle, "No PST File(s) are present on the Drive.Please select another Drive.");
                }
                else
                {
                    searchFilesForm.Addfilebtn.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Event Triggered on start of Background Worker Thread.
        /// </summary>
        /// <param name="sender">Source of Event</param>
        /// <param name="e">Event Arguments</param>
        private void F_objSearchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            
            #region all drive
            // The comparison is exact and case-sensitive. An empty string matches neither branch,
            // so the worker ends at once and the completed handler reports on the grid as it is.
            if (m_strDriveToSearch.Equals("All Drive"))
            {
                SearchAllDrive();
            }
            #endregion
            #region single drive
            else if (!string.IsNullOrEmpty(m_strDriveToSearch))
            {
                SearchDrive(m_strDriveToSearch);
            }
            #endregion
        }

        #endregion

        #region :Function region for AddFileWithSearchOption Class - AddRow() :

        /// <summary>
        /// Adding particular File to Datagridview.
        /// </summary>
        /// <param name="p_objData">DataTable Object</param>
        /// <param name="p_strFilePath">File Path</param>
        internal void AddRow(ref DataTable p_objData, string p_strFilePath)
        {

            // The probe below decides the status. A clean open gives Healthy, a failed open of a
            // read-only file gives Read Only, a locked file gives no row at all, and any other
            // failure gives Corrupted. The table must have the four columns named below, or the
            // assignment throws and the catch drops the row silently.
            DataRow l_objRow = null;
            FileInfo l_objInfo = null;

            //Create a variable for checking corrupted file

            string l_strStatus = null;



            //Try - to add the row
            try
            {
                l_objInfo = new FileInfo(p_strFilePath);


                #region To Check Corrupted PST - Status
                try
                {


                    // Load Personal Storage
                    m_ObjPersonalStorage = Aspose.Email.Storage.Pst.PersonalStorage.FromFile(p_strFilePath);
                    // Disposed at once because the open is only a probe; this releases the file
                    // before the row is built.
                    m_ObjPersonalStorage.Dispose();
                }
                catch (Exception ex)
                {
                    FileInfo l_objFileInfo = new FileInfo(p_strFilePath);

                    // Read-only is checked first, so such a file is labelled Read Only whatever
                    // the error text says.
                    bool isRO = l_objFileInfo.IsReadOnly;

                    if (isRO)
                    {
                        // The status is still null here, and appending to a null string yields
                        // just Read Only.
                        l_strStatus += "Read Only";
                    }


                    else
                    {
                        if (ex.Message.Contains("The process cannot access the file"))
                        {
                            MessageClass.UsedByOutlook = true;
                            // Leaves before any row is added; only the shared flag records that
                            // the file was skipped.
                            return;
                        }

                        else if (ex.Message.Contains("The file is not in PST format"))
                        {
                            l_strStatus = "Corrupted";
                        }
                        // Any other failure to open the store is not shown as healthy either.
                        else
                        {
                            l_strStatus = "Corrupted";
                        }

                    }


                }
                #endregion To Check Corrupted PST - Status

                #region if l_strStatus is not corrupt then just change status
                // Null here means the probe succeeded.
                if (l_strStatus == null)
                {
                    l_strStatus = "Healthy";
                }
                #endregion


                l_objRow = p_objData.NewRow();

                l_objRow["Select All"] = false;
                l_objRow["File Path"] = p_strFilePath;
                // Two integer divisions truncate to whole megabytes: 5,500,000 bytes / 1024 =
                // 5371, then / 1024 = 5, and any file under 1 MB shows 0.
                l_objRow["File Size(MB)"] = (l_objInfo.Length / 1024 / 1024).ToString();
                l_objRow["Status"] = l_strStatus;

                p_objData.Rows.Add(l_objRow);
            }
            #region Catch
            catch (Exception l_objExp)
            {
            }
            #endregion

        }
        #endregion

        #region :Function region for AddFileWithSearchOption Class - AddAllDrivesToComboBox() :

        /// <summary>
        /// Adding All the Available drive(s) to combo box
        /// </summary>
        /// <param name="comboBoxAllDriveLst"> combobox object</param>
        public void AddAllDrivesToComboBox(ref ComboBox comboBoxAllDriveLst)
        {
            DriveInfo[] l_objAllDrive = null;
            #region try block
            try
            {
                // Each drive root name, such as C:\, is added in the order the system reports.
                // With no drives, setting index 0 throws and the catch leaves the box empty.
                l_objAllDrive = DriveInfo.GetDrives();
                foreach (DriveInfo l_objDrive in l_objAllDrive)
                {
                    comboBoxAllDriveLst.Items.Add(l_objDrive.Name);
                }
                comboBoxAllDriveLst.SelectedIndex = 0;
            }
            #endregion
            #region catch
            catch (Exception l_objExp)
            {
            }
            #endregion
        }


        #endregion

        #region :Function region for AddFileWithSearchOption Class - SearchAllDrive() :

        /// <summary>
        /// Method to Search all Drive to find PST file(s) in it.
        /// </summary>
        private void SearchAllDrive()
        {
            DriveInfo[] l_objAllDrive = null;
            #region try block
            try
            {
                // Each SearchDrive call catches its own errors, so one unreadable drive does not
                // stop the rest; only a failure of GetDrives itself ends this method early.
                l_objAllDrive = DriveInfo.GetDrives();
                foreach (DriveInfo l_objDrive in l_objAllDrive)
                    SearchDrive(l_objDrive.Name);
            }
            #endregion
            #region catch
            catch (Exception l_objExp)
            {
            }
            #endregion
        }

        #endregion

        #region :Function region for AddFileWithSearchOption Class - SearchDrive() :
        /// <summary>
        /// Searching Single Drive.
        /// </summary>
        /// <param name="p_strDriveToSearch">Drive Name</param>
        private void SearchDrive(string p_strDriveToSearch)
        {
            // Recursive walk of one folder: it lists the folder's files and subfolders, raises
            // eFileFound for each .pst file, then descends into subfolders when
            // m_SearchInSubFolders is set. Any exception, such as access denied, abandons this
            // folder and everything under it, and the caller's loop moves on.
            string[] l_objAllFolders = null;
            string[] l_objAllFiles = null;
            #region try block

            try
            {
                // The checks on this path and on each file compare the whole attribute set for
                // equality, so such an item is skipped only when System is its only flag.
                FileAttributes attributes = File.GetAttributes(p_strDriveToSearch);

                #region for files
                if (attributes != FileAttributes.System)
                {
                    l_objAllFiles = Directory.GetFiles(p_strDriveToSearch);
                }
                #endregion

                attributes = File.GetAttributes(p_strDriveToSearch);

                #region for folders
                if (attributes != FileAttributes.System)
                {
                    l_objAllFolders = Directory.GetDirectories(p_strDriveToSearch);
                }
                #endregion

                foreach (string l_strPath in l_objAllFiles)
                {
                    // Checked before every file and, below, before every subfolder, so a stop
                    // unwinds the whole recursion within one listing.
                    if (SearchFilesForm.IsStop)
                    {
                        break;
                    }

                    #region To avoid system files and folders
                    attributes = File.GetAttributes(l_strPath);
                    #endregion

                    if (attributes != FileAttributes.System)
                    {
                        #region to avoid .eml and other type of files
                        // Lower-casing makes the test case-insensitive: a.PST matches, while
                        // a.pst.bak does not because its extension is .bak.
                        if (Path.GetExtension(l_strPath).ToLower().Equals(".pst"))
                        {
                            #region if not in eFileFound is not null, then bind the path
                            if (!string.IsNullOrEmpty(l_strPath))
                            {
                                // The handler runs synchronously here, before the next file is
                                // examined.
                                if (eFileFound != null)
                                    eFileFound(l_strPath);
                            }
                            #endregion
                        }
                        #endregion
                    }
                }

                #region if clicked on Search in sub folders also.
                if (m_SearchInSubFolders && !p_strDriveToSearch.Equals("All Drive"))
                {
                    if (l_objAllFolders != null && l_objAllFolders.Length != 0)
                    {
                        foreach (string l_strFolder in l_objAllFolders)
                        {
                            if (SearchFilesForm.IsStop)
                            {
                                break;
                            }
                            attributes = File.GetAttributes(l_strFolder);
                            // Hidden or system folders, and links to folders, are skipped; any
                            // other attribute, such as Archive or Compressed, does not matter.
                            if ((attributes & (FileAttributes.Hidden | FileAttributes.System | FileAttributes.ReparsePoint)) == 0)
                            {
                                // Recursion depth follows folder nesting depth.
                                SearchDrive(l_strFolder);
                            }
                        }
                    }
                }
                #endregion
            }
            #endregion
            #region catch block
            catch (Exception l_objExp)
            {
            }
            #endregion
        }
        #endregion

        #region :Function region for AddFileWithSearchOption Class - SearchFilesandFolderrecursive() :

        /// <summary>
        /// Search PST in all the drives
        /// </summary>
        private void SearchDrive()
        {
            // Walks every drive root through the path overload in the same way as SearchAllDrive.
            DriveInfo[] l_objAllDrive = null;
            #region try block
            try
            {
                l_objAllDrive = DriveInfo.GetDrives();
                foreach (DriveInfo l_objDrive in l_objAllDrive)
                {
                    SearchDrive(l_objDrive.Name);
                }
            }
            #endregion
            #region catch block
            catch (Exception l_objExp)
            {
            }
            #endregion
        }
        #endregion

    }
}
