/*
 * Checks how the queue list is filled, reordered, re-marked and emptied from the Arguments Creator
 * window, which each test opens fresh. Jobs are queued with the inherited Queue helper, which
 * returns the job's argument string, and rows are read by column: serial, input, output, status,
 * start, end and fps, with the pass count in column 8.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace x264.Tests
{
    public class QueueTests : WindowTest
    {
        public QueueTests()
        {
            Open();
        }

        [Fact]
        public void DoneQueuesAWaitingJobWithTheCommandLine()
        {
            string arguments = Queue("/videos/in.y4m", "/videos/out.mkv");
            ListViewItem row = Rows[0];
            Assert.Equal(new[] { "1", "/videos/in.y4m", "/videos/out.mkv", "Waiting", "", "", "" }, Enumerable.Range(0, 7).Select(i => row.SubItems[i].Text));
            // Output, muxer and input close the command line, with the muxer taken from the output
            // extension: mkv here, raw for .264.
            Assert.EndsWith("--output \"/videos/out.mkv\" --muxer mkv \"/videos/in.y4m\"", arguments);
            Assert.DoesNotContain("--bitrate", arguments);
            // Defaults such as the reference frame count are left out of the command line.
            Assert.DoesNotContain("--ref", arguments);
            Assert.Equal("1", row.SubItems[8].Text);
            Assert.EndsWith("--muxer raw \"a.y4m\"", Queue("a.y4m", "b.264"));
            Assert.Equal("2", Rows[1].SubItems[0].Text);
        }

        [Fact]
        public void ReferenceFramesAreWrittenWhenNotTheDefault()
        {
            Get<NumericUpDown>("referenceframes").Value = 5;
            Assert.Contains("--ref 5 ", Queue("in.y4m", "out.mkv"));
        }

        [Fact]
        public void MissingFileNamesAreReportedAndQueueNothing()
        {
            // Both names missing gives two messages, only the output missing gives one, and
            // nothing is queued.
            Assert.Equal(2, Answering(DialogResult.OK, () => Click("done")).Count);
            Get<TextBox>("filename_textbox").Text = "in.y4m";
            Assert.Single(Answering(DialogResult.OK, () => Click("done")));
            Assert.Empty(Rows);
        }

        [Fact]
        public void JobsMoveUpAndDown()
        {
            Queue("a.y4m", "a.mkv");
            Queue("b.y4m", "b.mkv");
            Queue("c.y4m", "c.mkv");
            Rows[0].Selected = true;
            Click("down");
            // Moving down twice takes a.y4m to the bottom and the selection moves with it.
            Click("down");
            Assert.Equal(new[] { "b.y4m", "c.y4m", "a.y4m" }, Rows.Cast<ListViewItem>().Select(r => r.SubItems[1].Text));
            Assert.True(Rows[2].Selected);
            Click("up");
            Assert.Equal(new[] { "b.y4m", "a.y4m", "c.y4m" }, Rows.Cast<ListViewItem>().Select(r => r.SubItems[1].Text));
            // Serial numbers are renumbered by position after each move.
            Assert.Equal(new[] { "1", "2", "3" }, Rows.Cast<ListViewItem>().Select(r => r.SubItems[0].Text));
        }

        [Fact]
        public void MenuSetsTheStatusOfTheSelectedJob()
        {
            Queue("a.y4m", "a.mkv");
            Rows[0].Selected = true;
            foreach (string status in new[] { "Done", "Postponed", "Waiting" })
            {
                // The status menu items are named after the status they set.
                Get<MenuItem>(status + "_Status").PerformClick();
                Assert.Equal(status, Rows[0].SubItems[3].Text);
            }
        }

        [Fact]
        public void DeleteRemovesTheJobAndItsFileAndClearRemovesAll()
        {
            Queue("a.y4m", "a.mkv");
            Queue("b.y4m", "b.mkv");
            Queue("c.y4m", "c.mkv");
            foreach (string serial in new[] { "1", "2", "3" })
            {
                File.WriteAllText(Path.Combine(JobsFolder, serial), "");
            }

            Rows[0].Selected = true;
            Click("delete");
            Rows[0].Selected = true;
            // The Delete key works like the delete button, and each removes the job's file named
            // by its serial, leaving only "3".
            Raise(Get<ListView>("queue"), "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal("3", Rows.Cast<ListViewItem>().Single().SubItems[0].Text);
            Assert.Equal(new[] { "3" }, Directory.GetFiles(JobsFolder).Select(Path.GetFileName));

            Rows[0].Selected = true;
            Get<MenuItem>("DeleteQueueItem").PerformClick();
            Assert.Empty(Rows);

            Queue("d.y4m", "d.mkv");
            File.WriteAllText(Path.Combine(JobsFolder, "1"), "");
            // Clear empties both the list and the jobs folder.
            Click("clear");
            Assert.Empty(Rows);
            Assert.Empty(Directory.GetFiles(JobsFolder));
        }
    }
}
