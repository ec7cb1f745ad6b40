/*
 * Tests the conversion of a grid into HmExcelAssist's static table and the private export that
 * writes that table to a workbook. Both parts share the class's static fields: GridViewToTable
 * fills dtDataSource, and the tests set saveFileName and strFieldNameList before they invoke
 * ExportExcel by reflection. Each test instance gets its own temporary folder, which Dispose
 * removes. The written files are read back with NPOI's HSSFWorkbook and checked for cell text,
 * merged regions, fonts, fills and borders.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HmDataPrinter;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The card export of HmExcelAssist, through the Excel stand-in. SaveRecordToExcel runs the export
    /// on its own thread and ends in a message box, so the tests call the private ExportExcel that
    /// thread runs.
    /// </summary>
    public class ExcelExportTests : IDisposable
    {
        /// <summary>
        /// The GUID suffix makes the folder unique. xUnit builds a new instance for each fact, so
        /// every test writes into its own folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "hmexcel-tests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The first test never creates the folder, and Directory.Delete throws
            // DirectoryNotFoundException on a missing path.
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        static DataGridView Grid()
        {
            // With AllowUserToAddRows off, the grid holds exactly the two added rows and no
            // trailing new-row placeholder.
            var grid = new DataGridView { AllowUserToAddRows = false };
            // The first argument is the column's Name and the second its HeaderText. The tests
            // expect the table's column names to come from HeaderText.
            grid.Columns.Add("UserName", "姓名");
            grid.Columns.Add("CardID", "卡号");
            grid.Columns.Add("CompanyName", "公司");
            // The card numbers have leading zeros so the tests can show they survive as text in
            // column 1.
            grid.Rows.Add("张三", "0012345", "示例公司");
            grid.Rows.Add("李四", "0067890", "另一公司");
            return grid;
        }

        static Exception ExportExcel(out bool result)
        {
            // ExportExcel takes no parameters, so Invoke gets null for both the target and the
            // arguments.
            MethodInfo export = typeof(HmExcelAssist).GetMethod("ExportExcel", BindingFlags.NonPublic | BindingFlags.Static);
            result = false;
            try
            {
                // Reflection wraps anything that ExportExcel throws in a
                // TargetInvocationException. The catch unwraps it so a test can check the real
                // exception type and its stack trace.
                result = (bool)export.Invoke(null, null);
                return null;
            }
            catch (TargetInvocationException e)
            {
                return e.InnerException;
            }
        }

        static ISheet ReadBack(string file)
        {
            using (var stream = File.OpenRead(file))
            {
                return new HSSFWorkbook(stream).GetSheetAt(0);
            }
        }

        static string Text(ISheet sheet, int row, int column)
        {
            // The null-conditional operators yield null for a missing row or cell instead of
            // throwing.
            return sheet.GetRow(row)?.GetCell(column)?.StringCellValue;
        }

        [Fact]
        public void GridViewToTable_TakesHeadersAndRowsAndMarksColumnOneAsText()
        {
            // GridViewToTable returns nothing, so its result is read from the static dtDataSource.
            HmExcelAssist.GridViewToTable(Grid());
            DataTable dt = HmExcelAssist.dtDataSource;

            Assert.Equal(new[] { "姓名", "卡号", "公司" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName, dt.Columns[2].ColumnName });
            Assert.Equal(2, dt.Rows.Count);
            // Column 1 values get a leading apostrophe, so "0012345" becomes "'0012345". The other
            // columns are copied unchanged.
            Assert.Equal(new object[] { "张三", "'0012345", "示例公司" }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { "李四", "'0067890", "另一公司" }, dt.Rows[1].ItemArray);

            // A grid with a column but no rows gives a table with no rows, not an error.
            var empty = new DataGridView { AllowUserToAddRows = false };
            empty.Columns.Add("UserName", "姓名");
            HmExcelAssist.GridViewToTable(empty);
            Assert.Equal(0, HmExcelAssist.dtDataSource.Rows.Count);

            // An empty cell and an editable grid's new-row placeholder give empty strings.
            DataGridView editable = Grid();
            // Turning AllowUserToAddRows on appends the placeholder row. Rows.Add then inserts
            // before it, so the grid has four rows: the two seeded, the added one and the
            // placeholder.
            editable.AllowUserToAddRows = true;
            editable.Rows.Add("王五");
            HmExcelAssist.GridViewToTable(editable);
            // Row 2 is the added row. Its missing cells become empty strings, and column 1 still
            // gets its apostrophe, which gives "'".
            Assert.Equal(new object[] { "王五", "'", "" }, HmExcelAssist.dtDataSource.Rows[2].ItemArray);
            // Row 3 is the placeholder, which is converted like any other row rather than skipped.
            Assert.Equal(new object[] { "", "'", "" }, HmExcelAssist.dtDataSource.Rows[3].ItemArray);
        }

        [Fact]
        public void ExportExcel_WritesTitleHeadersAndRows_ThenReleaseComObjectThrowsUnderMono()
        {
            // A Windows name, "D:\导出\名片记录.xls", under a folder named "D:" here.
            Directory.CreateDirectory(Path.Combine(dir, "D:", "导出"));
            // This is the file that ReadBack opens. saveFileName below names the same location
            // with backslashes after the "D:" segment, so the name contains a colon the way a
            // drive path does.
            string file = Path.Combine(dir, "D:", "导出", "名片记录.xls");
            HmExcelAssist.saveFileName = Path.Combine(dir, "D:") + "\\导出\\名片记录.xls";
            // strFieldNameList holds the header texts, comma-separated and in column order.
            HmExcelAssist.strFieldNameList = "姓名,卡号,公司";
            HmExcelAssist.GridViewToTable(Grid());

            // SaveAs has written the file; the finally block's Marshal.ReleaseComObject then throws
            // for the stand-in's objects, which are not COM objects.
            Exception thrown = ExportExcel(out _);
            Assert.IsType<ArgumentException>(thrown);
            // The stack-trace check ties the exception to the release call. An exception thrown
            // before the save would fail here.
            Assert.Contains("ReleaseComObject", thrown.StackTrace);

            ISheet sheet = ReadBack(file);
            // Row 0 holds the title, which is the file name without its folder and extension.
            Assert.Equal("名片记录", Text(sheet, 0, 0));
            Assert.Equal(1, sheet.NumMergedRegions);
            // The merge covers the two top rows across the three data columns, A to C.
            Assert.Equal("A1:C2", sheet.GetMergedRegion(0).FormatAsString());
            ICellStyle titleStyle = sheet.GetRow(0).GetCell(0).CellStyle;
            Assert.True(titleStyle.GetFont(sheet.Workbook).IsBold);
            Assert.Equal(16, titleStyle.GetFont(sheet.Workbook).FontHeightInPoints);
            Assert.Equal(NPOI.SS.UserModel.HorizontalAlignment.Center, titleStyle.Alignment);

            // The headers sit at row index 3, below the merged title rows. The data starts at row
            // 4.
            Assert.Equal(new[] { "姓名", "卡号", "公司" }, new[] { Text(sheet, 3, 0), Text(sheet, 3, 1), Text(sheet, 3, 2) });
            ICellStyle headerStyle = sheet.GetRow(3).GetCell(0).CellStyle;
            Assert.True(headerStyle.GetFont(sheet.Workbook).IsBold);
            Assert.Equal(FillPattern.SolidForeground, headerStyle.FillPattern);

            // The apostrophe marks column 1 as text; the cell holds what follows it.
            Assert.Equal(new[] { "张三", "0012345", "示例公司" }, new[] { Text(sheet, 4, 0), Text(sheet, 4, 1), Text(sheet, 4, 2) });
            Assert.Equal(new[] { "李四", "0067890", "另一公司" }, new[] { Text(sheet, 5, 0), Text(sheet, 5, 1), Text(sheet, 5, 2) });
            // The cell type is String, so the leading zeros are kept rather than the value being
            // parsed as a number.
            Assert.Equal(CellType.String, sheet.GetRow(4).GetCell(1).CellType);
            // LastRowNum is zero-based, so 5 means rows 0 to 5. Nothing is written after the two
            // data rows.
            Assert.Equal(5, sheet.LastRowNum);

            // The borders are set before SaveAs, so they are in the file.
            Assert.Equal(NPOI.SS.UserModel.BorderStyle.Thin, sheet.GetRow(4).GetCell(0).CellStyle.BorderBottom);
        }

        [Fact]
        public void ExportExcel_WithoutAColonInTheName_CountsAsNoPathChosen()
        {
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "cards.xls");
            HmExcelAssist.saveFileName = file;
            HmExcelAssist.GridViewToTable(Grid());

            // Null means ExportExcel returned without throwing. Its false result and the missing
            // file show that it stopped before writing.
            Assert.Null(ExportExcel(out bool result));
            Assert.False(result);
            Assert.False(File.Exists(file));
        }
    }
}
