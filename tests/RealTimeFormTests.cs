/*
 * These xUnit tests show a real MainForm and set RealTimeForm.getbyteHex to a byte frame. They
 * then pump window messages until the grid reaches the expected row count, and check cell text and
 * headers. The helpers build those frames and the .IMTR input files. Tests briefly change the
 * shared Settings.Default values temp_sort and realtime_Max and restore them in finally blocks.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DT_170C.Properties;
using DT_171H;
using DT_171H.data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Datalogger.Tests
{
    public class RealTimeFormTests
    {
        /// <summary>Lets the window's messages (paints, Shown, invokes) run until the condition holds.</summary>
        internal static void Pump(Func<bool> until, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // The loop ends on the condition or the deadline and never throws. A timeout surfaces
            // only in the later assertions. With a condition of false it just waits the full time
            // so a frame that should add nothing still gets processed.
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        internal static byte[] ReadingFrame(short tenths)
        {
            // The value is written high byte first and truncated to bytes: 215 gives 0x00 0xD7,
            // and -32 gives 0xFF 0xE0.
            byte[] frame = { 0xAA, 0x55, 0x01, 0x00, 0x02, (byte)(tenths >> 8), (byte)tenths, 0 };
            for (int i = 0; i < 7; i++)
            {
                // The last byte is the sum of the first seven, wrapping modulo 256 because byte
                // addition is unchecked in a compound assignment.
                frame[7] += frame[i];
            }
            return frame;
        }

        /// <summary>Writes a .IMTR file as the program's Save does.</summary>
        internal static string WriteImtr(string name, params string[][] records)
        {
            // FileMode.Create overwrites any file of the same name left by an earlier run.
            string path = Path.Combine(Path.GetTempPath(), name);
            var content = new ClassSerialize();
            content.DataContent = new System.Collections.Generic.List<string[]>(records);
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                new BinaryFormatter().Serialize(fs, content);
            }
            return path;
        }

        static string[] Row(DataGridView grid, int index)
        {
            DataGridViewRow row = grid.Rows[index];
            // The casts assume each of the first three cells holds a string.
            return new[] { (string)row.Cells[0].Value, (string)row.Cells[1].Value, (string)row.Cells[2].Value };
        }

        [Fact]
        public void ReadingFramesAddRowsInTheUnitOfTempSort()
        {
            using (var main = new MainForm(new string[0]))
            {
                main.Show();
                RealTimeForm form = main.realTimeForm;
                DataGridView table = form.dataGridView1;
                form.getbyteHex = ReadingFrame(215);
                Pump(() => table.Rows.Count == 1);
                form.getbyteHex = ReadingFrame(-32);
                Pump(() => table.Rows.Count == 2);
                // With temp_sort 0 the same 215 tenths, 21.5 degrees, is expected as 70.7, since
                // 21.5 × 1.8 + 32 = 70.7.
                Settings.Default["temp_sort"] = 0;
                try
                {
                    form.getbyteHex = ReadingFrame(215);
                    Pump(() => table.Rows.Count == 3);
                }
                finally
                {
                    Settings.Default["temp_sort"] = 1;
                }
                Assert.Equal(new[] { "1", "21.5" }, new[] { Row(table, 0)[0], Row(table, 0)[1] });
                Assert.Equal("-3.2", Row(table, 1)[1]);
                Assert.Equal("70.7", Row(table, 2)[1]);
                Assert.Equal("Temp(°F)", table.Columns[1].HeaderText);
            }
        }

        [Fact]
        public void OverRangeOrBadFramesOrAFullTableAddNoRow()
        {
            using (var main = new MainForm(new string[0]))
            {
                main.Show();
                RealTimeForm form = main.realTimeForm;
                byte[] wrongSum = ReadingFrame(215);
                // Bumping the stored sum by one makes the checksum disagree with the bytes it
                // covers.
                wrongSum[7]++;
                byte[] truncated = new byte[7];
                // Dropping the checksum byte leaves a seven-byte frame.
                Array.Copy(ReadingFrame(215), truncated, 7);
                // -3000 tenths is -300.0, which the test expects to be rejected as out of range.
                foreach (byte[] frame in new[] { ReadingFrame(-3000), wrongSum, truncated })
                {
                    form.getbyteHex = frame;
                    Pump(() => false, 300);
                }
                form.getbyteHex = ReadingFrame(100);
                Pump(() => form.dataGridView1.Rows.Count > 0);
                // A limit of 1 with one row already present means the 200-tenths frame must not be
                // added.
                Settings.Default["realtime_Max"] = 1;
                try
                {
                    form.getbyteHex = ReadingFrame(200);
                    Pump(() => false, 300);
                }
                finally
                {
                    Settings.Default["realtime_Max"] = 10000;
                }
                Assert.Equal(1, form.dataGridView1.Rows.Count);
                Assert.Equal("10.0", Row(form.dataGridView1, 0)[1]);
            }
        }

        [Fact]
        public void FileGivenAsFirstArgumentOpensWithItsRecordsAndUnit()
        {
            // Three records go in, but the test expects only two grid rows. Those two rows are the
            // second and third records, and "OL" is kept as text.
            string path = WriteImtr("opened-by-path.IMTR", new[] { "hsd" },
                new[] { "1", "70.7", "12/01/2026 08:00:00" }, new[] { "2", "OL", "12/01/2026 08:01:00" });
            using (var main = new MainForm(new[] { path }))
            {
                main.Show();
                RealTimeForm form = main.realTimeForm;
                Assert.Same(main, form.MdiParent);
                Pump(() => form.dataGridView2.Rows.Count == 2);
                Assert.Equal(1, form.ItemSortIndex);
                Assert.Equal(new[] { "2", "OL", "12/01/2026 08:01:00" }, Row(form.dataGridView2, 1));
                Assert.Equal("Temp(°F)", form.dataGridView2.Columns[1].HeaderText);
                Assert.Equal("Temperature (°F)", form.userControl_Chart2.zedGraphControl_chart.GraphPane.YAxis.Title.Text);
            }
        }
    }
}
