/*
 * Exports grid data to an Excel workbook through Excel COM automation, using static fields that
 * all its methods share. GridViewToTable copies a DataGridView into dtDataSource as strings,
 * naming each column after the grid header text. ExportExcel also reads saveFileName and
 * strFieldNameList, and nothing here sets them, so the caller must set both before exporting.
 * SaveRecordToExcel starts a new thread running SaveRecord, which checks for rows, calls
 * ExportExcel and reports the result in a message box, opening the file on success. ExportExcel
 * writes a merged title, a header row, the data rows and borders, saves, and releases the COM
 * objects.
 */
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace HmDataPrinter;

/// <summary>
/// Excel 助手.
/// </summary>
public class HmExcelAssist
{
    /// <summary>
    /// 保存的文件名称.
    /// </summary>
    public static string saveFileName = string.Empty;

    /// <summary>
    /// 存放逗号分割的列名称.
    /// </summary>
    public static string strFieldNameList = "";

    /// <summary>
    /// 数据集合 .dbo.
    /// </summary>
    public static DataTable dtDataSource = new DataTable();

    /// <summary>
    /// 将 DataGridView 数据绑定到 DataTable 中.
    /// </summary>
    /// <param name="dvSource">The dv source.</param>
    public static void GridViewToTable(DataGridView dvSource)
    {
        // A fresh table on each call drops any columns and rows left from an earlier grid.
        dtDataSource = new DataTable();
        for (int columnIndex = 0; columnIndex < dvSource.Columns.Count; columnIndex++)
        {
            var column = new DataColumn
            {
                ColumnName = dvSource.Columns[columnIndex].HeaderText,
            };
            dtDataSource.Columns.Add(column);
        }

        for (int rowIndex = 0; rowIndex < dvSource.Rows.Count; rowIndex++)
        {
            var newRow = dtDataSource.NewRow();
            for (int cellIndex = 0; cellIndex < dvSource.Columns.Count; cellIndex++)
            {
                // Column 1 gets a leading apostrophe so Excel stores the cell as text instead of
                // converting it to a number; an empty cell gives an empty string.
                newRow[cellIndex] = 1 == cellIndex ? "'" + System.Convert.ToString(dvSource.Rows[rowIndex].Cells[cellIndex].Value) :
                    System.Convert.ToString(dvSource.Rows[rowIndex].Cells[cellIndex].Value);
            }

            dtDataSource.Rows.Add(newRow);
        }
    }

    /// <summary>
    /// 启动线程执行记录保存.
    /// </summary>
    public static void SaveRecordToExcel()
    {
        // SaveRecord runs on this new thread, so the call returns at once and the message boxes
        // come from that thread. dtDataSource and saveFileName are read there, so they should stay
        // unchanged until the export ends.
        Thread thread = new Thread(new ThreadStart(SaveRecord));
        thread.Start();
    }

    /// <summary>
    /// 保存记录.
    /// </summary>
    private static void SaveRecord()
    {
        string resultMessage = string.Empty;
        MessageBoxIcon icon = MessageBoxIcon.Asterisk;
        // An empty table stops here, before Excel is started.
        if (dtDataSource.Rows.Count == 0)
        {
            MessageBox.Show("没有要保存的数据!", "操作提示", MessageBoxButtons.OK, icon);
            return;
        }

        // On success, Process.Start opens the saved workbook with the program associated with its
        // file type.
        if (ExportExcel())
        {
            resultMessage = "记录导出完毕!";
            Process.Start(saveFileName);
        }
        else
        {
            resultMessage = "记录导出出错,请重试!";
            icon = MessageBoxIcon.Hand;
        }

        MessageBox.Show(resultMessage, "操作提示", MessageBoxButtons.OK, icon);
    }

