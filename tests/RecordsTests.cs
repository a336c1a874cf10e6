/*
 * Covers the data-keeping side of the main form. Real-time rows flow into the grid, into a
 * timestamp-named SQLite table when auto-save is on, and out to an .xls file through the save
 * dialog. Stored records are read from the BMS, and frames appear in the frame list. The SQLite
 * helper's rules for table naming, expiry, top ten and deletion are checked directly. The
 * constructor selects the BMS port before each test, and the Rows helper builds rows keyed by
 * double ids for the direct database checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BMSEnergyStorageStation;
using BMSEnergyStorageStation.Model;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Real-time data, its database and Excel export, the stored records and the frame list.
    /// </summary>
    [Collection("App")]
    public class RecordsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so UseBms runs before every test in the
        /// class.
        /// </summary>
        public RecordsTests()
        {
            App.UseBms();
        }

        private static List<Dictionary<double, string>> Rows(int count)
        {
            // Each row carries the current time under key 601, and the value under 603 numbers the
            // rows 0.00, 1.00 and so on.
            return Enumerable.Range(0, count).Select(i => new Dictionary<double, string>
            {
                { 601, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { 602, "0" }, { 603, i + ".00" }, { 601.1, "SN" }
            }).ToList();
        }

        [Fact]
        public void RealTimeRowsAreShownSavedAndExported()
        {
            App.Ui(() => App.Get<DataGridView>("gridvwRealData").Rows.Clear());
            // Auto-save and the real-time display are both switched on, so rows reach both the
            // grid and the database; finally turns both off again.
            App.Ui(() => App.Get<CheckBox>("chk_AutoSave").Checked = true);
            App.Ui(() => App.Get<CheckBox>("chk_DisPlayRealTimeData").Checked = true);
            try
            {
                App.WaitFor(() => App.Get<DataGridView>("gridvwRealData").RowCount >= 2, "real-time rows");
                Assert.Equal("时间", App.Ui(() => App.Get<DataGridView>("gridvwRealData").Columns[0].HeaderText));
                // The save label ends with a count in parentheses. The pattern accepts only a
                // positive count such as (1) or (27), never (0).
                App.WaitFor(() => Regex.IsMatch(App.Get<Label>("lblRealSaveTbName").Text, @"\([1-9]\d*\)$"), "rows saved");
            }
            finally
            {
                App.Ui(() => App.Get<CheckBox>("chk_DisPlayRealTimeData").Checked = false);
                App.Ui(() => App.Get<CheckBox>("chk_AutoSave").Checked = false);
            }
            // The table name is read after saving stops, so the database check and the export
            // below use the table just filled.
            string table = App.Get<string>("_autoSaveTableName");
            Assert.True(new SQLiteHelper(table).GetDatas().Rows.Count > 0);

            // The export-history page lists the table.
            App.Ui(() => App.Get<TabControl>("tabControl1").SelectedTab = App.Get<TabPage>("tbPageExportHistory"));
            Assert.Contains(table, App.Ui(() => App.Get<ListBox>("lstTableNames").Items.Cast<string>().ToList()));

            // Export: the dialog lists the tables, the chosen one goes to the chosen file, headers in the language.
            string file = Path.Combine(Path.GetTempPath(), "bms-export-test.xls");
            // Deleting first stops a file left from an earlier run from satisfying the checks
            // below.
            File.Delete(file);
            // The click must not wait for its handler, because the dialog it opens stays up until
            // OK is clicked below. The dialog is then found among the open forms.
            App.ClickAndGo("btn_SaveRealTimeData");
            App.WaitFor(() => Application.OpenForms.OfType<FrmSaveData>().Any(), "the save dialog");
            App.Ui(() =>
            {
                var dialog = Application.OpenForms.OfType<FrmSaveData>().First();
                // The dialog preselects the table that was being auto-saved.
                Assert.Equal(table, dialog.SelectedTabName);
                dialog.Controls.Find("txtFile", true)[0].Text = file;
                ((Button)dialog.Controls.Find("btnOk", true)[0]).PerformClick();
            });
            App.WaitForMessage("保存EXCEL成功");
            using (var fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // The header row follows the current language, Chinese here.
                Assert.Equal("时间", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("地址", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.True(sheet.LastRowNum >= 1);
            }
        }

        [Fact]
        public void StoredRecordsAreReadUntilTheBmsHasNoMore()
        {
            // Removing before reading means the count of three can only come from this read.
            App.Click("btnStoreRemove");
            App.Click("btnReadStore");
            // The wait needs both the reading flag to drop and exactly three rows, since reading
            // continues until the BMS has no more records.
            App.WaitFor(() => !App.Get<bool>("IsStoreReading") && App.Get<DataGridView>("gridViewStorage").RowCount == 3, "three records", 30000);
            var cells = App.Ui(() => App.Get<DataGridView>("gridViewStorage").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value + "").ToList()).ToList());
            Assert.Equal(new[] { "1", "2", "3" }, cells.Select(r => r[0]));
            // The third record holds at least one value shown as "--".
            Assert.Contains("--", cells[2]);
        }

        [Fact]
        public void TheFrameListShowsAReply()
        {
            App.Click("btnClearFrame");
            App.Ui(() => App.Get<CheckBox>("chkIsShowFrame").Checked = true);
            try
            {
                // 00 03 F4 is a read reply from address 0 with a byte count of 0xF4, or 244 bytes.
                // The trailing space stops a match inside a longer hex run.
                App.WaitFor(() => App.Get<TextBox>("listMsg").Text.Contains("00 03 F4 "), "a monitoring reply in the frame list");
            }
            finally
            {
                App.Ui(() => App.Get<CheckBox>("chkIsShowFrame").Checked = false);
            }
        }

        [Fact]
        public void TableNamesAreDatesAndOldOnesAreDropped()
        {
            // Table names are timestamps here: one two days old, one 31 days old, and one that is
            // not a date at all. Each save still reports three rows.
            string recent = DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd HH:mm:ss");
            string old = DateTime.Now.AddDays(-31).ToString("yyyy-MM-dd HH:mm:ss");
            foreach (var name in new[] { recent, old, "not a date" })
                Assert.Equal(3, new SQLiteHelper(name).SaveData(Rows(3)));
            // The list drops the 31-day-old table, and neither it nor the non-date name can be
            // read back; GetDatas gives null for both.
            var names = new SQLiteHelper(recent).GetTableNameList();
            Assert.Contains(recent, names);
            Assert.DoesNotContain(old, names);
            Assert.Null(new SQLiteHelper(old).GetDatas());
            Assert.Null(new SQLiteHelper("not a date").GetDatas());

            // After deletion the recent table reads back as null as well.
            Assert.True(new SQLiteHelper(recent).DeleteTableName(new List<string> { recent }));
            Assert.Null(new SQLiteHelper(recent).GetDatas());
        }

        [Fact]
        public void Top10DatasGivesTenRows()
        {
            string table = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
            new SQLiteHelper(table).SaveData(Rows(15));
            // Of fifteen saved rows, GetTop10Datas returns ten and GetDatas all fifteen.
            Assert.Equal(10, new SQLiteHelper(table).GetTop10Datas().Rows.Count);
            Assert.Equal(15, new SQLiteHelper(table).GetDatas().Rows.Count);
        }

        [Fact]
        public void RealTimeGridIsClearedPast2000Rows()
        {
            var grid = App.Get<DataGridView>("gridvwRealData");
            App.Ui(() => grid.Rows.Clear());
            // 2001 rows land in an empty grid intact. The next call finds more than 2000 rows,
            // clears the grid, and leaves only its own single row.
            App.Call("DataToListView", grid, Rows(2001));
            Assert.Equal(2001, App.Ui(() => grid.RowCount));
            App.Call("DataToListView", grid, Rows(1));
            Assert.Equal(1, App.Ui(() => grid.RowCount));
            // Leaves the shared grid empty for the other tests.
            App.Ui(() => grid.Rows.Clear());
        }
    }
}
