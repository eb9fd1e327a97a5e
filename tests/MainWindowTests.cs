/*
 * Exercises the main window's add paths by calling its MainFormPresenter directly and reading
 * dataGridView_Display. xUnit creates a new instance per test, so each test gets a fresh form and
 * its own TestFiles tree, and Dispose releases both. The checks cover size in whole KB, the
 * Healthy or Corrupted status, duplicate handling, folder walks at any depth, and CSV lists.
 */
using FenvoTia;
using RalvoVik.Presenter;
using SysFramework.Tools;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Add File, Add Folder and Add CSV File through the MainFormPresenter that SysMainForm creates.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private readonly TestFiles m_objFiles = new TestFiles();
        private readonly SysMainForm m_objForm = new SysMainForm("first", "second");

        private MainFormPresenter Presenter { get { return m_objForm.m_objMainFormPresenter; } }

        private DataGridViewRowCollection Rows { get { return m_objForm.dataGridView_Display.Rows; } }

        /// <summary>
        /// Skips the image column and returns path, size and status.
        /// </summary>
        private object[] Row(int p_iIndex)
        {
            return new[] { Rows[p_iIndex].Cells[1].Value, Rows[p_iIndex].Cells[2].Value, Rows[p_iIndex].Cells[3].Value };
        }

        [Fact]
        public void AddFile_ListsHealthyAndCorruptedFilesWithSizeInKB_AndAnUnopenableOneAsCorrupted()
        {
            // 3 * 1024 + 100 is 3172 bytes; the expected row below shows 3, so the size is given
            // in whole KB and the extra 100 bytes are dropped.
            string l_strHealthy = m_objFiles.Pst("mail.pst", 3 * 1024 + 100);
            string l_strCorrupt = m_objFiles.Write("notes.pst", Encoding.ASCII.GetBytes("plain text, not a PST"));
            // The test expects this path, which cannot be opened, to be listed as Corrupted with
            // size 0, just like the text file written as notes.pst.
            string l_strUnopenable = m_objFiles.DanglingLink("gone.pst");

            Presenter.AddFile(l_strHealthy);
            Presenter.AddFile(l_strCorrupt);
            Presenter.AddFile(l_strUnopenable);

            Assert.Equal(3, Rows.Count);
            Assert.Equal(new object[] { l_strHealthy, 3L, "Healthy" }, Row(0));
            // The 21-byte text file comes out at 0 KB.
            Assert.Equal(new object[] { l_strCorrupt, 0L, "Corrupted" }, Row(1));
            Assert.Equal(new object[] { l_strUnopenable, 0L, "Corrupted" }, Row(2));
        }

        [Fact]
        public void AddFile_SamePathTwice_KeepsOneRowAndTheWindowReportsAndResetsTheFlag()
        {
            string l_strPath = m_objFiles.Pst("mail.pst");

            Presenter.AddFile(l_strPath);
            Presenter.AddFile(l_strPath);

            Assert.Equal(1, Rows.Count);
            // The presenter only raises the flag; it stays set until the window's ReportAddFlags
            // reads and clears it.
            Assert.True(Presenter.fileAlredyAdded);
            m_objForm.ReportAddFlags();
            // The alert text is recorded in m_strLastAlertText, so the test can check it without
            // clicking a box.
            Assert.Equal("The file is already added in the list.", SysUtil.m_strLastAlertText);
            Assert.False(Presenter.fileAlredyAdded);
        }

        [Fact]
        public void AddFolder_ListsEveryPstAtAnyDepth_AndAnUnopenableOneAsCorrupted()
        {
            string l_strTop = m_objFiles.Pst("top.pst");
            string l_strUnopenable = m_objFiles.DanglingLink(Path.Combine("one", "gone.pst"));
            string l_strDeep = m_objFiles.Pst(Path.Combine("one", "two", "deep.pst"));
            m_objFiles.Write(Path.Combine("one", "readme.txt"), new byte[10]);

            // The expected order follows the tree: the root's file, then the one inside "one",
            // then the one in "one/two". readme.txt is left out because it is not .pst.
            Presenter.AddFolder(m_objFiles.Root);

            Assert.Equal(3, Rows.Count);
            // Pst without a size argument gives a file the grid lists as 1 KB.
            Assert.Equal(new object[] { l_strTop, 1L, "Healthy" }, Row(0));
            Assert.Equal(new object[] { l_strUnopenable, 0L, "Corrupted" }, Row(1));
            Assert.Equal(new object[] { l_strDeep, 1L, "Healthy" }, Row(2));
        }

        [Fact]
        public void AddFolder_WithoutPst_AlertsAndAddsNothing()
        {
            m_objFiles.Write(Path.Combine("one", "readme.txt"), new byte[10]);

            Presenter.AddFolder(m_objFiles.Root);

            Assert.Equal(0, Rows.Count);
            Assert.Equal("The Current folder does not content any PST file (s)", SysUtil.m_strLastAlertText);
        }

        [Fact]
        public void AddCSVFile_AddsEachListedFileThatExistsInTheGridsColumns_AndSkipsOneAlreadyAdded()
        {
            string l_strFirst = m_objFiles.Pst("first.pst", 2048);
            string l_strSecond = m_objFiles.Pst(Path.Combine("one", "second.pst"));
            // The list has one path per line, with a missing file between two that exist.
            string l_strList = m_objFiles.Write("list.csv", Encoding.ASCII.GetBytes(
                l_strFirst + "\n" + Path.Combine(m_objFiles.Root, "missing.pst") + "\n" + l_strSecond + "\n"));

            // first.pst is added before the list is read, so its line in the list counts as a
            // duplicate and is skipped.
            Presenter.AddFile(l_strFirst);
            Presenter.AddCSVFile(l_strList);

            Assert.Equal(2, Rows.Count);
            Assert.Equal(new object[] { l_strFirst, 2L, "Healthy" }, Row(0));
            // A row added from the list is expected to have no status, unlike one added through
            // AddFile.
            Assert.Equal(new object[] { l_strSecond, 1L, null }, Row(1));
        }

        public void Dispose()
        {
            // The form is disposed before the files it lists.
            m_objForm.Dispose();
            m_objFiles.Dispose();
        }
    }
}
