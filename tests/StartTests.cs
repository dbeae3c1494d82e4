/*
 * Checks how the main window behaves when it starts, using the WindowTest helpers. The base
 * constructor deletes the program's profile and job folders, so each test starts from a clean
 * state, then calls Open and reads controls by name. The tests cover default settings with no
 * profiles, reloading saved jobs into the queue, and title-bar dragging and painting.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Blaze;
using Xunit;

namespace x264.Tests
{
    public class StartTests : WindowTest
    {
        [Fact]
        public void FirstStartOpensWithMediumAndAnEmptyProfileList()
        {
            Open();
            Assert.True(Window.Visible);
            // Open must recreate the profiles folder the base constructor deleted.
            Assert.True(Directory.Exists(ProfilesFolder));
            Assert.Empty(Get<ComboBox>("profiles").Items);
            Assert.Equal("Medium", Get<Label>("preset_status").Text);
            Assert.Equal(3, Index("profile"));
            Assert.Equal(7, Index("subpixelrefinement"));
            Assert.Equal(23, Value("quality_based_vbr"));
        }

        [Fact]
        public void SavedJobsComeBackIntoTheQueue()
        {
            Directory.CreateDirectory(JobsFolder);
            Queue job = new Queue { Serial_No = 4, Input_FileName = "in.y4m", Output_FileName = "out.mkv", Status = "Waiting", Arguments = "--output \"out.mkv\" \"in.y4m\"", Passes = 1 };
            ObjectXMLSerializer<Queue>.Save(job, Path.Combine(JobsFolder, "4"));
            // The single row asserted below shows that start-up skips this unreadable file instead
            // of failing.
            File.WriteAllText(Path.Combine(JobsFolder, "5"), "not a job");

            Open();

            Assert.Single(Rows);
            Assert.Equal(new[] { "4", "in.y4m", "out.mkv", "Waiting" }, new[] { 0, 1, 2, 3 }.Select(i => Rows[0].SubItems[i].Text));
            // Column 7 of a queue row holds the job's argument string.
            Assert.Equal(job.Arguments, Rows[0].SubItems[7].Text);
        }

        [Fact]
        public void TitleBarDragsTheWindowAndTheGlassBandIsPainted()
        {
            Open();
            Panel titleBar = Get<Panel>("title_bar");
            Raise(titleBar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Point screen = Window.PointToScreen(new Point(55, 25));
            Raise(titleBar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 55, 25, 0));
            // A press at (5,5) and a move to client point (55,25) should put the window at that
            // point's screen position less (5,5) and a further (10,22).
            Point moved = new Point(screen.X - 5 - 10, screen.Y - 5 - 22);
            Assert.Equal(moved, Window.Location);
            Raise(titleBar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 55, 25, 0));
            // After mouse-up, a move with no button pressed must leave the window where it is.
            Raise(titleBar, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 80, 80, 0));
            Assert.Equal(moved, Window.Location);

            using (Bitmap picture = new Bitmap(Window.ClientSize.Width, Window.ClientSize.Height))
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                Raise(Window, "OnPaint", new PaintEventArgs(graphics, Window.ClientRectangle));
                // Row 119 is opaque black and row 120 is fully transparent, so the band ends at
                // row 119.
                Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(400, 119).ToArgb());
                Assert.Equal(0, picture.GetPixel(400, 120).A);
            }
        }
    }
}
