/*
 * Checks how the Arguments Creator's controls react to each other and what command line they
 * produce. Each test works on a freshly opened window and drives it through the inherited helpers:
 * setting control values, raising protected event methods, answering dialogs and queuing a job
 * whose argument string is returned.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace x264.Tests
{
    public class FormTests : WindowTest
    {
        public FormTests()
        {
            Open();
        }

        [Fact]
        public void FileNamesSetTheContainerCombos()
        {
            ChooseFile("openFileDialog1", "/videos/clip.MKV");
            Assert.Equal("/videos/clip.MKV", Get<TextBox>("filename_textbox").Text);
            // Extension matching is case-insensitive: ".MKV" selects item 2, like ".mkv" would.
            Assert.Equal(2, Index("filename_input_extension"));
            ChooseFile("saveFileDialog1", "/videos/out.h264");
            Assert.Equal(1, Index("filename_output_extension"));

            // Typing a name also updates the combo, not just the file dialog.
            Get<TextBox>("filename_textbox").Text = "clip.m4v";
            Assert.Equal(4, Index("filename_input_extension"));
            Get<TextBox>("output_filename_textbox").Text = "out.flv";
            Assert.Equal(3, Index("filename_output_extension"));
            Get<TextBox>("output_filename_textbox").Text = "out.y4m";
            Assert.Equal(0, Index("filename_output_extension"));
        }

        [Fact]
        public void DroppedFilesFillTheBoxesAndTheOutputAsksFirst()
        {
            DataObject files = new DataObject(DataFormats.FileDrop, new[] { "/videos/a.mp4", "/videos/b.mkv" });
            DragEventArgs drop = new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Raise(Get<TextBox>("filename_textbox"), "OnDragEnter", drop);
            // Dragging files over the input box accepts the drop with every effect.
            Assert.Equal(DragDropEffects.All, drop.Effect);
            Raise(Get<TextBox>("filename_textbox"), "OnDragDrop", drop);
            // Only the first dropped file is used.
            Assert.Equal("/videos/a.mp4", Get<TextBox>("filename_textbox").Text);

            TextBox output = Get<TextBox>("output_filename_textbox");
            // Dropping on the output box asks first; Cancel leaves the box empty.
            Assert.Single(Answering(DialogResult.Cancel, () => Raise(output, "OnDragDrop", drop)));
            Assert.Equal("", output.Text);
            Assert.Single(Answering(DialogResult.OK, () => Raise(output, "OnDragDrop", drop)));
            Assert.Equal("/videos/a.mp4", output.Text);
            // The .mp4 name dropped as output selects output container item 4.
            Assert.Equal(4, Index("filename_output_extension"));
        }

        private void ChoosePreset(int preset)
        {
            TrackBar trackbar = Get<TrackBar>("presetstatus_trackbar");
            trackbar.Value = preset;
            // Setting Value alone raises no Scroll event, so OnScroll is raised to apply the
            // preset.
            Raise(trackbar, "OnScroll", EventArgs.Empty);
        }

        [Fact]
        public void PresetsApplyTheirControlsAndDefaultsResetToMedium()
        {
            // Position 7 is Very Slow: 16 reference frames, 8 B-frames and partitions item 0.
            ChoosePreset(7);
            Assert.Equal("Very Slow", Get<Label>("preset_status").Text);
            Assert.Equal(16, Value("referenceframes"));
            Assert.Equal(8, Value("number_of_bframes"));
            Assert.Equal(0, Index("partitions"));
            Assert.Contains("--bframes 8 ", Queue("in.y4m", "out.mkv"));

            Get<NumericUpDown>("referenceframes").Value = 2;
            // The preset settings button reapplies the current preset, undoing the manual change
            // to 2.
            Click("presetsettings");
            Assert.Equal(16, Value("referenceframes"));

            // Defaults return to Medium at position 4, with 3 reference frames and partitions item
            // 3.
            Click("defaultsettings");
            Assert.Equal("Medium", Get<Label>("preset_status").Text);
            Assert.Equal(4, Get<TrackBar>("presetstatus_trackbar").Value);
            Assert.Equal(3, Value("referenceframes"));
            Assert.Equal(3, Index("partitions"));
        }

        [Fact]
        public void MediumPresetKeepsTheDefaultQuantizers()
        {
            ChoosePreset(4);
            // Medium shows quantizers 10, 51 and 4, and at these values no --qpmin, --qpmax or
            // --qpstep is written.
            Assert.Equal(new decimal[] { 10, 51, 4 }, new[] { Value("min_quantizer"), Value("max_quantizer"), Value("delta_quantizer") });
            string arguments = Queue("in.y4m", "out.mkv");
            Assert.DoesNotContain("--qpmin", arguments);
            Assert.DoesNotContain("--qpmax", arguments);
            Assert.DoesNotContain("--qpstep", arguments);
            Assert.True(Enabled("adaptivequantizersstrength"));
        }

        [Fact]
        public void ProfilesRestrictTheEncoderControls()
        {
            // Profile item 0 forces 0 B-frames, turns CABAC off and locks both B-frames and
            // quantizer matrices.
            Get<ComboBox>("profile").SelectedIndex = 0;
            Assert.Equal(0, Value("number_of_bframes"));
            Assert.False(Enabled("number_of_bframes"));
            Assert.False(Get<CheckBox>("cabac_checkbox").Checked);
            Assert.False(Enabled("quantizermatrices"));

            // Profile item 2 sets 3 B-frames with bias 0 and turns 8x8 intra on; 3 B-frames writes
            // no --bframes.
            Get<ComboBox>("profile").SelectedIndex = 2;
            Assert.Equal(3, Value("number_of_bframes"));
            Assert.Equal(0, Value("bframe_bias"));
            Assert.True(Get<CheckBox>("i88_checkbox").Checked);
            Assert.DoesNotContain("--bframes", Queue("in.y4m", "out.mkv"));
        }

        [Fact]
        public void PartitionsLockOrFreeTheirBoxes()
        {
            string[] boxes = { "i44_checkbox", "p44_checkbox", "i88_checkbox", "p88_checkbox", "b88_checkbox" };
            // Partitions item 0 checks all five boxes and adaptive DCT, item 1 clears and locks
            // them, and item 2 frees them for a custom pick.
            Get<ComboBox>("partitions").SelectedIndex = 0;
            Assert.All(boxes, b => Assert.True(Get<CheckBox>(b).Checked));
            Assert.True(Get<CheckBox>("adaptivedct_checkbox").Checked);
            Get<ComboBox>("partitions").SelectedIndex = 1;
            Assert.All(boxes, b => Assert.False(Get<CheckBox>(b).Checked || Enabled(b)));

            Get<ComboBox>("partitions").SelectedIndex = 2;
            Assert.All(boxes, b => Assert.True(Enabled(b)));
            Get<CheckBox>("p88_checkbox").Checked = true;
            Get<CheckBox>("i44_checkbox").Checked = true;
            // The listed order is p8x8 then i4x4, although i4x4 was checked second.
            Assert.Contains("--partitions p8x8,i4x4 ", Queue("in.y4m", "out.mkv"));

            // Turning adaptive DCT off clears and locks 8x8 intra again.
            Get<CheckBox>("adaptivedct_checkbox").Checked = true;
            Get<CheckBox>("adaptivedct_checkbox").Checked = false;
            Assert.False(Get<CheckBox>("i88_checkbox").Checked || Enabled("i88_checkbox"));
        }

        [Fact]
        public void TuneAndDeblockingSetTheirDependents()
        {
            // Tune item 2 sets deblocking to 1:1 with 6 reference frames, item 3 writes --deblock
            // -2:-2, and item 6 locks the deblocking strength.
            Get<ComboBox>("tune").SelectedIndex = 2;
            Assert.Equal(new decimal[] { 1, 1, 6 }, new[] { Value("deblocking_strength"), Value("deblocking_threshold"), Value("referenceframes") });
            Get<ComboBox>("tune").SelectedIndex = 3;
            Assert.Contains("--deblock -2:-2 ", Queue("in.y4m", "out.mkv"));
            Get<ComboBox>("tune").SelectedIndex = 6;
            Assert.False(Enabled("deblocking_strength"));

            // Switching deblocking off and on re-enables both values even after a tune locked
            // them; off writes --no-deblock.
            Get<CheckBox>("deblocking_checkbox").Checked = false;
            Get<CheckBox>("deblocking_checkbox").Checked = true;
            Assert.True(Enabled("deblocking_strength") && Enabled("deblocking_threshold"));
            Get<CheckBox>("deblocking_checkbox").Checked = false;
            Assert.False(Enabled("deblocking_strength"));
            Assert.Contains("--no-deblock ", Queue("in.y4m", "out.mkv"));
        }

        [Fact]
        public void RateControlModesSwitchEachOther()
        {
            // A nonzero bitrate locks CRF and constant QP until the bitrate returns to 0.
            Get<NumericUpDown>("bitrate").Value = 800;
            Assert.False(Enabled("quality_based_vbr") || Enabled("forceconstantqp_checkbox"));
            Get<NumericUpDown>("bitrate").Value = 0;
            Assert.True(Enabled("quality_based_vbr"));

            // A CRF of 18 locks bitrate and passes; setting it back to 23 frees them for the next
            // step.
            Get<NumericUpDown>("quality_based_vbr").Value = 18;
            Assert.False(Enabled("bitrate") || Enabled("pass"));
            Assert.Contains("--crf 18 ", Queue("in.y4m", "out.mkv"));
            Get<NumericUpDown>("quality_based_vbr").Value = 23;

            // Constant QP locks the bitrate, CRF and the rate control group while freeing the QP
            // box.
            Get<CheckBox>("forceconstantqp_checkbox").Checked = true;
            Assert.True(Enabled("force_constant_qp"));
            Assert.False(Enabled("bitrate") || Enabled("quality_based_vbr") || Enabled("ratecontrol_groupbox"));
            Get<NumericUpDown>("force_constant_qp").Value = 20;
            Assert.Contains("--qp 20 ", Queue("in.y4m", "out.mkv"));
        }

        [Fact]
        public void MultiPassFreesTheStatsFile()
        {
            // Two passes free the stats file, its save button and the quantizer compression, and
            // lock CRF.
            Get<NumericUpDown>("pass").Value = 2;
            Assert.True(Enabled("stats_file") && Enabled("statsfile_save") && Enabled("quantizercompression"));
            Assert.False(Enabled("quality_based_vbr"));
            ChooseFile("statsfile_savedialog", "/tmp/x.stats");
            Get<NumericUpDown>("bitrate").Value = 500;
            Assert.Contains("--slow-firstpass --pass 2 --bitrate 500 --stats \"/tmp/x.stats\" ", Queue("in.y4m", "out.mkv"));
            // Column 8 of the row holds the pass count.
            Assert.Equal("2", Rows[0].SubItems[8].Text);

            Get<NumericUpDown>("pass").Value = 1;
            Assert.False(Enabled("stats_file") || Enabled("statsfile_save"));
        }

        [Fact]
        public void SizeAndDurationBecomeABitrate()
        {
            // The bitrate checkbox swaps the bitrate box for size and duration boxes.
            Get<CheckBox>("bitrate_checkbox").Checked = true;
            Assert.Equal("Size (In MB):", Get<Label>("bitrate_label").Text);
            Assert.True(Get<TextBox>("size").Visible && Get<TextBox>("duration").Visible);
            Assert.False(Get<NumericUpDown>("bitrate").Visible);

            Get<TextBox>("size").Text = "700";
            Get<TextBox>("duration").Text = "01:30:00";
            // The expected 1061 equals 700 × 8192 / 5400 s = 1061.9 with the fraction dropped.
            Assert.Contains("--bitrate 1061 ", Queue("in.y4m", "out.mkv"));
            Get<TextBox>("duration").Text = "soon";
            // An unreadable duration leaves the previous bitrate of 1061 in place.
            Assert.Contains("--bitrate 1061 ", Queue("in.y4m", "out.mkv"));
        }

        [Fact]
        public void PlaceholdersClearOnClickAndComeBackWhenLeftEmpty()
        {
            foreach (string[] box in new[] { new[] { "size", "Size (In MB)" }, new[] { "duration", "Duration (hh:mm:ss)" }, new[] { "sar", "W : H" } })
            {
                TextBox text = Get<TextBox>(box[0]);
                Assert.Equal(box[1], text.Text);
                // Clicking clears the hint text and takes the window's regular font; leaving the
                // box empty restores the hint in italics.
                Raise(text, "OnClick", EventArgs.Empty);
                Assert.Equal("", text.Text);
                Assert.Equal(Window.Font, text.Font);
                Raise(text, "OnLeave", EventArgs.Empty);
                Assert.Equal(box[1], text.Text);
                Assert.True(text.Font.Italic);
            }
            Get<TextBox>("sar").Text = "4:3";
            Assert.Contains("--sar 4:3 ", Queue("in.y4m", "out.mkv"));
        }

        [Fact]
        public void CustomMatrixFileIsAddedAndWritten()
        {
            // A chosen matrix file becomes matrices item 3 and is selected; it is written quoted
            // after --cqm, as is a built-in name like jvt.
            ChooseFile("openFileDialog2", "/tmp/matrix.cfg");
            ComboBox matrices = Get<ComboBox>("quantizermatrices");
            Assert.Equal(3, matrices.SelectedIndex);
            Assert.Equal("/tmp/matrix.cfg", matrices.Text);
            Assert.Contains("--cqm \"/tmp/matrix.cfg\" ", Queue("in.y4m", "out.mkv"));
            matrices.SelectedIndex = 1;
            Assert.Contains("--cqm \"jvt\" ", Queue("in.y4m", "out.mkv"));
        }
    }
}
