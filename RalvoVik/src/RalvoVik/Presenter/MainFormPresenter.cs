/*
 * Fills the main form's grid with PST files from three sources: one path (AddFile), a folder tree
 * gathered by the recursive IterateFolder (AddFolder), or a text file listing one path per line
 * (AddCSVFile). AddFile and AddFolder first open each file with Aspose's PersonalStorage.FromFile
 * as a probe to label it Healthy, Read Only or Corrupted. Files another process has locked are
 * left out after MessageClass.UsedByOutlook is set. All three methods compare against the path in
 * grid column 1 to skip files already listed, then add rows of icon, path, size in KB and, except
 * for list files, status. The grid is reached through the view passed to the two-argument
 * constructor.
 */
using log4net;
using RalvoVik.Classes;
using RalvoVik.Presenter;
using RalvoVik.View;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FenvoTia;

// PersonalStorage.FromFile requires you to specify the PST file name

namespace RalvoVik.Presenter
{
    //Class containing functinality of MainForm
    public class MainFormPresenter
    {

        #region Class specific variable declaration :
        /// <summary>
        /// One static logger shared by every instance; errors are tagged with the class and method
        /// name.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("MainForm");
        private string CLASS_NAME = "MainFormPresenter";
        /// <summary>
        /// Set only by the two-argument constructor; the Add methods read the grid through it.
        /// </summary>
        private SysMainForm m_objMainFormView = null;
        internal MainFormPresenter m_objMainFormPresenter = null;

        /// <summary>
        /// These four fields hold the last settings given to StartExport.
        /// </summary>
        string m_ExportType;
        string m_NamingConvntn;
        string m_DestPath;

        int m_CIndex = 0;

        /// <summary>
        /// Set to true when AddFile or AddFolder skips a path already in the grid. No method of
        /// this class sets it back to false, so it stays true after the first duplicate.
        /// </summary>
        public bool fileAlredyAdded = false;
        /// <summary>
        /// Holds the store last opened by a probe. Each probe disposes it at once, so no open store
        /// is kept between calls.
        /// </summary>
        public Aspose.Email.Storage.Pst.PersonalStorage m_ObjPersonalStorage = null;

        /// <summary>
        /// Copied from the constructor argument and separate from MessageClass.IsDemoVersion.
        /// </summary>
        private bool m_IsDemoVersion = false;

        #endregion

        #region Constructor
        public MainFormPresenter(SysMainForm p_objMainForm, bool p_IsDemoVersion)
        {
            m_objMainFormView = p_objMainForm;
            m_IsDemoVersion = p_IsDemoVersion;
        }
        public MainFormPresenter()
        {

        }
        #endregion Constructor

