/*
 * Shows progress in a dialog and lets the user cancel it through an event.
 */
using System;
using System.Windows.Forms;

namespace DT_171H
{
    /// <summary>
    /// 打开文件的进度窗口
    /// </summary>
    public partial class downProcessForm : Form
    {
        public event EventHandler Cancel_Process_Event;

        public downProcessForm()
        {
            InitializeComponent();
        }

        public int processValue
        {
            set
            {
                // ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
                // which default to 0..100.
                progressBar1.Value = value;
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before Close, while the dialog is still open.
            if (Cancel_Process_Event != null)
            {
                Cancel_Process_Event(this, e);
            }
            this.Close();
        }
    }
}
