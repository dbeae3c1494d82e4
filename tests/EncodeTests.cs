/*
 * Encodes through the Encode window with the real x264 executable, using a tiny generated clip in
 * a random folder under the user's personal folder. Each test queues jobs through the inherited
 * window helpers, starts encoding and pumps messages until no row is still Waiting. It then checks
 * the row columns, the output files and the log text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace x264.Tests
{
    public class EncodeTests : WindowTest
    {
        private readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Path.GetRandomFileName());
        private readonly string clip;

        public EncodeTests()
        {
            Directory.CreateDirectory(folder);
            clip = Path.Combine(folder, "clip.y4m");
            // A 64x48, 25 fps, 4:2:0 YUV4MPEG2 stream of 10 frames; each frame is 64 × 48 × 3 / 2
            // = 4608 bytes, one luma and two quarter-size chroma planes.
            using (BinaryWriter writer = new BinaryWriter(File.Create(clip)))
            {
                writer.Write("YUV4MPEG2 W64 H48 F25:1 Ip A1:1 C420jpeg\n".ToCharArray());
                for (int frame = 0; frame < 10; frame++)
                {
                    writer.Write("FRAME\n".ToCharArray());
                    // The byte pattern shifts by 13 per frame so that frames differ.
                    writer.Write(Enumerable.Range(0, 64 * 48 * 3 / 2).Select(i => (byte)(i * 7 + frame * 13)).ToArray());
                }
            }
            Open();
        }

        private Form1 StartAndWait()
        {
            Click("start");
            Form1 encode = Application.OpenForms.OfType<Form1>().Single();
            Stopwatch time = Stopwatch.StartNew();
            // The worker sets the status column only at the end of each job, so this waits for the
            // last one; DoEvents also lets the worker's blocking Invoke calls run.
            while (Rows.Cast<ListViewItem>().Any(r => r.SubItems[3].Text == "Waiting") && time.Elapsed.TotalSeconds < 120)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The final log line is posted with BeginInvoke after the last status, so one more
            // pause and message pump are needed before reading the log.
            Thread.Sleep(200);
            Application.DoEvents();
            return encode;
        }

        [Fact]
        public void StartEncodesEachWaitingJobWithEveryPass()
        {
            Queue(clip, Path.Combine(folder, "one.mkv"));
            // Only the second job gets two passes, a bitrate and a stats file; the first was
            // queued with one pass.
            Get<NumericUpDown>("pass").Value = 2;
            Get<NumericUpDown>("bitrate").Value = 200;
            Get<TextBox>("stats_file").Text = Path.Combine(folder, "two.stats");
            Queue(clip, Path.Combine(folder, "two.264"));

            Form1 encode = StartAndWait();
            string log = encode.Controls.Find("log", true).Single().Text;
            encode.Close();

            foreach (ListViewItem row in Rows)
            {
                Assert.Equal("Done", row.SubItems[3].Text);
                DateTime start, end;
                Assert.True(DateTime.TryParse(row.SubItems[4].Text, out start) && DateTime.TryParse(row.SubItems[5].Text, out end) && end >= start);
                // x264 prints the fps with a dot, hence the invariant culture.
                Assert.True(float.Parse(row.SubItems[6].Text, System.Globalization.CultureInfo.InvariantCulture) > 0);
                Assert.True(new FileInfo(row.SubItems[2].Text).Length > 0);
            }
            // Two passes run as --pass 1 then --pass 2, and both command lines are logged.
            Assert.Contains("--pass 1 ", log);
            Assert.Contains("--pass 2 ", log);
            Assert.True(File.Exists(Path.Combine(folder, "two.stats")));
            Assert.EndsWith("All jobs are finished." + Environment.NewLine, log);
        }

        [Fact]
        public void JobsThatFailOrCannotStartAreMarkedFailed()
        {
            // x264 exits with an error on the missing input, while the Postponed row is never run.
            Queue(Path.Combine(folder, "missing.y4m"), Path.Combine(folder, "a.mkv"));
            Queue(clip, Path.Combine(folder, "b.mkv"));
            Rows[1].SubItems[3].Text = "Postponed";
            StartAndWait().Close();
            Assert.Equal(new[] { "Failed", "Postponed" }, Rows.Cast<ListViewItem>().Select(r => r.SubItems[3].Text));

            string path = Environment.GetEnvironmentVariable("PATH");
            // With PATH pointing only at the temp folder, Process.Start cannot find x264.
            Environment.SetEnvironmentVariable("PATH", folder);
            try
            {
                // Only row 1 is Waiting now, because row 0 is already Failed.
                Rows[1].SubItems[3].Text = "Waiting";
                Form1 encode = StartAndWait();
                Assert.Contains("Unable to start x264", encode.Controls.Find("log", true).Single().Text);
                encode.Close();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal("Failed", Rows[1].SubItems[3].Text);
        }

        [Fact]
        public void StartWithoutWaitingJobsWarns()
        {
            // With no waiting job, exactly one message is shown and no Encode window opens.
            Assert.Single(Answering(DialogResult.OK, () => Click("start")));
            Assert.Empty(Application.OpenForms.OfType<Form1>());
        }
    }
}
