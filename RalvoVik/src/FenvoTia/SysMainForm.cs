/*
 * Builds the main window: four buttons above a read-only grid with image, path, size and status
 * columns. Add File, Add Folder and Add CSV File each pick a path with a standard dialog and hand
 * it to MainFormPresenter, which the tests show filling dataGridView_Display. Search File(s) opens
 * SearchFilesForm with the same presenter, so files ticked there land in this grid. After each of
 * the four actions, ReportAddFlags turns the two flags left by the add into alerts and clears
 * them, so the next add starts with both flags false.
 */
using RalvoVik.Classes;
using RalvoVik.Presenter;
using RalvoVik.View;
using SysFramework.Tools;
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoTia
{
    /// <summary>
    /// Main window: the grid of added PST files and the buttons that add them through
    /// MainFormPresenter.
    /// </summary>
    public class SysMainForm : Form
    {
        #region Class specific variable declaration :
        /// <summary>
        /// Public because the tests read it and the Search File(s) handler passes it on to
        /// SearchFilesForm.
        /// </summary>
        public MainFormPresenter m_objMainFormPresenter = null;

        /// <summary>
        /// Column 0 holds an image, 1 the path, 2 the size and 3 the status; the tests read cells 1
        /// to 3 by index, so reordering the columns in InitializeComponent breaks them.
        /// </summary>
        public DataGridView dataGridView_Display;
        private Button btnAddFile;
        private Button btnAddFolder;
        private Button btnAddCSVFile;
        private Button btnSearchFiles;
        #endregion

        #region Constructor
        /// <summary>
        /// Program hands on its two start arguments; nothing here reads them.
        /// </summary>
        public SysMainForm(string p_strFirstArg, string p_strSecondArg)
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the form handed to the presenter already holds
            // its grid and buttons.
            m_objMainFormPresenter = new MainFormPresenter(this, MessageClass.IsDemoVersion);
        }
        #endregion Constructor

        /// <summary>
        /// Reads a key of appSettings in the program's config file; empty when the key is absent.
        /// </summary>
        public static string GetSettingValue(string p_strKey)
        {
            return ConfigurationManager.AppSettings[p_strKey] ?? string.Empty;
        }

        #region Button click events
        private void btnAddFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog l_objDialog = new OpenFileDialog())
            {
                l_objDialog.Filter = "PST File(s)|*.pst";
                // On Cancel nothing is added and the flags are not read, so any flags left from an
                // earlier add stay set until the next OK.
                if (l_objDialog.ShowDialog(this) == DialogResult.OK)
                {
                    m_objMainFormPresenter.AddFile(l_objDialog.FileName);
                    ReportAddFlags();
                }
            }
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog l_objDialog = new FolderBrowserDialog())
            {
                if (l_objDialog.ShowDialog(this) == DialogResult.OK)
                {
                    m_objMainFormPresenter.AddFolder(l_objDialog.SelectedPath);
                    ReportAddFlags();
                }
            }
        }

        private void btnAddCSVFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog l_objDialog = new OpenFileDialog())
            {
                // Both .csv and .txt are taken as a list; the tests feed one path per line.
                l_objDialog.Filter = "List File(s)|*.csv;*.txt";
                if (l_objDialog.ShowDialog(this) == DialogResult.OK)
                {
                    m_objMainFormPresenter.AddCSVFile(l_objDialog.FileName);
                    ReportAddFlags();
                }
            }
        }

        private void btnSearchFiles_Click(object sender, EventArgs e)
        {
            using (SearchFilesForm l_objSearchFilesForm = new SearchFilesForm(m_objMainFormPresenter))
            {
                l_objSearchFilesForm.ShowDialog(this);
            }
            // Runs after the dialog closes, whether or not anything was added, because its Add
            // File(s) may call AddFile several times; each flag then yields at most one alert.
            ReportAddFlags();
        }

        /// <summary>
        /// Reports and resets the two flags the presenter leaves after an add.
        /// </summary>
        internal void ReportAddFlags()
        {
            if (m_objMainFormPresenter.fileAlredyAdded)
            {
                SysUtil.ShowAlert(MessageClass.strAppTitle, "The file is already added in the list.");
                m_objMainFormPresenter.fileAlredyAdded = false;
            }
            // This flag is static on MessageClass rather than on the presenter, so it is shared by
            // whatever sets it and cleared here for all of them.
            if (MessageClass.UsedByOutlook)
            {
                SysUtil.ShowAlert(MessageClass.strAppTitle, "The file is in use by another program. Please close it and try again.");
                MessageClass.UsedByOutlook = false;
            }
        }
        #endregion

        /// <summary>
        /// Fill weights are 10, 200, 100 and 100 (the last two by default), so the path column gets
        /// 200 of 410 parts, about half the width. The grid is anchored on all four sides and grows
        /// with the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView_Display = new DataGridView();
            this.btnAddFile = new Button();
            this.btnAddFolder = new Button();
            this.btnAddCSVFile = new Button();
            this.btnSearchFiles = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Display)).BeginInit();
            this.SuspendLayout();
            this.btnAddFile.Location = new Point(12, 12);
            this.btnAddFile.Size = new Size(110, 25);
            this.btnAddFile.Text = "Add File";
            this.btnAddFile.Click += new EventHandler(this.btnAddFile_Click);
            this.btnAddFolder.Location = new Point(128, 12);
            this.btnAddFolder.Size = new Size(110, 25);
            this.btnAddFolder.Text = "Add Folder";
            this.btnAddFolder.Click += new EventHandler(this.btnAddFolder_Click);
            this.btnAddCSVFile.Location = new Point(244, 12);
            this.btnAddCSVFile.Size = new Size(110, 25);
            this.btnAddCSVFile.Text = "Add CSV File";
            this.btnAddCSVFile.Click += new EventHandler(this.btnAddCSVFile_Click);
            this.btnSearchFiles.Location = new Point(360, 12);
            this.btnSearchFiles.Size = new Size(110, 25);
            this.btnSearchFiles.Text = "Search File(s)";
            this.btnSearchFiles.Click += new EventHandler(this.btnSearchFiles_Click);
            this.dataGridView_Display.AllowUserToAddRows = false;
            this.dataGridView_Display.ReadOnly = true;
            this.dataGridView_Display.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView_Display.Location = new Point(12, 45);
            this.dataGridView_Display.Size = new Size(660, 300);
            this.dataGridView_Display.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Display.Columns.Add(new DataGridViewImageColumn() { HeaderText = "", FillWeight = 10 });
            this.dataGridView_Display.Columns.Add("FilePath", "File Path");
            this.dataGridView_Display.Columns.Add("FileSize", "Size (KB)");
            this.dataGridView_Display.Columns.Add("Status", "Status");
            this.dataGridView_Display.Columns[1].FillWeight = 200;
            this.ClientSize = new Size(684, 357);
            this.Controls.Add(this.btnAddFile);
            this.Controls.Add(this.btnAddFolder);
            this.Controls.Add(this.btnAddCSVFile);
            this.Controls.Add(this.btnSearchFiles);
            this.Controls.Add(this.dataGridView_Display);
            this.Name = "SysMainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = MessageClass.strAppTitle;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Display)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
