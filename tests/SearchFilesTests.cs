/*
 * Drives SearchFilesForm through its own buttons on a UI thread, with a SysMainForm supplying the
 * presenter, just as the main window opens the dialog. Search sets the combo text and the
 * checkbox, clicks, checks the label turned to Stop, then waits for it to return before reading
 * the table. MakeTree builds a folder with a large PST, a text file, a deeper PST, a non-PST named
 * .pst and a path that cannot be opened. The tests then check what each search lists, what it
 * alerts and what reaches the main grid.
 */
using FenvoTia;
using RalvoVik.View;
using SysFramework.Tools;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The search dialog driven through its own buttons, as the main window opens it.
    /// </summary>
    public class SearchFilesTests : IDisposable
    {
        private readonly TestFiles m_objFiles = new TestFiles();

        private void WithSearchForm(Action<SearchFilesForm, SysMainForm> p_objAction)
        {
            TestFiles.OnUiThread(() =>
            {
                using (SysMainForm l_objMainForm = new SysMainForm("first", "second"))
                using (SearchFilesForm l_objForm = new SearchFilesForm(l_objMainForm.m_objMainFormPresenter))
                {
                    // Show creates the window handle, which the Invoke in the dialog's eFileFound
                    // handler needs.
                    l_objForm.Show();
                    p_objAction(l_objForm, l_objMainForm);
                }
            });
        }

        private static string[][] Search(SearchFilesForm p_objForm, string p_strPath, bool p_bSubFolders)
        {
            p_objForm.comboBoxAllDriveLst.Text = p_strPath;
            p_objForm.chkSearchInSubFolders.Checked = p_bSubFolders;
            p_objForm.btnSearchFiles.PerformClick();
            Assert.Equal("Stop", p_objForm.btnSearchFiles.Text);
            // The worker's Invoke calls run on this thread, so the wait has to pump messages; the
            // label going back marks the end of the search.
            TestFiles.PumpUntil(() => p_objForm.btnSearchFiles.Text == "Search File(s)");
            // Rows are sorted by path because the order they arrive in depends on file
            // enumeration.
            return ((DataTable)p_objForm.dataGridviewForSearchFiles.DataSource).Rows.Cast<DataRow>()
                .Select(r => new[] { (string)r["File Path"], (string)r["File Size(MB)"], (string)r["Status"] })
                .OrderBy(r => r[0]).ToArray();
        }

        private void MakeTree()
        {
            // 2 * 1024 * 1024 + 512 * 1024 is 2,621,440 bytes, or 2.5 MB; the search lists it as
            // "2", so the fraction is dropped.
            m_objFiles.Pst("top.pst", 2 * 1024 * 1024 + 512 * 1024);
            m_objFiles.Write("top.txt", new byte[10]);
            m_objFiles.Pst(Path.Combine("one", "two", "deep.pst"));
            m_objFiles.Write(Path.Combine("one", "bad.pst"), Encoding.ASCII.GetBytes("plain text, not a PST"));
            m_objFiles.DanglingLink(Path.Combine("one", "gone.pst"));
        }

        [Fact]
        public void SearchInSubFolders_ListsEveryPstWithStatus_AnUnopenableOneAsCorrupted_AndAddsTheTickedOnesToTheMainGrid()
        {
            MakeTree();
            WithSearchForm((l_objForm, l_objMainForm) =>
            {
                string[][] l_arrFound = Search(l_objForm, m_objFiles.Root, true);

                Assert.Equal(new[]
                {
                    new[] { Path.Combine(m_objFiles.Root, "one", "bad.pst"), "0", "Corrupted" },
                    new[] { Path.Combine(m_objFiles.Root, "one", "gone.pst"), "0", "Corrupted" },
                    new[] { Path.Combine(m_objFiles.Root, "one", "two", "deep.pst"), "0", "Healthy" },
                    new[] { Path.Combine(m_objFiles.Root, "top.pst"), "2", "Healthy" },
                }, l_arrFound);
                Assert.True(l_objForm.Addfilebtn.Enabled);

                DataTable l_objTable = (DataTable)l_objForm.dataGridviewForSearchFiles.DataSource;
                // Ticks deep.pst directly in the bound table, so only that path reaches the main
                // presenter.
                l_objTable.Rows.Cast<DataRow>().First(r => ((string)r["File Path"]).EndsWith("deep.pst"))["Select All"] = true;
                l_objForm.Addfilebtn.PerformClick();

                Assert.Equal(1, l_objMainForm.dataGridView_Display.Rows.Count);
                // After sorting by path, index 2 is deep.pst.
                Assert.Equal(l_arrFound[2][0], l_objMainForm.dataGridView_Display.Rows[0].Cells[1].Value);
            });
        }

        [Fact]
        public void SearchWithoutSubFolders_ListsTheTopLevelOnly()
        {
            MakeTree();
            WithSearchForm((l_objForm, l_objMainForm) =>
            {
                string[][] l_arrFound = Search(l_objForm, m_objFiles.Root, false);

                // Without sub folders only the root is searched; top.txt is skipped for its
                // extension.
                Assert.Equal(new[] { Path.Combine(m_objFiles.Root, "top.pst") }, l_arrFound.Select(r => r[0]));
            });
        }

        [Fact]
        public void SearchFindingNothing_AlertsAndLeavesAddDisabled()
        {
            // The only file is a text file inside a sub folder, so even a search with sub folders
            // finds nothing and Add File(s) stays disabled.
            m_objFiles.Write(Path.Combine("one", "top.txt"), new byte[10]);
            WithSearchForm((l_objForm, l_objMainForm) =>
            {
                Assert.Empty(Search(l_objForm, m_objFiles.Root, true));

                Assert.Equal("No PST File(s) are present on the Drive.Please select another Drive.", SysUtil.m_strLastAlertText);
                Assert.False(l_objForm.Addfilebtn.Enabled);
            });
        }

        public void Dispose()
        {
            m_objFiles.Dispose();
        }
    }
}
