using System.Reflection;
using System.Windows.Forms;

namespace ValvoVel;

/// <summary>
/// 关于窗口类: the program's name and version.
/// </summary>
public partial class AboutUs : Form
{
    /// <summary>
    /// 构造函数.
    /// </summary>
    public AboutUs()
    {
        InitializeComponent();
        this.lblVersion.Text = "版本：V" + Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
    }
}
