/*
 * Checks profiles saved as XML in the profiles folder and the settings and jobs written on close.
 * Each test opens the window itself, saves or closes, disposes the window and opens a new one to
 * see what was read back. UnreadableProfileIsReported plants a broken file before opening.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace x264.Tests
{
    public class ProfileTests : WindowTest
    {
        [Fact]
        public void SavedProfilesLoadBackWhenPicked()
        {
            Open();
            ChooseFile("openFileDialog3", "/tmp/frames.qp");
            Assert.Equal("/tmp/frames.qp", Get<TextBox>("qpfile_address").Text);
            foreach (int range in new[] { 24, 32 })
            {
                Get<NumericUpDown>("merange").Value = range;
                // Only the 24 profile has MB-tree checked, which is saved as NoMBTree false.
                Get<CheckBox>("usembtree_checkbox").Checked = range == 24;
                SaveProfile("range" + range);
            }
            Assert.Contains("<NoMBTree>false</NoMBTree>", File.ReadAllText(Path.Combine(ProfilesFolder, "range24.xml")));
            Window.Dispose();

            Open();
            ComboBox profiles = Get<ComboBox>("profiles");
            Assert.Equal(new[] { "range24", "range32" }, profiles.Items.Cast<string>().OrderBy(p => p));
            // Picking 24 again after 32 shows that each pick reloads its file rather than keeping
            // earlier values.
            foreach (int range in new[] { 24, 32, 24 })
            {
                profiles.SelectedIndex = profiles.Items.IndexOf("range" + range);
                Assert.Equal(range, Value("merange"));
                Assert.Equal(range == 24, Get<CheckBox>("usembtree_checkbox").Checked);
            }
            // Loading profiles leaves the qpfile path as it was chosen.
            Assert.Equal("/tmp/frames.qp", Get<TextBox>("qpfile_address").Text);
        }

        [Fact]
        public void RateControlSavedThroughTheDialogLoadsBackWhenPicked()
        {
            Open();
            Get<CheckBox>("forceconstantqp_checkbox").Checked = true;
            Get<NumericUpDown>("force_constant_qp").Value = 20;
            SaveProfile("qp");
            Get<CheckBox>("forceconstantqp_checkbox").Checked = false;
            Get<NumericUpDown>("pass").Value = 2;
            Get<NumericUpDown>("bitrate").Value = 300;
            Get<TextBox>("stats_file").Text = "/tmp/two.stats";
            SaveProfile("twopass");
            // A null name saves nothing, so only the two named files exist.
            SaveProfile(null);
            Assert.Equal(new[] { "qp.xml", "twopass.xml" }, Directory.GetFiles(ProfilesFolder).Select(Path.GetFileName).OrderBy(f => f));
            Window.Dispose();

            Open();
            ComboBox profiles = Get<ComboBox>("profiles");
            profiles.SelectedIndex = profiles.Items.IndexOf("qp");
            Assert.True(Get<CheckBox>("forceconstantqp_checkbox").Checked);
            Assert.Equal(20, Value("force_constant_qp"));
            // The twopass profile clears constant QP and restores passes, bitrate and stats file.
            profiles.SelectedIndex = profiles.Items.IndexOf("twopass");
            Assert.False(Get<CheckBox>("forceconstantqp_checkbox").Checked);
            Assert.Equal(new[] { 2m, 300m }, new[] { Value("pass"), Value("bitrate") });
            Assert.Equal("/tmp/two.stats", Get<TextBox>("stats_file").Text);
        }

        [Fact]
        public void SizeAndDurationAreSavedAsTheirBitrate()
        {
            Open();
            Get<CheckBox>("bitrate_checkbox").Checked = true;
            Get<TextBox>("size").Text = "700";
            Get<TextBox>("duration").Text = "01:30:00";
            SaveProfile("single");
            Get<NumericUpDown>("pass").Value = 2;
            Get<TextBox>("size").Text = "350";
            SaveProfile("double");
            Get<TextBox>("duration").Text = "soon";
            SaveProfile("undated");
            foreach (string[] saved in new[] { new[] { "single", "1061" }, new[] { "double", "530" }, new[] { "undated", "530" } })
            {
                // Size and duration are stored as a bitrate: 700 MB over 5400 s gives 1061, 350 MB
                // gives 530, and the unreadable duration keeps 530.
                Assert.Contains("<BitrateQuantizer>" + saved[1] + "</BitrateQuantizer>", File.ReadAllText(Path.Combine(ProfilesFolder, saved[0] + ".xml")));
            }
        }

        [Fact]
        public void UnreadableProfileIsReported()
        {
            Directory.CreateDirectory(ProfilesFolder);
            File.WriteAllText(Path.Combine(ProfilesFolder, "broken.xml"), "<nothing");
            // A broken profile brings one message at open, and the defaults such as 3 reference
            // frames stay.
            Assert.Single(Answering(DialogResult.OK, () => Open()));
            Assert.Equal(3, Value("referenceframes"));
        }

        [Fact]
        public void ClosingSavesSettingsAndJobsThatTheNextStartRestores()
        {
            Open();
            Get<NumericUpDown>("referenceframes").Value = 5;
            ChooseFile("openFileDialog2", "/tmp/matrix.cfg");
            string[] inputs = { "a.y4m", "b.y4m", "c.y4m", "d.y4m", "e.y4m" };
            foreach (string input in inputs)
            {
                Queue(input, input + ".mkv");
            }
            // Closing asks nothing, saves the current settings as the scratchpad profile and
            // writes each job as a file named by its serial number.
            Assert.Empty(Answering(DialogResult.OK, () => Window.Close()));
            Assert.True(File.Exists(Path.Combine(ProfilesFolder, "x264_dp_ _st_scratchpad_st_.xml")));
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Directory.GetFiles(JobsFolder).Select(Path.GetFileName).OrderBy(f => f));

            Open();
            // The profile box shows Default, yet the closing settings and the jobs come back in
            // their queue order.
            Assert.Equal("Default", Get<ComboBox>("profiles").Text);
            Assert.Equal(5, Value("referenceframes"));
            Assert.Equal("/tmp/matrix.cfg", Get<ComboBox>("quantizermatrices").Text);
            Assert.Equal(inputs, Rows.Cast<ListViewItem>().Select(r => r.SubItems[1].Text));
        }
    }
}
