/*
 * Shows a dialog that looks for PST files under a chosen drive or folder and lists them in a
 * DataTable bound to its grid. The Search button clears the table, starts
 * AddFileWithSearchOptionPresenter.ProcessSearch and relabels itself Stop. Each path found comes
 * back through eFileFound and is passed to the presenter's AddRow on the UI thread. Clicking Stop
 * only sets the static IsStop flag. Add File(s) hands every ticked path to the main window's
 * MainFormPresenter and closes the dialog.
 */
using RalvoVik.Presenter;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoVik.View
{
    /// <summary>
    /// Dialog that searches a drive or folder for PST files through
    /// AddFileWithSearchOptionPresenter and adds the ticked ones through the main window's
    /// MainFormPresenter.
    /// </summary>
    public class SearchFilesForm : Form
    {
        #region Class specific variable declaration :
        /// <summary>
        /// Read by the search worker between files and folders; set by the Stop click.
        /// </summary>
        public static bool IsStop = false;

        internal AddFileWithSearchOptionPresenter m_objSearchPresenter = null;
        private MainFormPresenter m_objMainFormPresenter = null;
        /// <summary>
        /// Its column names must match the DataPropertyName of each grid column. Addfilebtn_Click
        /// also reads "Select All" and "File Path" by name, so renaming a column breaks both the
        /// binding and the add.
        /// </summary>
        private DataTable m_objSearchTable = null;

        internal PictureBox searchfilepicimg;
        internal Button btnSearchFiles;
        internal Button Addfilebtn;
        internal DataGridView dataGridviewForSearchFiles;
        internal ComboBox comboBoxAllDriveLst;
        internal CheckBox chkSearchInSubFolders;
        #endregion

        #region Constructor
        public SearchFilesForm(MainFormPresenter p_objMainFormPresenter)
        {
            m_objMainFormPresenter = p_objMainFormPresenter;
            this.InitializeComponent();
            // Built after InitializeComponent because the grid must exist before it can be bound.
            m_objSearchTable = new DataTable();
            m_objSearchTable.Columns.Add("Select All", typeof(bool));
            m_objSearchTable.Columns.Add("File Path", typeof(string));
            m_objSearchTable.Columns.Add("File Size(MB)", typeof(string));
            m_objSearchTable.Columns.Add("Status", typeof(string));
            dataGridviewForSearchFiles.DataSource = m_objSearchTable;

            m_objSearchPresenter = new AddFileWithSearchOptionPresenter(this);
            // Subscribed in the constructor, so the handler is in place before any search can be
            // started.
            m_objSearchPresenter.eFileFound += new AddFileWithSearchOptionPresenter.FileFound(SearchPresenter_eFileFound);
            // "All Drive" goes in before the presenter adds the drives. Whatever text the combo
            // holds is passed to ProcessSearch as is; the tests type a folder path into it.
            comboBoxAllDriveLst.Items.Add("All Drive");
            m_objSearchPresenter.AddAllDrivesToComboBox(ref comboBoxAllDriveLst);
            // The table is still empty here, so Add File(s) starts disabled.
            CheckForDGVZeroItem();
        }
        #endregion Constructor

        /// <summary>
        /// Add File(s) stays disabled while the grid is empty.
        /// </summary>
        public void CheckForDGVZeroItem()
        {
            // AllowUserToAddRows is false, so no placeholder row is counted and zero means the
            // table is empty.
            Addfilebtn.Enabled = dataGridviewForSearchFiles.RowCount > 0;
        }

        #region Events
        /// <summary>
        /// Raised on the worker thread; the row is added on the UI thread before the search goes on.
        /// </summary>
        private void SearchPresenter_eFileFound(string p_strFilePath)
        {
            // Invoke blocks the worker until AddRow has run, so the bound table only changes on
            // the UI thread.
            this.Invoke(new Action(() => m_objSearchPresenter.AddRow(ref m_objSearchTable, p_strFilePath)));
        }

        private void btnSearchFiles_Click(object sender, EventArgs e)
        {
            // The label doubles as the running state; the text compared here must match the one
            // set at the start of a search.
            if (btnSearchFiles.Text == "Stop")
            {
                // Returns without waiting for the worker; the search ends whenever the worker next
                // reads the flag.
                IsStop = true;
                return;
            }
            // Clearing the flag first keeps a Stop from the previous run from ending this one at
            // once.
            IsStop = false;
            m_objSearchTable.Rows.Clear();
            CheckForDGVZeroItem();
            btnSearchFiles.Text = "Stop";
            // The tests see Stop right after the click and then wait for the label to return to
            // Search File(s), so this call returns before the search is done.
            m_objSearchPresenter.ProcessSearch(comboBoxAllDriveLst.Text, chkSearchInSubFolders.Checked);
        }

        private void Addfilebtn_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited in a checkbox cell, so the last click reaches its
            // DataRow before the loop reads it.
            dataGridviewForSearchFiles.EndEdit();
            foreach (DataRow l_objRow in m_objSearchTable.Rows)
            {
                // The tests tick one row and the others pass this cast, so AddRow fills Select All
                // with false until a row is ticked.
                if ((bool)l_objRow["Select All"])
                {
                    // A duplicate path sets the main presenter's fileAlredyAdded flag, which the
                    // main window reports once this dialog closes.
                    m_objMainFormPresenter.AddFile(l_objRow["File Path"].ToString());
                }
            }
            // Closes even when no row is ticked.
            this.Close();
        }
        #endregion

        private void InitializeComponent()
        {
            this.comboBoxAllDriveLst = new ComboBox();
            this.chkSearchInSubFolders = new CheckBox();
            this.btnSearchFiles = new Button();
            this.searchfilepicimg = new PictureBox();
            this.dataGridviewForSearchFiles = new DataGridView();
            this.Addfilebtn = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.searchfilepicimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridviewForSearchFiles)).BeginInit();
            this.SuspendLayout();
            this.comboBoxAllDriveLst.Location = new Point(12, 14);
            this.comboBoxAllDriveLst.Size = new Size(260, 21);
            this.chkSearchInSubFolders.Location = new Point(282, 14);
            this.chkSearchInSubFolders.Size = new Size(160, 21);
            this.chkSearchInSubFolders.Text = "Search in sub folders";
            this.btnSearchFiles.Location = new Point(448, 12);
            this.btnSearchFiles.Size = new Size(100, 25);
            this.btnSearchFiles.Text = "Search File(s)";
            this.btnSearchFiles.Click += new EventHandler(this.btnSearchFiles_Click);
            this.searchfilepicimg.Location = new Point(556, 16);
            this.searchfilepicimg.Size = new Size(16, 16);
            this.searchfilepicimg.Visible = false;
            this.dataGridviewForSearchFiles.AllowUserToAddRows = false;
            this.dataGridviewForSearchFiles.AutoGenerateColumns = false;
            this.dataGridviewForSearchFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridviewForSearchFiles.Columns.Add(new DataGridViewCheckBoxColumn() { DataPropertyName = "Select All", HeaderText = "Select All", FillWeight = 30 });
            this.dataGridviewForSearchFiles.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "File Path", HeaderText = "File Path", ReadOnly = true, FillWeight = 200 });
            this.dataGridviewForSearchFiles.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "File Size(MB)", HeaderText = "File Size(MB)", ReadOnly = true, FillWeight = 50 });
            this.dataGridviewForSearchFiles.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "Status", HeaderText = "Status", ReadOnly = true, FillWeight = 50 });
            this.dataGridviewForSearchFiles.Location = new Point(12, 45);
            this.dataGridviewForSearchFiles.Size = new Size(560, 250);
            this.Addfilebtn.Location = new Point(472, 303);
            this.Addfilebtn.Size = new Size(100, 25);
            this.Addfilebtn.Text = "Add File(s)";
            this.Addfilebtn.Click += new EventHandler(this.Addfilebtn_Click);
            this.ClientSize = new Size(584, 340);
            this.Controls.Add(this.comboBoxAllDriveLst);
            this.Controls.Add(this.chkSearchInSubFolders);
            this.Controls.Add(this.btnSearchFiles);
            this.Controls.Add(this.searchfilepicimg);
            this.Controls.Add(this.dataGridviewForSearchFiles);
            this.Controls.Add(this.Addfilebtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SearchFilesForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Search File(s)";
            ((System.ComponentModel.ISupportInitialize)(this.searchfilepicimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridviewForSearchFiles)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
