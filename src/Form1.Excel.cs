/*
 * Exports the contents of a DataGridView to a new Excel workbook saved at a given path, while a
 * progress dialog stays on screen. Headers and cell texts are first copied into a string array,
 * which is written to the sheet in one assignment. Each data row is then restyled: the first
 * columns stay as text, and later columns become integers or a centered dash placeholder. The
 * shared g_msgForm dialog is created or reused at the start, and closed and cleared at the end.
 */
namespace vallelix
{
    using System;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private bool outputExcelFile(string filePath, DataGridView dgv)
        {
            if (g_msgForm == null || g_msgForm.IsDisposed)
            {
                g_msgForm = new msgForm();
            }
            g_msgForm.Location = new Point(this.Location.X + 300, this.Location.Y + 250);
            g_msgForm.Show(this, "ファイル出力", "エクセル形式でファイルを出力中" + "\r\n" + "\r\n" + "しばらくお待ち下さい。", false);
            // Lets the dialog paint before the long export work occupies the UI thread.
            Application.DoEvents();

            // Row 0 holds the headers, so the array has one more row than the grid; null headers
            // and cells become empty strings.
            string[,] values = new string[dgv.Rows.Count + 1, dgv.Columns.Count];
            for (int i = 0; i <= dgv.Columns.Count - 1; i++)
            {
                string headerText = "";
                if (dgv.Columns[i].HeaderCell.Value != null)
                {
                    headerText = dgv.Columns[i].HeaderCell.Value.ToString();
                }
                values[0, i] = headerText;
            }

            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                {
                    string cellText = "";
                    if (dgv.Rows[i].Cells[j].Value != null)
                    {
                        cellText = dgv.Rows[i].Cells[j].Value.ToString();
                    }
                    values[i + 1, j] = cellText;
                }
            }

            Microsoft.Office.Interop.Excel.Application app = null;
            Microsoft.Office.Interop.Excel.Workbook book = null;
            Microsoft.Office.Interop.Excel.Worksheet sheet = null;
            // Creates the COM object registered under this class ID, which the next line uses as
            // the Excel application interface.
            Type objType = Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046"));
            app = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(objType);
            book = app.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
            sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Sheets[1];
            // The range spans the same rows and columns as the array, so assigning Value2 writes
            // every cell at once.
            Microsoft.Office.Interop.Excel.Range range = sheet.Range[sheet.Cells[1, 1], sheet.Cells[dgv.Rows.Count + 1, dgv.Columns.Count]];
            range.Value2 = values;
            range.Borders.LineStyle = true;
            // Columns before this index keep their text; with TeamVis checked, the first two
            // columns are skipped, otherwise only the first.
            int startColumn = TeamVis.Checked ? 3 : 2;
            for (int row = 1; row <= dgv.Rows.Count + 1; row++)
            {
                if (row == 1)
                {
                    sheet.Range[sheet.Cells[row, 1], sheet.Cells[row, dgv.Columns.Count]].Interior.Color = 0xD4FF7F;
                    sheet.Range[sheet.Cells[row, 1], sheet.Cells[row, dgv.Columns.Count]].HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                }
                else
                {
                    // Odd data rows (3, 5, …) get a background fill, giving alternating row
                    // shading below the header.
                    if (row % 2 > 0)
                    {
                        sheet.Range[sheet.Cells[row, 1], sheet.Cells[row, dgv.Columns.Count]].Interior.Color = 0xFFFFE0;
                    }
                    for (int j = startColumn; j <= dgv.Columns.Count; j++)
                    {
                        // Integer percentage; for example, with 3 grid rows and 4 columns, row 2
                        // and column 2 give (2+2+2)*100/8 = 75.
                        g_msgForm.setParcent((row + j + 2) * 100 / (dgv.Rows.Count + 1 + dgv.Columns.Count));
                        // Unless radio_Jun is checked, the second-to-last column is left as
                        // written.
                        if (radio_Jun.Checked || j != dgv.Columns.Count - 1)
                        {
                            // The values were written as strings, so each one is read back and
                            // parsed to store a real number.
                            string cellValue = sheet.Cells[row, j].Value;
                            if (int.TryParse(cellValue, out int number))
                            {
                                sheet.Cells[row, j] = number;

                                if (number <= 0)
                                {
                                    sheet.Cells[row, j].Font.Color = 0x0000FF;
                                }
                            }
                            else
                            {
                                sheet.Cells[row, j].Value = "－";
                                sheet.Cells[row, j].HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                                sheet.Cells[row, j].Interior.Color = 0xf0f0f0;
                            }
                        }
                    }
                }
            }

            // hyotype is treated as 1-based, so 1 selects the first name in hyotypeNm.
            sheet.Name = SqlMng.hyotypeNm[(int)SqlMng.hyotype - 1];
            // Suppresses Excel prompts so that SaveAs can overwrite an existing file without
            // asking.
            book.Application.DisplayAlerts = false;
            book.SaveAs(filePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            book.Close(false, Type.Missing, Type.Missing);
            app.Quit();

            // Releasing the COM references lets the Excel process end after Quit.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(book);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(app);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(sheet);

            sheet = null;
            book = null;
            app = null;

            g_msgForm.Close();
            g_msgForm.Dispose();
            g_msgForm = null;

            return true;
        }
    }
}
