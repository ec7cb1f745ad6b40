using System;
using System.Linq;
using System.Windows.Forms;
using HmDataPrinter;
using Maticsoft.DBUtility;

namespace ValvoVel;

/// <summary>
/// 名片导出窗口类: the local cards, handed to HmExcelAssist for the Excel file.
/// </summary>
public partial class frmExport : Form
{
    /// <summary>
    /// 构造函数.
    /// </summary>
    public frmExport()
    {
        InitializeComponent();
    }

    /// <summary>
    /// 窗口加载事件.
    /// </summary>
    private void frmExport_Load(object sender, EventArgs e)
    {
        // The card number is column 1, which HmExcelAssist marks as text.
        string strSql = "select UserName as [姓名],CardID as [名片编号],CompanyName as [公司],Job as [职务],Tel as [电话],"
            + "MobileTel as [手机],Fax as [传真],email as [Email],url as [网址],Address as [地址],PostCode as [邮编],"
            + "QQ as [QQ],GetDate as [采集时间] from UserList order by id desc";
        DbHelperOleDb.connectionString = frmMain.connectionString;
        this.dgvCards.DataSource = DbHelperOleDb.Query(strSql).Tables[0];
    }

    /// <summary>
    /// 导出按钮单击事件.
    /// </summary>
    private void btnExport_Click(object sender, EventArgs e)
    {
        if (this.saveFileDialog.ShowDialog(this) != DialogResult.OK)
        {
            return;
        }

        HmExcelAssist.GridViewToTable(this.dgvCards);
        HmExcelAssist.strFieldNameList = string.Join(",", this.dgvCards.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
        HmExcelAssist.saveFileName = this.saveFileDialog.FileName;
        HmExcelAssist.SaveRecordToExcel();
    }

    /// <summary>
    /// 关闭按钮单击事件.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
}
