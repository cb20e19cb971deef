/*
 * Drives the main window's modal dialogs from inside tests. Every 100 ms, DialogAnswers finds the
 * visible modal dialog whose button matches the next queued answer, fills its combo boxes and
 * clicks that button. This works because a modal dialog runs its own message loop, so the timer
 * ticks while the code that opened it is still blocked. The two tests use it to check what Save
 * writes after the real-time table is cleared, and that Open refuses unsuitable files before
 * replacing the table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DT_171H;
using DT_171H.data;
using Xunit;

namespace Datalogger.Tests
{
    /// <summary>
    /// Answers the program's modal dialogs in turn as a user would: a file dialog gets the file name
    /// and the index of the file type, then the button named is clicked. What is still open after
    /// ten seconds is closed, so that no dialog is left open.
    /// </summary>
    sealed class DialogAnswers : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so answers are given only while messages
        /// are pumped, as inside a modal dialog's loop.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 100 };
        readonly Queue<string[]> answers;
        /// <summary>
        /// The ten-second limit starts when the object is built, not at the first dialog.
        /// </summary>
        readonly DateTime end = DateTime.Now.AddSeconds(10);

        /// <param name="answers">each { button, file name, file type index } or { button }</param>
        public DialogAnswers(params string[][] answers)
        {
            this.answers = new Queue<string[]>(answers);
            timer.Tick += Answer;
            timer.Start();
        }

        public int Unanswered { get { return answers.Count; } }

        void Answer(object sender, EventArgs e)
        {
            // Copied first because closing or clicking a dialog changes Application.OpenForms
            // during the loop.
            foreach (Form dialog in new ArrayList(Application.OpenForms))
            {
                if (!dialog.Modal || !dialog.Visible)
                {
                    continue;
                }
                // After the deadline every modal dialog is closed, whether or not an answer is
                // left for it.
                if (DateTime.Now > end)
                {
                    dialog.Close();
                    continue;
                }
                // With the queue empty, the answer is { null }, which matches no button, so
                // dialogs stay open until the deadline.
                string[] answer = answers.Count > 0 ? answers.Peek() : new string[1];
                // The & mnemonic marker is removed, so a button labelled "&Save" matches "Save".
                Button button = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer[0]);
                if (button == null)
                {
                    continue;
                }
                // The exact type test skips ComboBox subclasses; a drop-down list gets the file
                // type index from answer[2], and an editable box gets the file name from
                // answer[1].
                foreach (ComboBox box in dialog.Controls.OfType<ComboBox>().Where(b => b.GetType() == typeof(ComboBox)))
                {
                    if (box.DropDownStyle == ComboBoxStyle.DropDownList)
                    {
                        box.SelectedIndex = int.Parse(answer[2]);
                    }
                    else
                    {
                        box.Text = answer[1];
                    }
                }
                // Dequeued before the click, because the click may open the next dialog and its
                // ticks must already see the next answer.
                answers.Dequeue();
                button.PerformClick();
                // Only one dialog is answered per tick.
                return;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>A serializable class that is not a record; it notes when a file builds it.</summary>
    [Serializable]
    public class NotARecord
    {
        /// <summary>
        /// Set only by OnDeserialized, so it tells whether reading a file built this object.
        /// </summary>
        public static bool Built;

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            Built = true;
        }
    }

    public class DialogTests
    {
        static string NewPath(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            // File.Delete does nothing when the file is missing, so each test starts without stale
            // output.
            File.Delete(path);
            return path;
        }

        [Fact]
        public void ClearedRecordsAreNotSavedAsImtrOrCsv()
        {
            string imtr = NewPath("after-clear.IMTR");
            string csv = NewPath("after-clear.CSV");
            using (var main = new MainForm(new string[0]))
            {
                main.Show();
                RealTimeForm form = main.realTimeForm;
                form.getbyteHex = RealTimeFormTests.ReadingFrame(215);
                RealTimeFormTests.Pump(() => form.dataGridView1.Rows.Count == 1);
                using (var answers = new DialogAnswers(new[] { "Yes" }))
                {
                    // Item 0 of the table's context menu asks a question, and "Yes" confirms
                    // clearing the rows.
                    form.dataGridView1.ContextMenuStrip.Items[0].PerformClick();
                    Assert.Equal(0, answers.Unanswered);
                }
                Assert.Equal(0, form.dataGridView1.Rows.Count);
                form.getbyteHex = RealTimeFormTests.ReadingFrame(220);
                RealTimeFormTests.Pump(() => form.dataGridView1.Rows.Count == 1);
                // The first save goes to IMTR with type index 0, the second to CSV with index 1;
                // "OK" answers the message that follows.
                using (var answers = new DialogAnswers(new[] { "Save", imtr, "0" }, new[] { "Save", csv, "1" }, new[] { "OK" }))
                {
                    main.toolStripButton_save.PerformClick();
                    main.toolStripButton_save.PerformClick();
                    Assert.Equal(0, answers.Unanswered);
                }
            }
            ClassSerialize saved;
            using (FileStream fs = new FileStream(imtr, FileMode.Open))
            {
                saved = (ClassSerialize)new BinaryFormatter().Deserialize(fs);
            }
            // Two entries with the second beginning "1", "22.0" show that only the reading taken
            // after the clear was saved.
            Assert.Equal(2, saved.DataContent.Count);
            Assert.Equal(new[] { "1", "22.0" }, saved.DataContent[1].Take(2));
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal(2, lines.Length);
            // A leading byte-order mark is removed before the heading is compared.
            Assert.Equal("Number,Temp(°C),Time", lines[0].TrimStart('\uFEFF'));
            Assert.StartsWith("1,22.0,", lines[1]);
        }

        [Fact]
        public void OpenRefusesOtherFilesAndReplacesTheTableWithAnImtrFile()
        {
            // A valid file with one row at -3.2, used last to check that opening replaces the
            // table.
            string imtr = RealTimeFormTests.WriteImtr("opened.IMTR", new[] { "ssd" }, new[] { "1", "-3.2", "12/01/2026 08:00:00" });
            string other = NewPath("not-a-record.txt");
            File.WriteAllText(other, "1,-3.2,12/01/2026 08:00:00");
            string otherType = NewPath("other-type.IMTR");
            using (FileStream fs = new FileStream(otherType, FileMode.Create))
            {
                new BinaryFormatter().Serialize(fs, new NotARecord());
            }
            using (var main = new MainForm(new string[0]))
            {
                main.Show();
                RealTimeForm form = main.realTimeForm;
                // Answers in order: the text file with type 1 and its OK message, the other-type
                // IMTR and its OK message, then the valid file twice.
                using (var answers = new DialogAnswers(new[] { "Open", other, "1" }, new[] { "OK" }, new[] { "Open", otherType, "0" }, new[] { "OK" }, new[] { "Open", imtr, "0" }, new[] { "Open", imtr, "0" }))
                {
                    main.toolStripButton_open.PerformClick();
                    Assert.Equal(0, form.dataGridView2.Rows.Count);
                    main.toolStripButton_open.PerformClick();
                    // The binder must refuse NotARecord before it is built, so its OnDeserialized
                    // flag stays false.
                    Assert.False(NotARecord.Built);
                    main.toolStripButton_open.PerformClick();
                    main.toolStripButton_open.PerformClick();
                    Assert.Equal(0, answers.Unanswered);
                }
                // One row after opening the same file twice shows the table is replaced, not
                // appended to.
                Assert.Equal(1, form.dataGridView2.Rows.Count);
                Assert.Equal("-3.2", form.dataGridView2.Rows[0].Cells[1].Value);
                Assert.Equal("Temp(°C)", form.dataGridView2.Columns[1].HeaderText);
            }
        }
    }
}