    /// <summary>
    /// 导出 Excel .
    /// </summary>
    /// <returns>是否导出成功.</returns>
    private static bool ExportExcel()
    {
        // A path without a drive colon, such as a bare Report.xls, returns false before Excel is
        // started.
        if (saveFileName.IndexOf(":") < 0)
        {
            return false; // 被点了取消
        }

        // 创建Excel对象; without Excel installed the constructor throws and excel stays null.
        Excel.Application excel = null;
        try
        {
            excel = new Excel.ApplicationClass();
        }
        catch (System.Runtime.InteropServices.COMException)
        {
        }

        // Missing.Value is passed for each optional Excel argument that is left at its default.
        object missing = System.Reflection.Missing.Value;
        if (excel == null)
        {
            MessageBox.Show("无法创建Excel对象，可能您的机子未安装Excel");
            return false;
        }

        //添加新的工作簿
        Excel.Workbooks workbooks = excel.Workbooks;
        // xlWBATWorksheet creates a workbook holding a single worksheet, and Worksheets[1] picks
        // it, since Excel collections start at 1.
        Excel.Workbook workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet); // 工作簿
        Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Worksheets[1]; // 工作表  

        // With alerts turned off, SaveAs overwrites an existing file of the same name without
        // asking.
        excel.Visible = false; // 打开Excel，false则不显示
        excel.DisplayAlerts = false; // 警报
        excel.AlertBeforeOverwriting = false; // 覆盖前警告

        // 标题内容  
        string title = saveFileName.Remove(0, saveFileName.LastIndexOf('\\') + 1);
        title = title.Remove(title.Length - 4, 4);

        // 保存的行数  
        long totalCount = dtDataSource.Rows.Count;
        long rowRead = 0;
        float percent = 0;

        try
        {
            // 合并描述文字的单元格,并设置字体格式  
            Excel.Range range = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[2, dtDataSource.Columns.Count]);
            range.Merge(missing);
            range.Font.Bold = true;
            range.Font.Size = 16;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

            // 导出Excel的描述文字
            worksheet.Cells[1, 1] = title;

            // 导出Excel表头  
            string[] valueItems = strFieldNameList.Split(',');
            for (int i = 0; i < valueItems.Length; i++)
            {
                worksheet.Cells[4, i + 1] = valueItems[i];

                // 设置字体,增加表格美观  
                range = (Excel.Range)worksheet.Cells[4, i + 1];
                range.Interior.ColorIndex = 15;
                range.Font.Bold = true;
            }

            // Data row i goes to sheet row i + 5, just under the header, so the first row lands in
            // row 5. Each cell is written with its own COM call.
            for (int i = 0; i < dtDataSource.Rows.Count; i++)
            {
                for (int j = 0; j < dtDataSource.Columns.Count; j++)
                {
                    worksheet.Cells[i + 5, j + 1] = dtDataSource.Rows[i][j];
                }

                rowRead++;
                // The share of rows written so far, for example 100 * 3 / 12 = 25 after 3 of 12
                // rows.
                percent = (float)(100 * rowRead) / totalCount;

                // Lets queued window messages run once per written row.
                System.Windows.Forms.Application.DoEvents();
            }

            // 设置边框内线样式
            range = worksheet.get_Range(worksheet.Cells[4, 1], worksheet.Cells[dtDataSource.Rows.Count + 4, dtDataSource.Columns.Count]);
            range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, null);
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlThin;
            // Inside vertical lines lie only between columns, so they are set only when there are
            // at least two.
            if (dtDataSource.Columns.Count > 1)
            {
                range.Borders[Excel.XlBordersIndex.xlInsideVertical].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
            }

            // Saved once the borders are set; the workbook is then closed without saving again.
            worksheet.SaveAs(saveFileName, missing, missing, missing, missing, missing, missing, missing, missing);

            workbook.Close(missing, missing, missing); // 关闭Excel  
            excel.Quit();
        }
        catch
        {
            // Any COM or save error is reported only as false; Excel is quit and the finally block
            // still releases the COM objects.
            excel.Quit();
            System.GC.Collect(); // 强制回收  
            return false;
        }
        finally
        {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(workbooks);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
            System.GC.Collect(); // 强制垃圾回收  
        }

        return true;
    }
}
