/*
 * Runs a two-tab datalogger window. The Real-Time tab turns each device packet into a reading that
 * is drawn on a panel, added to a grid and a chart, and appended to a backup CSV. The
 * Download/Open tab fills a second grid and chart from downloaded records or from a saved .IMTR
 * file. Packets arrive through getbyteHex, which invalidates the panel so that
 * panel_showTemp_Paint does the decoding and recording. Downloaded rows (through downData) and
 * opened files (through a background thread) both pass through showDataThread and then
 * showGraphThread. Record lists begin with an "hsd" or "ssd" marker that selects °F or °C labels,
 * and the first-time flags decide when curves and labels are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using DT_170C.Properties;
using ZedGraph;
using DT_171H.Protocal;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using DT_171H.data;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace DT_171H
{
    public partial class RealTimeForm : Form
    {
        /// <summary>
        /// Progress dialog for the current open. Each open creates a new one, and OpenData's
        /// progress threads and the cancel handler act on the latest instance.
        /// </summary>
        downProcessForm downprocess;
        public static bool isOpenState = false;
        public static bool isFirstAddData = true;
        /// <summary>
        /// Unit mode taken from a record marker in showGraphThread: 0 after "hsd", 1 after "ssd".
        /// graph2_method1 reads it on the first opened record to label the Y axis and the Temp
        /// column as °F or °C.
        /// </summary>
        public int showDataState = 0;

        public double alarmLow = 0;
        public double alarmHigh = 0;

        /// <summary>
        /// Last packet handed in through getbyteHex. panel_showTemp_Paint decodes it and then sets
        /// it back to null.
        /// </summary>
        byte[] byteHex;

        public RealTimeForm()
        {
            // Only builds the controls; neither chart gets a curve until the first reading or
            // record arrives.
            InitializeComponent();
        }
        #region 获取Excel和保存文件
        /// <summary>
        /// 导出Excel
        /// </summary>
        public int OpenOrSave
        {
            // Write-only switch. 0 opens a meter file into the Download/Open tab, and 1 exports
            // the grid of whichever tab is selected. Any other value does nothing.
            set
            {
                //打开Excel
                if (value == 0)
                {
                    try
                    {
                        // Exceptions thrown on this thread while opening end in the catch below
                        // and show the fixed format message. Examples are a failed deserialize, or
                        // a root object that is not a ClassSerialize, which leaves cs2 null. Work
                        // done later on the background thread is outside this try.
                        OpenExcelData();
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show("Files format error!");
                    }
                }
                //保存文件
                else if (value == 1)
                {
                    //导出列表数据
                    if (tabControl_show.SelectedIndex == 0)
                    {
                        // The empty check is per tab. Saving from Real-Time looks only at
                        // dataGridView1, and saving from Download/Open looks only at
                        // dataGridView2.
                        if (dataGridView1.RowCount < 1)
                        {
                            MessageBox.Show("Data is not saved!");
                            return;
                        }
                        this.dataGridViewSaveToCSV(dataGridView1);
                    }
                    //导出历史数据
                    if (tabControl_show.SelectedIndex == 1)
                    {
                        if (dataGridView2.RowCount < 1)
                        {
                            MessageBox.Show("Data is not saved!");
                            return;
                        }
                        this.dataGridViewSaveToCSV(dataGridView2);
                    }
                }
            }
        }
        //打开Excel数据
        private void OpenExcelData()
        {
            // Despite the Excel wording, this reads a binary .IMTR file of the kind written by the
            // IMTR branch of dataGridViewSaveToCSV, with ClassSerializeBinder set as the
            // formatter's binder.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Open Meter Files";
            dlg.Filter = "Meter Files(*.IMTR) | *.IMTR|ALL Files(*.*) | *.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string file_name = dlg.FileName;
                // Handles a typed-in name that does not exist: the path is reported and the data
                // already loaded is left alone.
                if (!File.Exists(file_name))
                {
                    MessageBox.Show(string.Format("File {0} does not Exist", file_name));
                    return;
                }
                else
                { 
                    using (FileStream fs = new FileStream(file_name, FileMode.Open, FileAccess.Read))
                     {
                         BinaryFormatter formatter2 = new BinaryFormatter();
                         formatter2.Binder = new ClassSerializeBinder();
                         // The "as" cast gives null when the root object has another type. The
                         // DataContent access below then throws, and OpenOrSave shows the format
                         // error.
                         ClassSerialize cs2 = formatter2.Deserialize(fs) as ClassSerialize;
                         fs.Close();

                         List<string[]> dataList = cs2.DataContent;
                         // ItemSortIndex only sets the tab control's selected index, so 1 brings
                         // the Download/Open tab to the front.
                         ItemSortIndex = 1;
                         // The old download list, curves and grid rows are all emptied before
                         // replay, so the list, grid and chart hold only this file's records.
                         dataList_download.Clear();
                         resetDownload();
                         if (dataGridView2.Rows.Count > 0)
                         {
                             dataGridView2.Rows.Clear();
                         }
                         // isfirstOpen makes showDataThread store a marker from the file and makes
                         // graph2_method1 take the units from it; graph2_method1 clears the flag
                         // after that. isStopOpen is reset so an earlier cancel does not stop this
                         // run.
                         isfirstOpen = true;
                         isStopOpen = false;
                         downprocess = new downProcessForm();
                         downprocess.Owner = this;
                         downprocess.Text = "Opening...";
                         // Maximum equals the record count. showUIProcess_open closes the dialog
                         // when it receives index Maximum - 1, so 500 records close at index 499.
                         downprocess.progressBar1.Maximum = dataList.Count;
                         downprocess.Cancel_Process_Event += new EventHandler(downprocess_Cancel_Process_Event);
                         // The worker starts before ShowDialog. ShowDialog blocks here but keeps
                         // pumping messages, which lets OpenData's Invoke calls run on the UI
                         // thread while the dialog is up. IsBackground lets the process exit
                         // without waiting for the worker.
                         Thread thread = new Thread(new ParameterizedThreadStart(OpenData)) { IsBackground = true };
                         thread.Start(dataList);
                         downprocess.ShowDialog();
                     }
                    }
                }
            }

        /// <summary>
        /// 启动打开文件线程
        /// </summary>
        /// <param name="meterFile">桌面快捷方式路径</param>
        public void StartRunOpenFile(string meterFile)
        {
            // Same sequence as OpenExcelData, but for a path passed in. Any exception, whether a
            // missing file, a bad format or a null cs2, is shown with its own message.
            try
            {
                using (FileStream fs = new FileStream(meterFile, FileMode.Open, FileAccess.Read))
                {
                    BinaryFormatter formatter2 = new BinaryFormatter();
                    formatter2.Binder = new ClassSerializeBinder();
                    ClassSerialize cs2 = formatter2.Deserialize(fs) as ClassSerialize;
                    fs.Close();

                    List<string[]> dataList = cs2.DataContent;
                    ItemSortIndex = 1;
                    dataList_download.Clear();
                    resetDownload();
                    // Clears without first checking the row count; clearing an empty grid does
                    // nothing.
                    dataGridView2.Rows.Clear();
                    isfirstOpen = true;
                    isStopOpen = false;
                    downprocess = new downProcessForm();
                    downprocess.Owner = this;
                    downprocess.Text = "Opening...";
                    downprocess.progressBar1.Maximum = dataList.Count;
                    downprocess.Cancel_Process_Event += new EventHandler(downprocess_Cancel_Process_Event);
                    Thread thread = new Thread(new ParameterizedThreadStart(OpenData)) { IsBackground = true };
                    thread.Start(dataList);
                    downprocess.ShowDialog();
                }
            }
            catch(Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        /// <summary>
        /// Worker thread body. For each record it marshals showDataThread onto the grid's UI thread
        /// and then starts a progress update. It stops early once the dialog's cancel has set
        /// isStopOpen.
        /// </summary>
        void OpenData(object value)
        {
            List<string[]> mylist = value as List<string[]>;
            for (int i = 0; i < mylist.Count; i++)
            {
                // After a cancel, the records already processed stay in the list, grid and chart,
                // and UpdateGraphUI2 rescales and redraws them.
                if (isStopOpen)
                {
                    UpdateGraphUI2();
                    return;
                }
                //修改状态栏
                if (dataGridView2.InvokeRequired)
                {
                    // Invoke waits for the delegate to finish, so the shared loop variable i still
                    // holds this record's index when mylist[i] is read.
                    dataGridView2.Invoke
                        ((MethodInvoker)delegate
                        {
                            showDataThread(mylist[i]);
                        }   
                        );
                }
                else
                {
                    showDataThread(mylist[i]);
                }
                // Each record starts its own short background thread and passes it a copy of its
                // index as the start argument.
                int iNum = i;
                Thread thread = new Thread(new ParameterizedThreadStart(showUIProcess_open)) { IsBackground = true };
                thread.Start(iNum);
            }
        }
        /// <summary>
        /// Runs on its own thread. It sets the dialog's progress value and, for the last index,
        /// closes the dialog (which lets the opener's ShowDialog return) and redraws chart 2.
        /// </summary>
        void showUIProcess_open(object inum)
        {
            int iNum = (int)inum;
            try
            {
                if (downprocess.InvokeRequired)
                {
                    downprocess.Invoke((MethodInvoker)delegate
                    {
                         downprocess.processValue = iNum;
                        // Example: 3 records give Maximum 3, so index 2 closes the dialog and
                        // triggers the final redraw.
                        if (iNum == downprocess.progressBar1.Maximum - 1)
                        {
                            downprocess.Close();
                            UpdateGraphUI2();
                        }
                    }
                    );
                }
                else
                {
                    downprocess.processValue = iNum;
                    if (iNum == downprocess.progressBar1.Maximum - 1)
                    {
                        downprocess.Close();
                        UpdateGraphUI2();
                    }
                }
            }
            catch
            {
                // Exceptions here, such as touching a dialog that has already closed, are ignored
                // so the progress thread just ends.
                ;
            }
        }
        /// <summary>
        /// Raised by the progress dialog's cancel. OpenData checks the flag before each record.
        /// </summary>
        void downprocess_Cancel_Process_Event(object sender, EventArgs e)
        {
            isStopOpen = true;
        }
        void formatDataGrid()
        {
            dataGridView1.ColumnHeadersVisible = true;
            dataGridView1.Columns[0].Name = "Path Name";
            dataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
        }
        /// <summary>
        /// The selected tab: 0 is Real-Time and 1 is Download/Open. getbyteHex and the save code
        /// use it to decide which tab's data is in play.
        /// </summary>
        public int ItemSortIndex
        {
            get
            {
                return tabControl_show.SelectedIndex;
            }
            set
            {
                tabControl_show.SelectedIndex = value;
            }
        }
        /// <summary>
        /// Set by the cancel event on the UI thread and read by the OpenData worker. It is reset to
        /// false at the start of each open.
        /// </summary>
        private bool isStopOpen = false;
        /// <summary>
        /// 把数据表的数据导出到指定格式
        /// </summary>
        private void dataGridViewSaveToCSV(DataGridView dataGridView)
        {
            // An empty grid returns here, before any dialog opens.
            if (dataGridView.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("No data available!", "Zalvoto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            System.Windows.Forms.SaveFileDialog saveFileDialog = new SaveFileDialog();
            // FilterIndex counts from 1 in this dialog, so the IMTR entry is 1 and CSV is 2; the
            // check below relies on that.
            saveFileDialog.Filter = "Meter Files(*.IMTR) | *.IMTR|CSV Files (*.CSV)|*.CSV";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = null;
            saveFileDialog.Title = "Save path of the file to be exported";
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                /*将数据序列化保存*/
                if (saveFileDialog.FilterIndex == 1)
                {
                    // The IMTR branch saves the selected tab's backing record list rather than the
                    // grid passed in. The file therefore keeps the "hsd"/"ssd" marker and the
                    // fixed time format that opening needs.
                    List<string[]> ReadRealdataSave = new List<string[]>();
                    if ((tabControl_show.SelectedIndex == 0))
                    {
                        ReadRealdataSave = dataList_realtime;
                    }
                    else
                    {
                        ReadRealdataSave = dataList_download;
                    }
                    // With a null or empty list, nothing is written and the method returns without
                    // a message.
                    if (ReadRealdataSave != null &&ReadRealdataSave.Count>0)
                    {
                        isFileSave = true;
                        // The object from ClassSerialize.GetSingleton gets the list, its count and
                        // today's short date, and the whole object is then serialized to the
                        // chosen file.
                        ClassSerialize cs_write = ClassSerialize.GetSingleton();
                        cs_write.DataContent = ReadRealdataSave;
                        cs_write.DataNum = ReadRealdataSave.Count;
                        cs_write.DataTime = DateTime.Now.ToShortDateString();
                        using (FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create))
                        {
                            BinaryFormatter formatter = new BinaryFormatter();
                            formatter.Serialize(fs, cs_write);
                            fs.Close();
                        }
                    }
                    return;
                }
                
                System.IO.Stream myStream;
                myStream = saveFileDialog.OpenFile();
                // CSV branch: the grid's own rows are written as UTF-8 text, with column headers
                // on the first line.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.UTF8);
                string str = "";
                try
                {
                    // Headers are joined with commas, giving for example "Number,Temp(°C),Time".
                    for (int i = 0; i < dataGridView.ColumnCount; i++)
                    {
                        if (i > 0)
                        {
                            str += ",";
                        }
                        str += dataGridView.Columns[i].HeaderText;
                    }
                    str.Remove(str.Length - 1);

                    sw.WriteLine(str);
                    str = "";
                    // One line per grid row. Each cell is trimmed, a null cell becomes an empty
                    // field, and fields are separated by commas.
                    for (int j = 0; j < dataGridView.Rows.Count; j++)
                    {
                        str = "";
                        for (int k = 0; k < dataGridView.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                str += ",";
                            }

                            if (dataGridView.Rows[j].Cells[k].Value == null)
                            {
                                str = str + "";
                                continue;
                            }

                            string strvalue = dataGridView.Rows[j].Cells[k].Value.ToString().Trim();
                            // A comma inside a value is swapped for a full-width comma so it does
                            // not split the field; "1,5" is written as "1，5".
                            str += strvalue.Replace(",", "，");
                        }
                        str.Remove(str.Length - 1);
                        sw.WriteLine(str);
                    }
                    sw.Close();
                    myStream.Close();
                    // isFileSave is set and the path reported only after every row has been
                    // written.
                    isFileSave = true;
                    System.Windows.Forms.MessageBox.Show("Data has been exported to：" + saveFileDialog.FileName.ToString(), "Exporting Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message, "Exporting Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion
        /// <summary>
        /// Row limit for the Real-Time grid. It is read from settings here and again on every
        /// packet in getbyteHex, so a changed setting applies from the next reading.
        /// </summary>
        public int maxNum = Settings.Default.realtime_Max;
        #region 变量或属性
        /// <summary>
        /// isfirstRecode作用是区分第一个数据，主要是用来画新图形表示的
        /// </summary>
        public bool isfirstRecode = true;
        /// <summary>
        /// isfirstDownload作用是记录当前图形是否是第一次将绘制的图形数据加入到容器里
        /// </summary>
        public bool isfirstDownload = false;
        /// <summary>
        /// isDownload 是标志是否是从下载区绘图
        /// </summary>
        public bool isDownload = false;
        /// <summary>
        /// 通过variable区分图形控件第一次绘制图形
        /// </summary>
        public bool isfirstOpen = false;

        /// <summary>
        /// Set to true after a save in either format.
        /// </summary>
        public bool isFileSave = true;

        /// <summary>
        /// 文件路径
        /// </summary>
        public string autoSaveName = "Sample_Rate";
        /// <summary>
        /// Download/Open records in play order: a marker row first, then number, temperature text
        /// and time. ReUpdateGraphe replays this list, and the IMTR save writes it.
        /// </summary>
        public List<string[]> dataList_download = new List<string[]>();
        /// <summary>
        /// Real-Time records: a marker added with the first reading, then one
        /// number/temperature/time row per reading.
        /// </summary>
        public List<string[]> dataList_realtime = new List<string[]>();
        /// <summary>
        /// 记录当前采集页面的记录数
        /// </summary>
        private int recordNum = 0;
        /// <summary>
        /// Taken in the download branch of showDataThread so that one record's marker, grid row and
        /// list entry are added together.
        /// </summary>
        private object lockRect1 = new object();
        /// <summary>
        /// 泛型点集list，用于填充曲线点对的List2
        /// </summary>
        PointPairList tempList2 = new PointPairList();
        PointPairList humList2 = new PointPairList();

        /// <summary>
        /// Point lists for the alarm high and low curves that graph2_method2 adds when isShowAlarm
        /// is set; resets empty them with the others.
        /// </summary>
        PointPairList lowList2 = new PointPairList();
        PointPairList highList2 = new PointPairList();

        /// <summary>
        /// Cleared along with the other point lists in every reset of either chart.
        /// </summary>
        PointPairList aList = new PointPairList();
        PointPairList dewList = new PointPairList();
        /// <summary>
        /// 泛型点集list，用于填充曲线点对的List1
        /// </summary>
        PointPairList tempList1 = new PointPairList();
        /// <summary>
        /// Cleared together with tempList1 whenever the Real-Time data is cleared.
        /// </summary>
        PointPairList humList1 = new PointPairList();
        /// <summary>
        /// Read by graph2_method2 to decide whether the alarm high and low curves are added beside
        /// the temperature curve.
        /// </summary>
        public bool isShowAlarm = false;
        #endregion

        #region 历史数据下载后表格和图形显示操作
        public string getHexString
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        /// <summary>
        /// dt176监听数据事件的接口实现代码
        /// </summary>
        public byte[] getbyteHex
        {
            // Returns the packet still waiting to be painted, or null once the panel has consumed
            // it.
            get
            {
                return byteHex;
            }
            set
            {
                // Each packet refreshes the row limit from settings and is stored. The panel is
                // invalidated only while the Real-Time tab is selected; a packet that arrives on
                // the other tab waits until the next packet replaces it or a repaint uses it.
                maxNum = Settings.Default.realtime_Max;
                this.byteHex = value;
                if (0 == ItemSortIndex)
                {
                    panel_showTemp.Invalidate();
                }
                if (1 == ItemSortIndex)
                {
                }
            }
        }
        /// <summary>
        /// 历史数据回调函数
        /// </summary>
        public string[] downData
        {
            // Entry point for downloaded records: each array goes straight to showDataThread. That
            // method takes its download branch only while isDownload is true, and adds the unit
            // marker only while isfirstDownload is true.
            set
            {
                showDataThread(value);
            }
        }
        /// <summary>
        /// 下載復位，用於重新繪圖
        /// </summary>
        public void resetDownload()
        {
            // Empties every download point list and removes all curves and objects from chart 2.
            // The next graph2 call creates the curves again. Errors are ignored.
            try
            {
                tempList2.Clear();
                highList2.Clear();
                lowList2.Clear();
                humList2.Clear();
                aList.Clear();
                dewList.Clear();
                userControl_Chart2.zedGraphControl_chart.GraphPane.CurveList.Clear();
                userControl_Chart2.zedGraphControl_chart.GraphPane.GraphObjList.Clear();
                userControl_Chart2.zedGraphControl_chart.AxisChange();
                userControl_Chart2.zedGraphControl_chart.Refresh();
            }
            catch { ; }
        }
        /// <summary>
        /// 刷新曲线的显示范围为下载完成数据，与resetDownload()一起使用，恢复显示
        /// </summary>
        public void ReUpdateGraphe()
        {

            // Clears exactly as resetDownload does, then rebuilds chart 2 from dataList_download.
            try
            {
                tempList2.Clear();
                lowList2.Clear();
                highList2.Clear();
                humList2.Clear();
                aList.Clear();
                dewList.Clear();
                userControl_Chart2.zedGraphControl_chart.GraphPane.CurveList.Clear();
                userControl_Chart2.zedGraphControl_chart.GraphPane.GraphObjList.Clear();
                userControl_Chart2.zedGraphControl_chart.AxisChange();
                userControl_Chart2.zedGraphControl_chart.Refresh();
            }
            catch { }
            // Replaying through showGraphThread lets the marker row set the units and the "1" row
            // create the curves before the remaining rows are appended.
            for (int i = 0; i < dataList_download.Count; i++)
            {
                showGraphThread(dataList_download[i]);
            }
            // This final rescale is needed because UpdateGraph2 redraws only at multiples of 100
            // points. With 250 points, the last redraw would otherwise stop at 200.
            userControl_Chart2.zedGraphControl_chart.AxisChange();
            userControl_Chart2.zedGraphControl_chart.Refresh();
        }
        /// <summary>
        /// 用来区分下载和录制的图形
        /// </summary>
        /// <param name="value">有效解析历史数据</param>
        private void showDataThread(string[] value)
        {            
            // Download branch. graph2_method1 clears isDownload and isfirstDownload once it runs,
            // so later records take the second branch.
            if (isDownload)
            {
                lock (lockRect1)
                {
                    //是否第一次
                    if (isfirstDownload)
                    {
                        // The marker comes from the current unit setting: 0 gives "hsd", and any
                        // other value gives "ssd".
                        if (Settings.Default.temp_sort == 0)
                        {
                            dataList_download.Add(new string[1] { "hsd" });
                        }
                        else
                        {
                            dataList_download.Add(new string[1] { "ssd" });
                        }
                    }

                    try
                    {
                        // value[1] is the temperature text. The two sentinel readings are replaced
                        // with "OL" in the array itself, so the grid, the list and showGraphThread
                        // all see "OL". A failure here, such as an array with one element, skips
                        // the grid row, but the record is still stored.
                        string temp = value[1];
                        if (temp == "-300.0" || temp == "-508.0")
                        {
                            value[1] = "OL";
                        }
                        dataGridView2.Rows.Add(value);
                    }
                    catch
                    { ; }
                   
                    // Every record, including the one that triggered the marker, goes into the
                    // list inside the lock.
                    dataList_download.Add(value);
                }
            }
            else
            {
                // value[0] is either a marker ("hsd"/"ssd") or a record number.
                string logType2 = value[0];
                // While isfirstOpen is set, a marker chosen from value[0] is stored: "hsd" stays
                // "hsd", and anything else becomes "ssd".
                if (this.isfirstOpen)
                {                
                    if (logType2 == "hsd")
                    {
                        this.dataList_download.Add(new string[1] { "hsd" });
                    }
                    else
                    {
                        this.dataList_download.Add(new string[1] { "ssd" });
                    }
                }
                try
                {
                    // Marker rows get no grid row; every other row is shown with sentinel readings
                    // replaced by "OL".
                    if (logType2 == "ssd" || logType2 == "hsd")
                    {
                    }
                    else
                    {
                        string temp = value[1];
                        if (temp == "-300.0" || temp == "-508.0")
                        {
                            value[1] = "OL";
                        }
                        dataGridView2.Rows.Add(value);
                    }
                }
                catch { }
                this.dataList_download.Add(value);
            }
            // Every record, marker or data, goes on to the chart.
            showGraphThread(value);
        }
        /// <summary>
        /// Sends each record to chart 2. A marker sets showDataState and prepares the axes. Number
        /// "1" starts the curves through graph2, and any other number appends a point through
        /// UpdateGraph2.
        /// </summary>
        private void showGraphThread(Object svalue)
        {
            string[] value = (string[])svalue;
            string logType = value[0];
            if (logType == "hsd")
            {
                showDataState = 0;
                graph2_method1(userControl_Chart2);
                return;
            }
            else if (logType == "ssd")
            {
                showDataState = 1;
                graph2_method1(userControl_Chart2);
            }            
            else if (value[0] == "1")
            {
                // "OL" cannot be parsed as a number, so it is plotted as -508 or -300 depending on
                // the unit setting.
                if (value[1] == "OL")
                {
                    //中断溢出，获取恢复的方式
                    if (Settings.Default.temp_sort == 0)
                    {
                        graph2(userControl_Chart2, -508, value[2]);
                    }
                    else
                    {
                        graph2(userControl_Chart2, -300, value[2]);
                    }
                }
                else
                {
                    graph2(userControl_Chart2, Convert.ToDouble(value[1]), value[2]);
                }
            }
            else
            {
                // Later rows append to the existing curve; "OL" is again mapped to a number chosen
                // by the unit setting.
                if (value[1] == "OL")
                {
                    //过量程
                    if (Settings.Default.temp_sort == 0)
                    {
                        UpdateGraph2(userControl_Chart2, "-508.0", value[2]);
                    }
                    else
                    {
                        UpdateGraph2(userControl_Chart2, "-300.0", value[2]);
                    }
                }
                else
                {
                    UpdateGraph2(userControl_Chart2, value[1], value[2]);
                }
            }
        }
        #endregion
       
        void RealTimeForm_Load(object sender, EventArgs e)
        {
            // Turns off, for the whole application, the exception WinForms throws when a control
            // is touched from a thread other than its own.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.WindowState = FormWindowState.Maximized;
            userControl_Chart1.isChecked = true;
            userControl_Chart2.isChecked = true;
        }
        /// <summary>
        /// 绘制数据表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_showTemp_Paint(object sender, PaintEventArgs e)
        {
            // Paint handler that records readings. A 4-pixel frame is drawn inset by 2 pixels,
            // then the stored packet is decoded only when dt171protocal.hexStringIsCorrectRealData
            // accepts it.
            Pen blackPen = new Pen(Brushes.DarkGray, 4);
            blackPen.DashStyle = DashStyle.Solid;
            e.Graphics.DrawRectangle(blackPen, e.ClipRectangle.X + 2, e.ClipRectangle.Y + 2, e.ClipRectangle.Width - 4, e.ClipRectangle.Height - 4);
            if (dt171protocal.hexStringIsCorrectRealData(byteHex))
            {
                // Once the grid holds maxNum rows, no more readings are added and a notice is
                // drawn instead. With a limit of 1000, the 1001st packet is not recorded.
                if (dataGridView1.Rows.Count == maxNum)
                {
                    e.Graphics.DrawString("Record data is already the maximum",
                        new Font("Arial", 12, FontStyle.Bold), Brushes.Gray, new PointF(11, 96));
                    return;
                }
                // Bytes 5 and 6 give the raw value, which is cast to short and divided by 10 to
                // one decimal. A raw value of 253 gives "25.3", and -15 gives "-1.5".
                float rt1 = dt171protocal.getRealDataTemp(byteHex[5], byteHex[6]);
                short rt = (short)rt1;
                string realTemp = (rt / 10f).ToString("f1");
                // These two formatted values are drawn as a red "OL" and are not recorded.
                if (realTemp == "6253.6" || realTemp == "-300.0")
                {
                    e.Graphics.DrawString("OL",
                   new Font("Arial", 48, FontStyle.Bold), Brushes.Red, new PointF(40, 66));
                    return;
                }
                //绘出温度显示
                float trealTemp = float.Parse(realTemp);               
                int sort = Settings.Default.temp_sort;
                if (sort == 0)
                {
                    // For unit setting 0, the Celsius text is converted: 25.3 * 1.8 + 32 = 77.54,
                    // which is shown and stored as "77.5". The grid's Temp header follows the
                    // unit.
                    realTemp = (trealTemp * 1.8f + 32f).ToString("f1");
                    e.Graphics.DrawString(realTemp,
                        new Font("Arial", 44, FontStyle.Bold), Brushes.Black, new PointF(20, 66));
                    e.Graphics.DrawString("°F",
                   new Font("Arial", 20, FontStyle.Bold), Brushes.Green, new PointF(240, 92));
                    dataGridView1.Columns["dataGridViewTextBoxColumn2"].HeaderText = "Temp(°F)";
                }
                else
                {
                    e.Graphics.DrawString(realTemp,
                        new Font("Arial", 44, FontStyle.Bold), Brushes.Black, new PointF(20, 66));
                    e.Graphics.DrawString("°C",
                   new Font("Arial", 20, FontStyle.Bold), Brushes.Green, new PointF(240, 92));
                    dataGridView1.Columns["dataGridViewTextBoxColumn2"].HeaderText = "Temp(°C)";
                }
                // The grid shows the culture's default date text. The stored list and the backup
                // file use the fixed MM/dd/yyyy HH:mm:ss pattern that UpdateGraph2 and graph2
                // parse when a saved file is reopened.
                string time = DateTime.Now.ToString();//表格显示的时间格式，开始时间
                // recordNum is incremented before use, so numbering starts at 1 after a clear.
                dataGridView1.Rows.Add((++recordNum).ToString(), realTemp, time);
                // On the first reading after start or a clear, chart 1 is set up with its curve
                // and the unit marker is written ahead of the first data row.
                if (isfirstRecode)//第一次添加时，开启曲线图
                {
                    isfirstRecode = false;
                    graph1(userControl_Chart1, float.Parse(realTemp), new XDate(DateTime.Now.AddSeconds(-1)));
                    if (sort == 0)
                    {
                        dataList_realtime.Add(new string[1] { "hsd" });
                    }
                    else if (sort == 1)
                    {
                        dataList_realtime.Add(new string[1] { "ssd" });
                    }
                }
                dataList_realtime.Add(new string[] { recordNum + "", realTemp, DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") });

                UpdateGraph1(userControl_Chart1, realTemp, "Time");

                //将普通记录表数据写入一个临时备份文件中
                try
                {
                    // Appends a line "n,temp,time" to RecordData\<autoSaveName>.csv under the
                    // startup folder. Failures such as a missing folder are ignored, and the
                    // reading stays recorded.
                    string log = recordNum + "," + realTemp + "," + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "\r\n";
                    File.AppendAllText(Application.StartupPath + "\\RecordData\\" + autoSaveName + ".csv", log);
                }
                catch { }
            }
            else
            {
                e.Graphics.DrawString("Click the Real-time button start record",
                        new Font("Arial", 12, FontStyle.Bold), Brushes.Gray, new PointF(11, 96));
            }
            // Consumes the packet so a later repaint of the panel does not record the same reading
            // twice.
            byteHex = null;            
         }    
        /// <summary>
        /// 动态更新实时温度
        /// </summary>
        /// <param name="temp"></param>
        private void UpdateGraph1(Chart.UserControl_Chart userChart, string temp, string datetime)
        {
            //获取横轴坐标
            double x = new XDate(DateTime.Now);
            // The X value is the current time; y comes from text that has already passed the "OL"
            // check.
            double y = double.Parse(temp);
            tempList1.Add(x, y);
            {
                try
                {
                    // BeginInvoke only queues the work, so the title change and the following
                    // rescale and redraw run later, in that order, on the UI thread.
                    if (userChart.InvokeRequired)
                    {
                        userChart.BeginInvoke
                            (
                            (MethodInvoker)delegate
                            {
                                userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = "Time";
                            }
                            );
                    }
                    else
                    {
                        userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = "Time";
                    }
                }
                catch
                { ; }
                try
                {
                    if (userChart.InvokeRequired)
                    {
                        userChart.BeginInvoke
                            (
                            (MethodInvoker)delegate
                            {
                                userChart.zedGraphControl_chart.AxisChange();
                                userChart.zedGraphControl_chart.Refresh();
                            }
                            );
                    }
                    else
                    {
                        userChart.zedGraphControl_chart.AxisChange();
                        userChart.zedGraphControl_chart.Refresh();
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// 实时图形添加
        /// </summary>
        /// <param name="userChart"></param>
        /// <param name="temp"></param>
        /// <param name="datetime"></param>
        private void UpdateGraph2(Chart.UserControl_Chart userChart, string temp, string datetime)
        {
            // Appends one point to chart 2's temperature curve at the record's own time, redrawing
            // only every 100th point.
            double x;
            try
            {
                if (userChart.InvokeRequired)
                {
                    userChart.BeginInvoke
                        (
                        (MethodInvoker)delegate
                        {
                            userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = "Time";
                        }
                        );
                }
                else
                {
                    userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = "Time";

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
#region datetime format
            try
            {
                // Parses with the fixed pattern first. If that throws, Convert.ToDateTime tries
                // again with a format whose ShortDatePattern is set to the same pattern, and a
                // string that neither accepts throws out of this method.
                DateTime timetemp = DateTime.ParseExact(datetime, "MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
                x = new XDate(timetemp);
            }
            catch 
            {
                DateTimeFormatInfo timeFormat = new System.Globalization.DateTimeFormatInfo();
                timeFormat.ShortDatePattern = "MM/dd/yyyy HH:mm:ss";
                DateTime timetemp = Convert.ToDateTime(datetime, timeFormat);
                x = new XDate(timetemp);
            }
#endregion
            // "OL" never reaches this parse, because showGraphThread has already replaced it with
            // a number.
            double y = double.Parse(temp);
            if (isShowAlarm)
            {
                #region 报警功能实现
                tempList2.Add(x, y);
                #endregion
            }
            else
            {
                tempList2.Add(x, y);
            }            
            // The chart redraws only when the count reaches 100, 200 and so on. UpdateGraphUI2 or
            // ReUpdateGraphe rescales after the last record to show the rest.
            if ((tempList2.Count % 100) != 0)
            {
                return;
            }
            {                
                try
                {
                    if (userChart.InvokeRequired)
                    {
                        userChart.BeginInvoke
                            (
                            (MethodInvoker)delegate
                            {
                                userChart.zedGraphControl_chart.AxisChange();
                                userChart.zedGraphControl_chart.Refresh();
                            }
                            );
                    }
                    else
                    {
                        userChart.zedGraphControl_chart.AxisChange();
                        userChart.zedGraphControl_chart.Refresh();
                    }
                }
                catch { ; }
               
            }            
        }
        public void UpdateGraphUI2()
        {
            try
            {
                // Does nothing before chart 2 has a window handle, since BeginInvoke needs one.
                // Off the UI thread it also restores Y auto-scaling before rescaling; on the UI
                // thread it only rescales and redraws.
                if (userControl_Chart2.IsHandleCreated)
                    if (userControl_Chart2.InvokeRequired)
                    {
                        userControl_Chart2.BeginInvoke
                            (
                            (MethodInvoker)delegate
                            {
                                userControl_Chart2.zedGraphControl_chart.GraphPane.YAxis.Scale.MaxAuto = true;
                                userControl_Chart2.zedGraphControl_chart.GraphPane.YAxis.Scale.MinAuto = true;
                                userControl_Chart2.zedGraphControl_chart.AxisChange();
                                userControl_Chart2.zedGraphControl_chart.Refresh();
                            }
                            );
                    }
                    else
                    {
                        userControl_Chart2.zedGraphControl_chart.AxisChange();
                        userControl_Chart2.zedGraphControl_chart.Refresh();
                    }
            }
            catch
            {
                ;
            }
        }
        private void RealTimeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// 初始化曲线
        /// </summary>
        /// <param name="userChart"></param>
        private void graph1(Chart.UserControl_Chart userChart, float start_temp, double time)
        {            
            // Two BeginInvoke calls run in queue order, so the axes are always set up before the
            // curve is added.
            if (userChart.InvokeRequired)
            {
                userChart.BeginInvoke
                    (
                    (MethodInvoker)delegate
                    {
                        graph1_method1(userChart);
                    }
                    );
            }
            else
            {
                graph1_method1(userChart);
            }
            if (userChart.InvokeRequired)
            {
                userChart.BeginInvoke
                    (
                    (MethodInvoker)delegate
                    {
                        graph_method2(userChart);
                    }
                    );
            }
            else
            {
                graph_method2(userChart);
            }
        }
        void graph_method2(Chart.UserControl_Chart userChart)
        {
            // The custom symbol is a small ellipse centered on each point.
            GraphicsPath myPath = new GraphicsPath();
            myPath.AddEllipse(-0.15f, -0.15f, 0.30f, 0.30f);
            // This curve is built on tempList1, the list UpdateGraph1 appends to before each
            // redraw.
            LineItem myCurve_Temperature = userChart.zedGraphControl_chart.GraphPane.AddCurve("Temperature", tempList1, Color.Red, SymbolType.Circle);
            myCurve_Temperature.Symbol.Fill = new Fill(Color.Red);
            myCurve_Temperature.Color = Color.Red;
            myCurve_Temperature.Symbol.Type = SymbolType.UserDefined;
            myCurve_Temperature.Symbol.UserSymbol = myPath;
            //设置网格线
            userChart.zedGraphControl_chart.GraphPane.XAxis.MajorGrid.IsVisible = true; //设置网格线
            // Chart 1 also shows the right-hand Y axis; graph2_method2 does not set this for chart
            // 2.
            userChart.zedGraphControl_chart.GraphPane.Y2Axis.IsVisible = true;
            userChart.zedGraphControl_chart.GraphPane.Fill.IsScaled = true;
            userChart.zedGraphControl_chart.GraphPane.Chart.Fill = new Fill(Color.White, Color.White, 45f);

            userChart.zedGraphControl_chart.AxisChange();
            userChart.zedGraphControl_chart.Refresh();
        }
        void graph1_method1(Chart.UserControl_Chart userChart)
        {
            // Sets titles, units from the current setting, auto-scaling and grids on chart 1, and
            // hides its vertical scroll bar.
            userChart.zedGraphControl_chart.GraphPane.Title.Text = "Datalogger Graph";
            //X和Y
            userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = "Time (s)";

            if (Settings.Default.temp_sort == 0)
            {
                userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°F)";
            }
            else
            {
                userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°C)";
            }
            // DateAsOrdinal spaces points evenly by position and labels them with their dates, so
            // gaps in time do not stretch the axis.
            userChart.zedGraphControl_chart.GraphPane.XAxis.Type = AxisType.DateAsOrdinal;
            userChart.zedGraphControl_chart.GraphPane.XAxis.Scale.MaxAuto = true;
            userChart.zedGraphControl_chart.GraphPane.YAxis.Scale.MaxAuto = true;
            userChart.zedGraphControl_chart.GraphPane.YAxis.Scale.MinAuto = true;
            userChart.zedGraphControl_chart.GraphPane.XAxis.MajorGrid.IsVisible = true; //设置网格线
            userChart.zedGraphControl_chart.GraphPane.YAxis.MajorGrid.IsVisible = true; //设置网格线
            userChart.zedGraphControl_chart.IsShowVScrollBar = false;
        }
        /// <summary>
        /// Starts a run on chart 2: it prepares the axes, adds the first point at its parsed time
        /// and then creates the curves.
        /// </summary>
        private void graph2(Chart.UserControl_Chart userChart, double start_temp, string time)
        {
            double x;
            if (userChart.InvokeRequired)
            {
                userChart.BeginInvoke
                    (
                    (MethodInvoker)delegate
                    {
                        graph2_method1(userChart);
                    }
                    );
            }
            else
            {
                graph2_method1(userChart);
            }
            #region datetime format
            try
            {
                DateTime timetemp = DateTime.ParseExact(time, "MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
                x = new XDate(timetemp);
            }
            catch
            {
                DateTimeFormatInfo timeFormat = new System.Globalization.DateTimeFormatInfo();
                timeFormat.ShortDatePattern = "MM/dd/yyyy HH:mm:ss";
                DateTime timetemp = Convert.ToDateTime(time, timeFormat);
                x = new XDate(timetemp);
            }
#endregion
            //添加空白曲线数据点,方便不连续显示
            for (int i = 0; i < 1; i++)
            {
                // The loop body runs once, adding the run's first point with start_temp as its Y
                // value.
                tempList2.Add(x,  start_temp);
            }
            // Queued after graph2_method1 when off the UI thread, so setup still comes before
            // curve creation.
            if (userChart.InvokeRequired)
            {
                userChart.BeginInvoke
                    (
                    (MethodInvoker)delegate
                    {
                        graph2_method2(userChart);
                    }
                    );
            }
            else
            {
                graph2_method2(userChart);
            }
        }
         void graph2_method2(Chart.UserControl_Chart userChart)
        {
            
            GraphicsPath myPath = new GraphicsPath();
            myPath.AddEllipse(-0.15f, -0.15f, 0.30f, 0.30f);

            // With alarms shown, orange high and blue low curves are added next to the red
            // temperature curve, all using the same ellipse symbol.
            if (isShowAlarm)
            {
                //初始化高报警和低报警曲线图
               LineItem myCurve_Temperature = userChart.zedGraphControl_chart.GraphPane.AddCurve("Temperature", tempList2, Color.Red, SymbolType.Circle);
                myCurve_Temperature.Symbol.Fill = new Fill(Color.Red);
                myCurve_Temperature.Color = Color.Red;

                myCurve_Temperature.Symbol.Type = SymbolType.UserDefined;
                myCurve_Temperature.Symbol.UserSymbol = myPath;

                LineItem myCurve_AlarmHigh = userChart.zedGraphControl_chart.GraphPane.AddCurve("TemperatureAlarmHigh", highList2, Color.Blue, SymbolType.UserDefined);
                myCurve_AlarmHigh.Symbol.Fill = new Fill(Color.Orange);
                myCurve_AlarmHigh.Color = Color.Orange;
                myCurve_AlarmHigh.Symbol.Type = SymbolType.UserDefined;
                myCurve_AlarmHigh.Symbol.UserSymbol = myPath;

                LineItem myCurve_AlarmLow = userChart.zedGraphControl_chart.GraphPane.AddCurve("TemperatureAlarmLow", lowList2, Color.Blue, SymbolType.UserDefined);
                myCurve_AlarmLow.Symbol.Fill = new Fill(Color.Blue);
                myCurve_AlarmLow.Color = Color.Blue;
                myCurve_AlarmLow.Symbol.Type = SymbolType.UserDefined;
                myCurve_AlarmLow.Symbol.UserSymbol = myPath;
            }
            else
            {
                LineItem myCurve_Temperature = userChart.zedGraphControl_chart.GraphPane.AddCurve("Temperature", tempList2, Color.Red, SymbolType.Circle);
                myCurve_Temperature.Symbol.Fill = new Fill(Color.Red);
                myCurve_Temperature.Color = Color.Red;

                myCurve_Temperature.Symbol.Type = SymbolType.UserDefined;
                myCurve_Temperature.Symbol.UserSymbol = myPath;
            }
            //设置网格线
            userChart.zedGraphControl_chart.GraphPane.XAxis.MajorGrid.IsVisible = true; //设置网格线
            userChart.zedGraphControl_chart.GraphPane.Fill.IsScaled = true;
            userChart.zedGraphControl_chart.GraphPane.Chart.Fill = new Fill(Color.White, Color.White, 45f);
            Console.WriteLine("jdoe ---  debug 1");
            // Both X limits are left to auto-scale so the new curves fit when AxisChange
            // recalculates the axes.
            userChart.zedGraphControl_chart.GraphPane.XAxis.Scale.MaxAuto = true;
            userChart.zedGraphControl_chart.GraphPane.XAxis.Scale.MinAuto = true;
            userChart.zedGraphControl_chart.AxisChange();
            userChart.zedGraphControl_chart.Refresh();

        }
         void graph2_method1(Chart.UserControl_Chart userChart)
        {
            // ZoomOutAll undoes any user zoom before the axes are set up again.
            userChart.zedGraphControl_chart.ZoomOutAll(userChart.zedGraphControl_chart.GraphPane);
            userChart.zedGraphControl_chart.GraphPane.Title.Text = "Datalogger Graph";
            //X和Y
            userChart.zedGraphControl_chart.GraphPane.XAxis.Title.Text = "Time (s)";

            // For an opened file, units come from the file's marker through showDataState; for a
            // download, they come from the current setting. Each flag is cleared after use, and
            // clearing isDownload sends later records to showDataThread's second branch.
            if (isfirstOpen)
            {
                if (showDataState == 0)
                {
                    userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°F)";
                    this.dataGridView2.Columns["Column2"].HeaderText = "Temp(°F)";
                }
                else
                {
                    userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°C)";
                    this.dataGridView2.Columns["Column2"].HeaderText = "Temp(°C)";
                }
                isfirstOpen = false;
            }
            if (isfirstDownload)
            {
                if (Settings.Default.temp_sort == 0)
                {
                    userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°F)";
                    this.dataGridView2.Columns["Column2"].HeaderText = "Temp(°F)";
                }
                else
                {
                    userChart.zedGraphControl_chart.GraphPane.YAxis.Title.Text = "Temperature (°C)";
                    this.dataGridView2.Columns["Column2"].HeaderText = "Temp(°C)";
                }
                isfirstDownload = false;
                isDownload = false;
            }
            userChart.zedGraphControl_chart.GraphPane.XAxis.Type = AxisType.DateAsOrdinal;
            userChart.zedGraphControl_chart.GraphPane.XAxis.Scale.MaxAuto = true;
            userChart.zedGraphControl_chart.GraphPane.YAxis.Scale.MaxAuto = true;
            userChart.zedGraphControl_chart.GraphPane.YAxis.Scale.MinAuto = true;
            userChart.zedGraphControl_chart.GraphPane.XAxis.MajorGrid.IsVisible = true; //设置网格线
            userChart.zedGraphControl_chart.GraphPane.YAxis.MajorGrid.IsVisible = true; //设置网格线
            userChart.zedGraphControl_chart.IsShowVScrollBar = false;

            userChart.zedGraphControl_chart.AxisChange();
        }
        /// <summary>
        /// The first time the Download/Open tab is selected, chart 2's isChecked is set;
        /// isFirstSelectIndex stops this from repeating.
        /// </summary>
        private void tabControl_show_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (1 == tabControl_show.SelectedIndex)
            {
                if (isFirstSelectIndex)
                {
                    this.userControl_Chart2.isChecked = true;
                    isFirstSelectIndex = false;
                }
            }
        }
        /// <summary>
        /// True until the Download/Open tab has been selected once.
        /// </summary>
        bool isFirstSelectIndex = true;
        private void tabControl_show_TabIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_show.SelectedIndex == 1)
            {
            }
        }
        //清除所有已经绘制图标和相关数据
        public void clearChartAndList()
        {
            // Public reset of the Real-Time tab. Rows, records, curves and point lists are
            // emptied, and isfirstRecode and recordNum are reset so the next reading rebuilds the
            // curve and is numbered 1.
            dataGridView1.Rows.Clear();
            dataList_realtime.Clear();

            userControl_Chart1.zedGraphControl_chart.GraphPane.CurveList.Clear();
            userControl_Chart1.zedGraphControl_chart.GraphPane.GraphObjList.Clear();
            userControl_Chart1.zedGraphControl_chart.AxisChange();
            userControl_Chart1.zedGraphControl_chart.Refresh();

            humList1.Clear();
            tempList1.Clear();
            aList.Clear();
            dewList.Clear();

            this.isfirstRecode = true;
            recordNum = 0;
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same reset as clearChartAndList, run from the grid's Clear menu item (Delete key)
            // only after the user answers Yes. Errors are ignored.
            if(DialogResult.Yes == MessageBox.Show("Do you deleted  the recode data?","delete recode",MessageBoxButtons.YesNo,MessageBoxIcon.Question))
            try
            {
                dataGridView1.Rows.Clear();
                dataList_realtime.Clear();
                userControl_Chart1.zedGraphControl_chart.GraphPane.CurveList.Clear();
                userControl_Chart1.zedGraphControl_chart.GraphPane.GraphObjList.Clear();
                userControl_Chart1.zedGraphControl_chart.AxisChange();
                userControl_Chart1.zedGraphControl_chart.Refresh();

                humList1.Clear();
                tempList1.Clear();
                aList.Clear();
                dewList.Clear();

                this.isfirstRecode = true;
                recordNum = 0;
            }
            catch
            { ; }
        }
    }
}
