/*
 * Connects the toolbar to the meter over one serial port and to the single real-time child window.
 * Each tick of a one-second timer sends "R" and hands the reply frame to the child. Download sends
 * "D" and reads record frames until an end frame, passing each as a row. Open and Save only set a
 * mode on the child. All reads go through readFrame and readBytes, which depend on the port's 2000
 * ms read timeout, and meterPort opens the port on first use.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using DT_170C.Properties;
using DT_171H.Protocal;

namespace DT_171H
{
    /// <summary>
    /// 主窗口：包含RealTimeForm，通过工具栏和串口连接用户与仪表
    /// </summary>
    public partial class MainForm : Form
    {
        internal RealTimeForm realTimeForm = new RealTimeForm();
        /// <summary>
        /// 启动参数，第一个为要打开的.IMTR文件
        /// </summary>
        private string[] args;

        public MainForm(string[] args)
        {
            InitializeComponent();
            this.args = args;
            realTimeForm.MdiParent = this;
            realTimeForm.Show();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Runs only once the window is first shown, when the child form already exists and is
            // visible; args[0] is the file to open.
            if (args.Length > 0)
            {
                realTimeForm.StartRunOpenFile(args[0]);
            }
        }

        private void toolStripButton_realtime_Click(object sender, EventArgs e)
        {
            realTimeForm.ItemSortIndex = 0;
            // Each click flips the timer, so the one button both starts and stops the one-second
            // polling.
            if (timer_realtime.Enabled)
            {
                timer_realtime.Stop();
            }
            else
            {
                timer_realtime.Start();
            }
        }

        /// <summary>
        /// 每秒读取一次实时数据
        /// </summary>
        private void timer_realtime_Tick(object sender, EventArgs e)
        {
            try
            {
                meterPort().Write("R");
                // The frame is passed on as read; nothing in this method checks its type or
                // checksum.
                realTimeForm.getbyteHex = readFrame();
            }
            catch (Exception exp)
            {
                // Stopping first keeps a failing port from raising the same message box on every
                // later tick.
                timer_realtime.Stop();
                showMeterError(exp);
            }
        }

        /// <summary>
        /// 下载仪表的历史记录到下载/打开页面
        /// </summary>
        private void toolStripButton_download_Click(object sender, EventArgs e)
        {
            realTimeForm.ItemSortIndex = 1;
            realTimeForm.dataGridView2.Rows.Clear();
            realTimeForm.dataList_download.Clear();
            realTimeForm.resetDownload();
            realTimeForm.isDownload = true;
            realTimeForm.isfirstDownload = true;
            try
            {
                meterPort().Write("D");
                // num numbers the rows from 1; the loop ends only on the type 03 end frame or on
                // an exception.
                for (int num = 1; ; num++)
                {
                    byte[] b = readFrame();
                    if (dt171protocal.isCorrectFrame(b, 0x03, 0))
                    {
                        break;
                    }
                    if (!dt171protocal.isCorrectFrame(b, 0x02, 8))
                    {
                        throw new IOException("The meter sent a wrong record.");
                    }
                    // Example: data bytes FF E0 give -32, so -3.2 °C; with temp_sort 0 this
                    // becomes -3.2*1.8+32 = 26.2 °F.
                    float temp = dt171protocal.getRealDataTemp(b[5], b[6]) / 10f;
                    if (Settings.Default.temp_sort == 0)
                    {
                        temp = temp * 1.8f + 32f;
                    }
                    // Bytes 7 to 12 are years since 2000, month, day, hour, minute and second; an
                    // out-of-range value makes DateTime throw and ends the download with a
                    // message.
                    DateTime time = new DateTime(2000 + b[7], b[8], b[9], b[10], b[11], b[12]);
                    realTimeForm.downData = new string[] { num.ToString(), temp.ToString("f1"), time.ToString("MM/dd/yyyy HH:mm:ss") };
                }
            }
            catch (Exception exp)
            {
                showMeterError(exp);
            }
            // Reached after success or error alike, so it also follows a download that stopped
            // part way, with the rows already added.
            realTimeForm.ReUpdateGraphe();
        }

        private void toolStripButton_open_Click(object sender, EventArgs e)
        {
            // Only selects open (0) on the real-time form; setting this property is the whole of
            // the action here.
            realTimeForm.OpenOrSave = 0;
        }

        private void toolStripButton_save_Click(object sender, EventArgs e)
        {
            realTimeForm.OpenOrSave = 1;
        }

        /// <summary>
        /// 第一次使用时打开串口，窗口关闭时随组件释放
        /// </summary>
        private SerialPort meterPort()
        {
            // PortName is set only while the port is closed, so a later change of the setting has
            // no effect once it is open.
            if (!serialPort_meter.IsOpen)
            {
                serialPort_meter.PortName = Settings.Default.portName;
                serialPort_meter.Open();
            }
            return serialPort_meter;
        }

        /// <summary>
        /// 读一帧：AA 55 类型 00 长度 数据[长度] 校验和
        /// </summary>
        private byte[] readFrame()
        {
            byte[] frame = new byte[5];
            readBytes(frame, 0, 5);
            // frame[4] is the data length, so the total is 5 header bytes + length + 1 checksum;
            // for example, length 8 gives 14 bytes.
            Array.Resize(ref frame, frame[4] + 6);
            readBytes(frame, 5, frame.Length - 5);
            return frame;
        }

        private void readBytes(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                // Read may return fewer bytes than asked, so the loop repeats until count is met;
                // a wait longer than ReadTimeout throws TimeoutException.
                int n = serialPort_meter.Read(buffer, offset, count);
                offset += n;
                count -= n;
            }
        }

        private void showMeterError(Exception exp)
        {
            // A timeout means no reply at all, so it gets its own message; any other error shows
            // the port name with the exception text.
            if (exp is TimeoutException)
            {
                MessageBox.Show("The meter does not answer.");
            }
            else
            {
                MessageBox.Show("Serial port " + serialPort_meter.PortName + ": " + exp.Message);
            }
        }
    }
}