        #region Main Form Presenter Function definition : From Here
        /// <summary>
        /// To Add one Pst in DataGrid
        /// </summary>
        /// <param name="p_strFilePath">Single PST file  path</param>
        public void AddFile(string p_strFilePath)
        {
            // A null status after the probe means the file opened cleanly; it is turned into
            // Healthy only when a row is actually added.
            string l_strStatus = null;
            String functionName = "AddFile";
            int isFileAlredyAdded = 0;
            #region To Check Corrupted PST - Status
            try
            {
                // Load Personal Storage
                m_ObjPersonalStorage = Aspose.Email.Storage.Pst.PersonalStorage.FromFile(p_strFilePath);
                // Disposed at once so the probe does not keep the file open while the row is
                // added.
                m_ObjPersonalStorage.Dispose();
            }
            catch (Exception ex)
            {
                FileInfo l_objFileInfo = new FileInfo(p_strFilePath);

                bool isRO = l_objFileInfo.IsReadOnly;

                // Read-only wins over the error text, and appending to the null status gives just
                // Read Only.
                if (isRO)
                {
                    l_strStatus += "Read Only";
                }


                else
                {
                    if (ex.Message.Contains("The process cannot access the file"))
                    {
                        MessageClass.UsedByOutlook = true;
                        // Returns before the grid is touched, so a locked file gets no row.
                        return;
                    }


                    else if (ex.Message.Contains("The file is not in PST format")||
                        ex.Message.Contains(MessageClass.AnotherCorruptedCase))
                    {
                        // Reached for the two known corruption messages; the else below gives the
                        // same label to any other failure.
                        l_strStatus = "Corrupted";
                    }
                    // Any other failure to open the store is not shown as healthy either.
                    else
                    {
                        l_strStatus = "Corrupted";
                    }
                }


            }
            #endregion
            #region if try code
            try
            {
                // An empty or null path adds no row.
                if (!string.IsNullOrEmpty(p_strFilePath))
                {

                    FileInfo l_objFileInfo = new FileInfo(p_strFilePath);

                    long l_lngFileSize = l_objFileInfo.Length;

                    #region to check that already file is there or not
                    // An empty grid skips the duplicate scan and goes straight to adding the row.
                    if (m_objMainFormView.dataGridView_Display.RowCount > 0)
                    {

                        foreach (DataGridViewRow dRow in m_objMainFormView.dataGridView_Display.Rows)
                        {

                            try
                            {
                                #region Get The column value and Set To Appropriate Veriable
                                // This is an exact, case-sensitive string match, so C:\a.pst and
                                // c:\A.pst count as different files. A row whose cell is empty
                                // throws here and is passed over by the catch.
                                if (dRow.Cells[1].Value.ToString() == p_strFilePath)
                                {
                                    isFileAlredyAdded++;
                                    // The first match is enough to skip the file.
                                    break;
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                            }

                        }

                        #region if file alredy not added
                        if (isFileAlredyAdded == 0)
                        {

                            if (l_strStatus == null)
                            {
                                l_strStatus = "Healthy";
                            }

                            // Size is shown in whole kilobytes by integer division: 1,500,000
                            // bytes / 1024 = 1464.
                            m_objMainFormView.dataGridView_Display.Rows.Add(FenvoTia.Properties.Resources.Outlook_16
                                , p_strFilePath
                                , (l_lngFileSize / 1024)
                                , l_strStatus);
                        }
                        #endregion
                        else
                        {
                            fileAlredyAdded = true;
                        }

                    }
                    #endregion
                    else
                    {
                        if (l_strStatus == null)
                        {
                            l_strStatus = "Healthy";
                        }
                        m_objMainFormView.dataGridView_Display.Rows.Add(FenvoTia.Properties.Resources.Outlook_16
                                        , p_strFilePath
                                        , (l_lngFileSize / 1024)
                                        , l_strStatus);
                    }

                }

            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                // Errors from the size read or the grid are logged, and no row is added for this
                // file.
                m_objLogFile.Error((CLASS_NAME + " ->" + functionName), ex);
            }
            #endregion

        }

        /// <summary>
        /// To Find PST File from Current Folder recursively
        /// </summary>
     
        public void AddFolder(string p_strFolderPath)
        {

            // The tree is gathered in full before any file is probed, so an empty result shows one
            // alert and nothing else happens.
            String functionName = "AddFolder";
            int alredyAdded = 0;
            #region if try code
            try
            {

                List<FileInfo> l_objInfo = IterateFolder(p_strFolderPath);
                #region id l_objInfo count is zero
                if (l_objInfo.Count == 0)
                {
                    SysFramework.Tools.SysUtil.ShowAlert(MessageClass.strAppTitle,
                        "The Current folder does not content any PST "
                        + "file (s)", SysFramework.Tools.Choice.NoAndNeverShow, SysFramework.Tools.IconType.Information);
                    return;

                }
                #endregion

                // Each file is probed, checked against the grid and added on its own, so a corrupt
                // or locked file does not stop the others.
                foreach (FileInfo file in l_objInfo)
                {
                    #region To Check Corrupted PST - Status
                    // Declared inside the loop so each file starts with no status.
                    string l_strStatus = null;
                    try
                    {
                        // Load Personal Storage
                        m_ObjPersonalStorage = Aspose.Email.Storage.Pst.PersonalStorage.FromFile(file.FullName);

                        m_ObjPersonalStorage.Dispose();
                    }
                    catch (Exception ex)
                    {


                        bool isRO = file.IsReadOnly;

                        if (isRO)
                        {
                            l_strStatus += "Read Only";
                        }


                        else
                        {
                            if (ex.Message.Contains("The process cannot access the file"))
                            {
                                MessageClass.UsedByOutlook = true;
                                // The locked file is left out; the files after it are still added.
                                continue;
                            }

                            else if (ex.Message.Contains("The file is not in PST format"))
                            {
                                l_strStatus = "Corrupted";
                            }
                            // Any other failure, the second known corruption case among them, is
                            // not shown as healthy either.
                            else
                            {
                                l_strStatus = "Corrupted";
                            }
                        }

                    }
                    #endregion
                    long l_lngFileSize = file.Length;
                    // Reset per file so one duplicate does not mark the files after it.
                    alredyAdded = 0;


                    if (m_objMainFormView.dataGridView_Display.RowCount > 0)
                    {

                        foreach (DataGridViewRow dRow in m_objMainFormView.dataGridView_Display.Rows)
                        {

                            try
                            {
                                #region Get The column value and Set To Appropriate Veriable
                                
                                // There is no break here, unlike in AddFile, so the whole grid is
                                // scanned; the count can pass 1, but only zero versus non-zero
                                // matters.
                                if (dRow.Cells[1].Value.ToString() == file.FullName)
                                {
                                    alredyAdded++;
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // Errors are logged per row and the scan goes on.
                                m_objLogFile.Error((CLASS_NAME + " ->" + functionName), ex);
                            }

                        }
                        if (alredyAdded == 0)
                        {
                            if (l_strStatus == null)
                            {
                                l_strStatus = "Healthy";
                            }
                            m_objMainFormView.dataGridView_Display.Rows.Add(FenvoTia.Properties.Resources.Outlook_16
                            , file.FullName
                            , (l_lngFileSize / 1024)
                            , l_strStatus);


                        }
                        else
                        {
                            fileAlredyAdded = true;
                        }
                    }
                    else
                    {
                        if (l_strStatus == null)
                        {
                            l_strStatus = "Healthy";
                        }
                        m_objMainFormView.dataGridView_Display.Rows.Add(FenvoTia.Properties.Resources.Outlook_16
                        , file.FullName
                        , (l_lngFileSize / 1024)
                        , l_strStatus);

                    }
                }


            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                m_objLogFile.Error((CLASS_NAME + " ->" + functionName), ex);
            }
            #endregion

        }




        /// <summary>
        /// To iterate the folder Recursively to search for PST File
        /// </summary>
        /// <param name="p_FolderPath">Folder path From to search</param>
        /// <returns>List objecVt of FileInfo</returns>
        private List<FileInfo> IterateFolder(string p_FolderPath)
        {

            // Depth-first: the .pst files of this folder come first, then those of each subfolder
            // in the order GetDirectories returns them.
            List<FileInfo> lst = new List<FileInfo>();
            DirectoryInfo di = null;

            try
            {
                // A failure listing this folder's files is ignored so its subfolders are still
                // walked.
                try
                {
                    di = new DirectoryInfo(p_FolderPath);

                    FileInfo[] arrFiles = di.GetFiles("*.pst");

                    lst.AddRange(arrFiles);
                }
                catch (Exception ex)
                {
                }

                foreach (var subDir in di.GetDirectories())
                {
                    // Each recursive call catches its own errors, so an unreadable subfolder
                    // contributes nothing but does not stop its siblings. If listing the
                    // subfolders here fails, the outer catch logs it and the files gathered so far
                    // are still returned.
                    lst.AddRange(IterateFolder(subDir.FullName));
                }
            }

            catch (Exception ex)
            {
                m_objLogFile.Error(" RecieverClass - IterateFolder() : " + ex.Message);
            }
            finally
            {
                if (di != null)
                    di = null;
            }
            return lst;
        }

        public void AddCSVFile(String p_strFilePath)
        {

            // Each line is taken whole as a file path, with no splitting on commas. Files are not
            // probed, so their rows get no status, and duplicates are skipped without setting
            // fileAlredyAdded.
            String functionName = "AddCSVFile";
            // The reader is opened and the first line read before the try, so a missing or
            // unreadable list file throws to the caller rather than being logged.
            StreamReader sr = new StreamReader(p_strFilePath);
            string line = sr.ReadLine();
            try
            {

                while (line != null)
                {
                    // Blank lines and lines naming files that do not exist are skipped.
                    if (File.Exists(line))
                    {


                        int alredyAdded = 0;


                        FileInfo l_objFileInfo = new FileInfo(line);

                        long l_lngFileSize = l_objFileInfo.Length;


                        if (m_objMainFormView.dataGridView_Display.RowCount > 0)
                        {

                            foreach (DataGridViewRow dRow in m_objMainFormView.dataGridView_Display.Rows)
                            {

                                try
                                {
                                    #region Get The column value and Set To Appropriate Veriable
                                    
                                    // Column 1 holds the full path, as AddFile and AddFolder fill it.
                                    if (dRow.Cells[1].Value.ToString() == line)
                                    {
                                        // Every matching row is counted; only zero versus non-zero
                                        // matters.
                                        alredyAdded++;
                                    }
                                    #endregion
                                }
                                catch (Exception ex)
                                {
                                    m_objLogFile.Error((CLASS_NAME + " ->" + functionName), ex);
                                }

                            }

                            if (alredyAdded == 0)
                            {

                                // Only three values are given, so the status cell of the new row
                                // stays empty.
                                m_objMainFormView.dataGridView_Display.Rows.Add(
                                                                FenvoTia.Properties.Resources.Outlook_16
                                                                , line
                                                                , (l_lngFileSize / 1024));


                            }
                        }
                        else
                        {
                            m_objMainFormView.dataGridView_Display.Rows.Add(
                                                                FenvoTia.Properties.Resources.Outlook_16
                                                                , line
                                                                , (l_lngFileSize / 1024));
                        }

                    }
                    // Read at the end of the loop so skipped lines also move the reader forward.
                    line = sr.ReadLine();
                }
            }

            catch (Exception ex)
            {
                m_objLogFile.Error("ReadCSVFile :" + ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the list file is closed once the loop has
                // been entered.
                sr.Close();
            }

        }

        public void StartExport(string p_ExportType,
            string p_NamingConvntn,
            string p_DestPath,
            int p_ConventionIndex)
        {

            // Only stores the export settings in fields; this method does nothing else with them.
            m_ExportType = p_ExportType;
            m_NamingConvntn = p_NamingConvntn;
            
            m_DestPath = p_DestPath;
            m_CIndex = p_ConventionIndex;


            try
            {
            }
            #region Catch block
            catch (Exception ex)
            {

            }
            #endregion
        }

        public void Mpresenter_StopProcess()
        {
        }
        public void CheckOutlookDetails()
        {
            
            #region try code
            try
            {
            }
            #endregion
            #region catch
            catch (Exception ex)
            {

            }
            #endregion
        }
        #endregion Main Form Presenter Function definition : To Here

        
    }
}
