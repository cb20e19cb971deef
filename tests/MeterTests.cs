/*
 * Runs the meter program behind a pseudo-terminal made by socat and points the port setting at it,
 * so MainForm talks to it as to a meter. Its CSV holds four records, the third being OL.
 * IClassFixture builds one such meter for all the tests in MeterTests and kills it afterwards. The
 * tests check the timer-driven readings and a download.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using DT_170C.Properties;
using DT_171H;
using Xunit;

namespace Datalogger.Tests
{
    /// <summary>The meter stand-in (stubs/meter) on a pseudo-terminal of socat's, as stubs/start.sh joins them.</summary>
    public class MeterStandIn : IDisposable
    {
        readonly Process socat;

        public MeterStandIn()
        {
            // A fresh directory per fixture, so the link and CSV of another run cannot interfere.
            string dir = Path.Combine(Path.GetTempPath(), "meter-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string csv = Path.Combine(dir, "records.csv");
            File.WriteAllLines(csv, new[] { "12/01/2026 08:00:00,21.5", "12/01/2026 08:01:00,-3.2",
                "12/01/2026 08:02:00,OL", "12/01/2026 08:03:00,23.4" });
            string link = Path.Combine(dir, "meter");
            string meter = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Meter.exe");
            // raw and echo=0 keep the terminal from altering bytes or sending commands back into
            // the program's reads.
            socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + link + ",raw,echo=0 \"EXEC:mono " + meter + " " + csv + "\"")
            {
                UseShellExecute = false
            });
            // socat creates the link only once the pseudo-terminal exists, so its appearance is
            // awaited.
            RealTimeFormTests.Pump(() => File.Exists(link));
            // Set through the indexer because the portName property has no setter; meterPort reads
            // it when it opens the port.
            Settings.Default["portName"] = link;
            // Fails here, not in a MessageBox, where stubs/ptyfix.so is not preloaded.
            using (var port = new SerialPort(link))
            {
                // Opening once here makes a port failure show in the fixture.
                port.Open();
            }
        }

        public void Dispose()
        {
            socat.Kill();
        }
    }

    public class MeterTests : IClassFixture<MeterStandIn>
    {
        static string[] Temperatures(DataGridView grid)
        {
            var temps = new string[grid.Rows.Count];
            for (int i = 0; i < temps.Length; i++)
            {
                temps[i] = (string)grid.Rows[i].Cells[1].Value;
            }
            return temps;
        }

        [Fact]
        public void RealTimeShowsAReadingEverySecondUntilClickedAgain()
        {
            using (var main = new MainForm(new string[0]))
            {
                main.Show();
                DataGridView table = main.realTimeForm.dataGridView1;
                main.toolStripButton_realtime.PerformClick();
                // One reading per 1000 ms tick; up to ten seconds are allowed for three rows.
                RealTimeFormTests.Pump(() => table.Rows.Count == 3, 10000);
                main.toolStripButton_realtime.PerformClick();
                // A condition that is never true simply pumps messages for 1.5 s, longer than one
                // tick, so a row added after stopping would show.
                RealTimeFormTests.Pump(() => false, 1500);
                // The meter's third reading is the OL record, and the expected table has no row
                // for it.
                Assert.Equal(new[] { "21.5", "-3.2", "23.4" }, Temperatures(table));
            }
        }

        [Fact]
        public void DownloadFillsTheDownloadTableWithTheLoggedRecords()
        {
            using (var main = new MainForm(new string[0]))
            {
                main.Show();
                // The download runs to the end frame inside the click handler, so the table is
                // filled when PerformClick returns.
                main.toolStripButton_download.PerformClick();
                DataGridView table = main.realTimeForm.dataGridView2;
                Assert.Equal(1, main.realTimeForm.ItemSortIndex);
                Assert.Equal(new[] { "21.5", "-3.2", "OL", "23.4" }, Temperatures(table));
                // Row numbers count from 1, so the third row is "3".
                Assert.Equal("3", table.Rows[2].Cells[0].Value);
                Assert.Equal("12/01/2026 08:03:00", table.Rows[3].Cells[2].Value);
            }
        }
    }
}
