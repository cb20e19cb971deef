/*
 * Hosts one ZedGraph chart filling the whole control, plus an isChecked flag that callers set and
 * read.
 */
using System.Windows.Forms;

namespace DT_171H.Chart
{
    /// <summary>
    /// 曲线图控件，实时和下载/打开页面共用
    /// </summary>
    public partial class UserControl_Chart : UserControl
    {
        public UserControl_Chart()
        {
            InitializeComponent();
        }

        public bool isChecked { get; set; }
    }
}
