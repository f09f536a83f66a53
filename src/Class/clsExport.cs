/*
 * Copies a DataGridView into a new Excel workbook through Excel interop and saves a copy of it.
 * The one-argument overload asks for the path and reports "Converted". If the user cancels,
 * nothing is written. The two-argument overload puts the header texts in row 1 and each grid row
 * below them as text.
 */
using System;
using System.Windows.Forms;

namespace Restaurant.Class
{
    /// <summary>
    /// Writes a grid to an Excel file the user picks, as frmDaybook.GenerateExcel writes its own.
    /// </summary>
    class clsExport
    {
        public static void GenerateExcel(DataGridView dgv)
        {
            SaveFileDialog SF = new SaveFileDialog();
            SF.Filter = "Excel Files(*.xls)|*.xls";
            if (SF.ShowDialog() == DialogResult.OK)
            {
                GenerateExcel(dgv, SF.FileName);
                MessageBox.Show("Converted");
            }
        }

        public static void GenerateExcel(DataGridView dgv, string fileName)
        {
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            excel.Application.Workbooks.Add(Type.Missing);
            excel.Columns.ColumnWidth = 20;
            // Excel cells are 1-based, so grid column 0 goes to Excel column 1.
            for (int i = 1; i < dgv.ColumnCount + 1; i++)
            {
                excel.Cells[1, i] = dgv.Columns[i - 1].HeaderText;
            }
            // Data starts under the header: grid row 0 goes to Excel row 2. Convert.ToString turns
            // a null cell into an empty string.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    excel.Cells[i + 2, j + 1] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
            }
            excel.ActiveWorkbook.SaveCopyAs(fileName);
            // SaveCopyAs writes the file without changing the workbook's own saved state, so the
            // flag is set here by hand.
            excel.ActiveWorkbook.Saved = true;
        }
    }
}
