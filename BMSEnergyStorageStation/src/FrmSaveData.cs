/*
 * Dialog for exporting a database table to Excel: the user picks one table and an .xls path, and a
 * DataTable is then written to that path. The constructor fills the list from SQLiteHelper's table
 * names and preselects the given table. OK closes the dialog only when a table is selected and a
 * path exists, opening the save dialog through ChooseFile if the box is empty. SelectedTabName and
 * SaveExcel are what the form offers afterwards; SaveExcel passes the text box path to WriteExcel,
 * whose header row goes through HeaderText.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BMSEnergyStorageStation.Model;
using NPOI.HSSF.UserModel;

namespace BMSEnergyStorageStation
{
    /// <summary>
    /// 选择保存的数据表和Excel文件，并把数据表写入.xls
    /// </summary>
    public class FrmSaveData : Form
    {
        private readonly ListBox lstTables = new ListBox { Name = "lstTables", Dock = DockStyle.Fill };
        private readonly TextBox txtFile = new TextBox { Name = "txtFile", Dock = DockStyle.Fill };

        public FrmSaveData(string tableName, FrmIndex owner)
        {
            Owner = owner;
            Text = "Excel";
            var btnBrowse = new Button { Name = "btnBrowse", Text = "...", Dock = DockStyle.Right, Width = 40 };
            var btnOk = new Button { Name = "btnOk", Text = "OK" };
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var filePanel = new Panel { Dock = DockStyle.Bottom, Height = 26 };
            filePanel.Controls.Add(txtFile);
            filePanel.Controls.Add(btnBrowse);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(lstTables);
            Controls.Add(filePanel);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(420, 320);

            // If tableName is not among the returned names, no row is selected, and OK does
            // nothing until the user picks one.
            lstTables.Items.AddRange(new SQLiteHelper(tableName).GetTableNameList().ToArray());
            lstTables.SelectedItem = tableName;
            btnBrowse.Click += (s, e) => ChooseFile();
            btnOk.Click += (s, e) =>
            {
                if (lstTables.SelectedItem == null) return;
                // A typed path is accepted as typed, without any check; only an empty box opens
                // the save dialog, and cancelling that dialog keeps this form open.
                if (string.IsNullOrEmpty(txtFile.Text) && !ChooseFile()) return;
                DialogResult = DialogResult.OK;
            };
        }

        public string SelectedTabName
        {
            // Concatenating with "" gives an empty string instead of null when no row is selected.
            get { return lstTables.SelectedItem + ""; }
        }

        public bool SaveExcel(DataTable dt)
        {
            return WriteExcel(dt, txtFile.Text);
        }

        private bool ChooseFile()
        {
            // Colons are removed from the suggested name; for example, table "a:b" suggests
            // "ab.xls".
            using (var dlg = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = SelectedTabName.Replace(":", "") + ".xls" })
            {
                // On cancel, the text box keeps whatever path it held before.
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                txtFile.Text = dlg.FileName;
                return true;
            }
        }

        /// <summary>
        /// 写.xls：首行为列头（"Column601_1"这类列名换成当前语言的文字），没有数据时返回false
        /// </summary>
        public static bool WriteExcel(DataTable dt, string file)
        {
            // With no rows, no path or a null table, no file is created, so an existing file is
            // left untouched.
            if (dt == null || dt.Rows.Count < 1 || string.IsNullOrEmpty(file)) return false;
            var workbook = new HSSFWorkbook();
            var sheet = workbook.CreateSheet("Sheet1");
            // Row 0 holds the headers, so data row r is written to sheet row r + 1.
            var header = sheet.CreateRow(0);
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(HeaderText(dt.Columns[c].ColumnName));
            }
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    // Every value is stored as text through Convert.ToString, so numbers do not
                    // become numeric cells and DBNull gives an empty string.
                    row.CreateCell(c).SetCellValue(Convert.ToString(dt.Rows[r][c]));
                }
            }
            // FileMode.Create replaces an existing file of the same name.
            using (var fs = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
            return true;
        }

        private static string HeaderText(string columnName)
        {
            double col;
            // Names that do not start with "Column", or whose rest does not parse, are kept as
            // they are. Example: "Column601_1" becomes "601.1" and then 601.1. The invariant
            // culture keeps '.' as the decimal point in any user culture.
            if (!columnName.StartsWith("Column") ||
                !double.TryParse(columnName.Substring(6).Replace("_", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out col))
                return columnName;
            // Both bounds are exclusive: "Column750" gives text 701 formatted with 50, "Column905"
            // gives text 901 formatted with 5, and exactly 700, 900 or 1000 fall through to a
            // direct lookup.
            if (col > 700 && col < 900) return string.Format(LanguagePack.GetLanguageText(701), col - 700);
            if (col > 900 && col < 1000) return string.Format(LanguagePack.GetLanguageText(901), col - 900);
            return LanguagePack.GetLanguageText(col);
        }
    }
}
