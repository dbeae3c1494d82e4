/*
 * Turns the settings on an x264 options form into one command-line string and adds it to a job
 * queue, and keeps related controls in step while the user edits. The handlers for tune,
 * deblocking, quantizer matrices and adaptive DCT change other controls as soon as a choice is
 * made, so the values that done_Click reads later already reflect those choices. done_Click reads
 * the controls in a fixed order and appends one option at a time, mostly leaving out values equal
 * to ones the code treats as defaults. It stores the result in the arguments and passes fields and
 * adds a row holding both to the queue list view. The three title-bar handlers share the drag and
 * startPoint fields so the user can move the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace x264
{
    public partial class Arguments_Creator : Form
    {
        //Tune Presets
        private void tune_selectionchanged(object sender, EventArgs e)
        {
            // Each tune index turns deblocking on and loads a fixed deblock pair and reference
            // count; for example, index 2 gives 1:1 with 6 references, and index 3 gives -2:-2
            // with 3. Index 6 disables the strength and threshold boxes but leaves their values as
            // they were. Any index not listed, such as 8, changes nothing. Because referenceframes
            // is set here, picking a tune overwrites a reference count the user typed earlier.
            switch (tune.SelectedIndex)
            {
                case 0:
                    deblocking_checkbox.Checked = true;
                    deblocking_strength.Value = 0;
                    deblocking_threshold.Value = 0;
                    cabac_checkbox.Checked = true;
                    referenceframes.Value = 3;
                    deblocking_strength.Enabled = true;
                    deblocking_threshold.Enabled = true;
                    break;
                case 1:
                    deblocking_checkbox.Checked = true;
                    deblocking_strength.Value = -1;
                    deblocking_threshold.Value = -1;
                    cabac_checkbox.Checked = true;
                    referenceframes.Value = 3;
                    deblocking_strength.Enabled = true;
                    deblocking_threshold.Enabled = true;
                    break;
                case 2:
                    deblocking_checkbox.Checked = true;
                    deblocking_strength.Value = 1;
                    deblocking_threshold.Value = 1;
                    cabac_checkbox.Checked = true;
                    referenceframes.Value = 6;
                    deblocking_strength.Enabled = true;
                    deblocking_threshold.Enabled = true;
                    break;
                case 3:
                    deblocking_checkbox.Checked = true;
                    deblocking_strength.Value = -2;
                    deblocking_threshold.Value = -2;
                    cabac_checkbox.Checked = true;
                    referenceframes.Value = 3;
                    deblocking_strength.Enabled = true;
                    deblocking_threshold.Enabled = true;
                    break;
                case 4:
                    deblocking_checkbox.Checked = true;
                    deblocking_strength.Value = 0;
                    deblocking_threshold.Value = 0;
                    cabac_checkbox.Checked = true;
                    referenceframes.Value = 3;
                    deblocking_strength.Enabled = true;
                    deblocking_threshold.Enabled = true;
                    break;
                case 5:
                    deblocking_checkbox.Checked = true;
                    deblocking_strength.Value = 0;
                    deblocking_threshold.Value = 0;
                    cabac_checkbox.Checked = true;
                    referenceframes.Value = 3;
                    deblocking_strength.Enabled = true;
                    deblocking_threshold.Enabled = true;
                    break;
                case 6:
                    deblocking_checkbox.Checked = true;
                    deblocking_strength.Enabled = false;
                    deblocking_threshold.Enabled = false;
                    cabac_checkbox.Checked = true;
                    referenceframes.Value = 3;
                    break;
                case 7:
                    deblocking_checkbox.Checked = true;
                    deblocking_strength.Enabled = true;
                    deblocking_threshold.Enabled = true;
                    deblocking_strength.Value = -1;
                    deblocking_threshold.Value = -1;
                    cabac_checkbox.Checked = true;
                    referenceframes.Value = 3;
                    break;
            }
        }

        private void quantizermatrices_selectionchanged(object sender, EventArgs e)
        {
            // Only index 2 opens the file picker. The chosen path becomes a new item at a later
            // index, so selecting it does not reopen the dialog. If the user cancels, the box
            // stays on index 2, and done_Click writes no --cqm option for that index.
            if (quantizermatrices.SelectedIndex == 2)
            {
                openFileDialog2.ShowDialog();
            }
        }

        private void openfiledialog2_fileok(object sender, CancelEventArgs e)
        {
            // Each pick appends an item, even if the path is already listed, and IndexOf then
            // selects the first item with that text. Setting SelectedIndex raises the selection
            // handler again with an index of 3 or more, because at least three items existed for
            // index 2 to be selected.
            quantizermatrices.Items.Add(openFileDialog2.FileName);
            quantizermatrices.SelectedIndex = quantizermatrices.Items.IndexOf(openFileDialog2.FileName);
        }

        private void deblocking_checkchanged(object sender, EventArgs e)
        {
            // The strength and threshold boxes follow the checkbox directly, so toggling it
            // re-enables boxes that tune index 6 had disabled.
            if (deblocking_checkbox.Checked)
            {
                deblocking_strength.Enabled = true;
                deblocking_threshold.Enabled = true;
            }
            else
            {
                deblocking_strength.Enabled = false;
                deblocking_threshold.Enabled = false;
            }
        }

        private void done_Click(object sender, EventArgs e)
        {
            // Only this switch assigns arguments outright, and every later step appends to it. The
            // string therefore starts fresh only when profile index 0 to 3 is selected. Index 3
            // starts it empty, so no --profile option is written.
            switch (profile.SelectedIndex)
            {
                case 0:
                    arguments = "--profile baseline ";
                    break;
                case 1:
                    arguments = "--profile main ";
                    break;
                case 2:
                    arguments = "--profile high ";
                    break;
                case 3:
                    arguments = "";
                    break;
            }
            // Indexes 0 to 14 map in order to levels 1 through 5.1. Any other index adds no
            // --level option.
            switch (level.SelectedIndex)
            {
                case 0:
                    arguments = arguments + "--level 1 ";
                    break;
                case 1:
                    arguments = arguments + "--level 1.1 ";
                    break;
                case 2:
                    arguments = arguments + "--level 1.2 ";
                    break;
                case 3:
                    arguments = arguments + "--level 1.3 ";
                    break;
                case 4:
                    arguments = arguments + "--level 2 ";
                    break;
                case 5:
                    arguments = arguments + "--level 2.1 ";
                    break;
                case 6:
                    arguments = arguments + "--level 2.2 ";
                    break;
                case 7:
                    arguments = arguments + "--level 3 ";
                    break;
                case 8:
                    arguments = arguments + "--level 3.1 ";
                    break;
                case 9:
                    arguments = arguments + "--level 3.2 ";
                    break;
                case 10:
                    arguments = arguments + "--level 4 ";
                    break;
                case 11:
                    arguments = arguments + "--level 4.1 ";
                    break;
                case 12:
                    arguments = arguments + "--level 4.2 ";
                    break;
                case 13:
                    arguments = arguments + "--level 5 ";
                    break;
                case 14:
                    arguments = arguments + "--level 5.1 ";
                    break;
            }
            // Indexes 0 and 8 write no --tune option. The deblock and reference values that
            // tune_selectionchanged loaded are checked and written separately further down.
            switch (tune.SelectedIndex)
            {
                case 1:
                    arguments = arguments + "--tune film ";
                    break;
                case 2:
                    arguments = arguments + "--tune animation ";
                    break;
                case 3:
                    arguments = arguments + "--tune grain ";
                    break;
                case 4:
                    arguments = arguments + "--tune psnr ";
                    break;
                case 5:
                    arguments = arguments + "--tune ssim ";
                    break;
                case 6:
                    arguments = arguments + "--tune fastdecode ";
                    break;
                case 7:
                    arguments = arguments + "--tune touhou ";
                    break;
                case 0:
                    break;
                case 8:
                    break;
            }
            // Only a count above 0 and below 65 is written, together with --thread-input. A count
            // of 0 or 65 and up leaves the thread options out.
            if (threads.Value > 0)
            {
                if (threads.Value < 65)
                {
                    arguments = arguments + "--thread-input --threads " + threads.Value.ToString() + " ";
                }
            }
            // A CRF of 23 is left out as the default value, and so is any value while the box is
            // disabled.
            if (!quality_based_vbr.Value.Equals(23) && quality_based_vbr.Enabled)
            {
                arguments = arguments + "--crf " + quality_based_vbr.Value.ToString() + " ";
            }
            if (bitrate.Enabled)
            {
                // The bitrate is worked out from size and duration only when both boxes hold
                // something other than their placeholder text and the duration comes to more
                // than zero seconds. Otherwise the bitrate the user typed is used as is.
                if (bitrate_checkbox.Checked && !duration.Text.Equals("Duration (hh:mm:ss)") && !size.Text.Equals("Size (In MB)"))
                {
                    // Worked example: a duration of 01:30:00 gives 5400 seconds, and a size of 700
                    // gives 700*1024*8 = 5734400, so the bitrate becomes 5734400/5400, cut down to
                    // 1061. If parsing the duration fails, dateandtime keeps its default with all
                    // fields zero, duration_s is 0 and the typed bitrate is kept. A failed size
                    // parse leaves 0, which sets the bitrate to 0.
                    DateTime dateandtime; 
                    long duration_s;
                    DateTime.TryParse(duration.Text, out dateandtime);
                    duration_s = (dateandtime.Hour * 60 * 60) + (dateandtime.Minute * 60) + (dateandtime.Second);

                    float sizeinmbs; 
                    float.TryParse(size.Text, out sizeinmbs);
                    if (duration_s > 0)
                    {
                        bitrate.Value = (int)((sizeinmbs * 1024 * 8) / duration_s);
                    }
                }

                // In one-pass mode the bitrate is only written when positive, and passes is set to
                // 1.
                if (pass.Value == 1)
                {
                    // A bitrate of 0 is not bitrate mode: x264 keeps its own CRF default.
                    if (bitrate.Value > 0)
                    {
                        arguments = arguments + "--bitrate " + bitrate.Value.ToString() + " ";
                    }
                    passes = (int)pass.Value;
                }
                else
                {
                    // For two or more passes, the pass number, bitrate and quoted stats path are
                    // always written, even for a bitrate of 0. passes is assigned only inside this
                    // bitrate branch, so while the bitrate box is disabled it keeps the value from
                    // an earlier click.
                    arguments = arguments + "--slow-firstpass --pass " + pass.Value + " --bitrate " + bitrate.Value + " --stats \"" + stats_file.Text + "\" ";
                    passes = (int)pass.Value;
                }
            }
            // --qp is written whenever its box is checked, in addition to any --crf or --bitrate
            // already appended.
            if (forceconstantqp_checkbox.Checked)
            {
                arguments = arguments + "--qp " + force_constant_qp.Value.ToString() + " ";
            }
            if (deblocking_checkbox.Checked)
            {
                // A deblock pair is written only if at least one value is not zero. A zero pair
                // adds nothing.
                if (deblocking_strength.Value != 0 || deblocking_threshold.Value != 0)
                {
                    // The pair comes from the box values even when tune index 6 has disabled those
                    // boxes, as long as deblocking is checked. For example, strength -1 and
                    // threshold 0 give "--deblock -1:0 ".
                    arguments = arguments + "--deblock " + deblocking_strength.Value.ToString() + ":" + deblocking_threshold.Value.ToString() + " ";
                }
            }
            if (deblocking_checkbox.Checked == false)
            {
                // An unchecked deblocking box writes only --no-deblock, and the strength and
                // threshold are ignored.
                arguments = arguments + "--no-deblock ";
            }
            if (cabac_checkbox.Checked == false)
            {
                arguments = arguments + "--no-cabac ";
            }
            // Both key-interval limits are written together when either one differs from 25 for
            // the minimum or 250 for the maximum. For example, min 25 and max 300 give "--keyint
            // 300 --min-keyint 25 ".
            if (min_gopsize.Value.Equals(25) == false || max_gopsize.Value.Equals(250) == false)
            {
                arguments = arguments + "--keyint " + max_gopsize.Value.ToString() + " --min-keyint " + min_gopsize.Value.ToString() + " ";
            }

            // Zero B-frames is written explicitly. Counts from 1 to 16 go through the checks
            // below (a count other than the default 3 is written), and larger counts add no
            // B-frame options at all.
            if (number_of_bframes.Value.CompareTo(0) == 0)
            {
                // The value is 0 here, so this always writes "--bframes 0 ".
                arguments = arguments + "--bframes " + number_of_bframes.Value.ToString() + " ";
            }

            else if (number_of_bframes.Value.CompareTo(0) > 0)
            {
                if (number_of_bframes.Value.CompareTo(17) < 0)
                {
                    //Preset Status Check
                    if (number_of_bframes.Value.Equals(3) == false)
                    {
                        if (presetstatus_trackbar.Value >= 1 || presetstatus_trackbar.Value <= 6)
                        {
                            // A count other than the default 3 is written; for example, 5 gives
                            // "--bframes 5 ".
                            arguments = arguments + "--bframes " + number_of_bframes.Value.ToString() + " ";
                        }
                    }

                    //AdaptiveBFrame Selection
                    if (adaptive_bframes.SelectedIndex != 1)
                    {
                        if (presetstatus_trackbar.Value >= 1 || presetstatus_trackbar.Value <= 4)
                        {
                            switch (adaptive_bframes.SelectedIndex)
                            {
                                case 0:
                                    arguments = arguments + "--b-adapt 0 ";
                                    break;
                                case 1:
                                    arguments = arguments + "--b-adapt 1 ";
                                    break;
                                case 2:
                                    arguments = arguments + "--b-adapt 2 ";
                                    break;
                            }
                        }
                    }

                    //BPyramid Selection
                    if (number_of_bframes.Value.Equals(1) == false && bpyramid.Enabled == true)
                    {
                        // The pyramid option is skipped when exactly one B-frame is set or the
                        // control is disabled. Index 0 writes no --b-pyramid option.
                        switch (bpyramid.SelectedIndex)
                        {
                            case 0:
                                break;
                            case 1:
                                arguments = arguments + "--b-pyramid strict ";
                                break;
                            case 2:
                                arguments = arguments + "--b-pyramid normal ";
                                break;
                        }
                    }

                    //BFrameDifference Checks
                    if (bframe_bias.Value > 0)
                    {
                        // Only a positive bias is written. Zero and negative values are left out.
                        arguments = arguments + "--b-bias " + bframe_bias.Value + " ";
                    }
                }
            }

            if (adaptiveiframedecision_checkbox.Checked)
            {
                // With scene-cut detection on, a threshold of 40 is left out as the default. With
                // it off, the next check writes --no-scenecut and the threshold is ignored.
                if (extraiframes.Value.Equals(40) == false)
                {
                    arguments = arguments + "--scenecut " + extraiframes.Value.ToString() + " ";
                }
            }
            if (adaptiveiframedecision_checkbox.Checked == false)
            {
                arguments = arguments + "--no-scenecut ";
            }

            // A count of 3 is left out. tune_selectionchanged loads that count for every index
            // except 2.
            if (referenceframes.Value.Equals(3) == false)
            {
                arguments = arguments + "--ref " + referenceframes.Value.ToString() + " ";
            }

            // Unlike most options here, weighted prediction is written for each of indexes 0 to 2,
            // with no default skipped.
            switch (pframeweightedprediction.SelectedIndex)
            {
                case 0:
                    arguments = arguments + "--weightp 0 ";
                    break;
                case 1:
                    arguments = arguments + "--weightp 1 ";
                    break;
                case 2:
                    arguments = arguments + "--weightp 2 ";
                    break;
            }

            // --interlaced needs the box to be both checked and enabled.
            if (encodeinterlaced_checkbox.Checked == true && encodeinterlaced_checkbox.Enabled == true)
            {
                arguments = arguments + "--interlaced ";
            }

            // Each slice limit has its own accepted range: slice count 1 to 100, --slice-max-size
            // 1 to 250 and --slice-max-mbs 1 to 100. Zero, or a value past the range, adds
            // nothing.
            if (numberofslicesperframe.Value.CompareTo(0) > 0)
            {
                if (numberofslicesperframe.Value.CompareTo(101) < 0)
                {
                    arguments = arguments + "--slices " + numberofslicesperframe.Value.ToString() + " ";
                }
            }

            if (maxsizeofslices.Value.CompareTo(0) > 0)
            {
                if (maxsizeofslices.Value.CompareTo(251) < 0)
                {
                    arguments = arguments + "--slice-max-size " + maxsizeofslices.Value.ToString() + " ";
                }
            }

            if (maxsizeofslicesinmbs.Value.CompareTo(0) > 0)
            {
                if (maxsizeofslicesinmbs.Value.CompareTo(101) < 0)
                {
                    arguments = arguments + "--slice-max-mbs " + maxsizeofslicesinmbs.Value.ToString() + " ";
                }
            }

            // Each enabled rate-control box from here on is compared with a fixed value and left
            // out when equal, such as qpmin 10, qpmax 51 and qpstep 4. A disabled box is never
            // written.
            if (min_quantizer.Enabled)
            {
                if (min_quantizer.Value.Equals(10) == false)
                {
                    arguments = arguments + "--qpmin " + min_quantizer.Value.ToString() + " ";
                }
            }

            if (max_quantizer.Enabled)
            {
                if (max_quantizer.Value.Equals(51) == false)
                {
                    arguments = arguments + "--qpmax " + max_quantizer.Value.ToString() + " ";
                }
            }

            if (delta_quantizer.Enabled)
            {
                if (delta_quantizer.Value.Equals(4) == false)
                {
                    arguments = arguments + "--qpstep " + delta_quantizer.Value.ToString() + " ";
                }
            }

            if (ipratio.Enabled)
            {
                // The two ratios are compared through isequal, with 1.40 and 1.30 as the values to
                // leave out.
                if (isequal(ipratio.Value, 1.40m) == false)
                {
                    arguments = arguments + "--ipratio " + ipratio.Value.ToString() + " ";
                }
            }

            if (pbratio.Enabled)
            {
                if (isequal(pbratio.Value, 1.30m) == false)
                {
                    arguments = arguments + "--pbratio " + pbratio.Value.ToString() + " ";
                }
            }

            if (chromaqpoffset.Enabled)
            {
                // The chroma QP offset is written only when positive, so a negative offset adds
                // nothing.
                if (chromaqpoffset.Value > 0)
                {
                    arguments = arguments + "--chroma-qp-offset " + chromaqpoffset.Value.ToString() + " ";
                }
            }

            if (vbvbuffersize.Enabled)
            {
                // A buffer size or maximum rate of 0 is left out. Each is written on its own,
                // without checking the other.
                if (vbvbuffersize.Value > 0)
                {
                    arguments = arguments + "--vbv-bufsize " + vbvbuffersize.Value.ToString() + " ";
                }
            }

            if (vbvmaxbitrate.Enabled)
            {
                if (vbvmaxbitrate.Value > 0)
                {
                    arguments = arguments + "--vbv-maxrate " + vbvmaxbitrate.Value.ToString() + " ";
                }
            }

            if (vbvinitialbuffer.Enabled)
            {
                // Decimal Equals compares by value, so 0.90 and 0.9 both count as the value to
                // leave out here.
                if (vbvinitialbuffer.Value.Equals(0.9m) == false)
                {
                    arguments = arguments + "--vbv-init " + vbvinitialbuffer.Value.ToString() + " ";
                }
            }

            if (bitratevariance.Enabled)
            {
                if (bitratevariance.Value.Equals(1.0m) == false)
                {
                    arguments = arguments + "--ratetol " + bitratevariance.Value.ToString() + " ";
                }
            }

            if (quantizercompression.Enabled)
            {
                if (quantizercompression.Value.Equals(0.6m) == false)
                {
                    arguments = arguments + "--qcomp " + quantizercompression.Value.ToString() + " ";
                }
            }

            if (tempblurofestcomplexity.Enabled)
            {
                if (tempblurofestcomplexity.Value.Equals(20) == false)
                {
                    arguments = arguments + "--cplxblur " + tempblurofestcomplexity.Value.ToString() + " ";
                }
            }

            if (tempblurquantaftercc.Enabled)
            {
                if (tempblurquantaftercc.Value.Equals(0.5m) == false)
                {
                    arguments = arguments + "--qblur " + tempblurquantaftercc.Value.ToString() + " ";
                }
            }

            if (deadzones_inter.Enabled)
            {
                if (deadzones_inter.Value.Equals(21) == false)
                {
                    arguments = arguments + "--deadzone-inter " + deadzones_inter.Value.ToString() + " ";
                }
            }

            if (deadzones_intra.Enabled)
            {
                if (deadzones_intra.Value.Equals(11) == false)
                {
                    arguments = arguments + "--deadzone-intra " + deadzones_intra.Value.ToString() + " ";
                }
            }

            if (numberofframeslookahead.Enabled)
            {
                // A lookahead of 40 frames is left out.
                if (numberofframeslookahead.Value.Equals(40) == false)
                {
                    arguments = arguments + "--rc-lookahead  " + numberofframeslookahead.Value.ToString() + " ";
                }
            }

            // The mbtree and chroma motion checks write their --no- option only when the box is
            // cleared and still enabled.
            if (usembtree_checkbox.Checked == false && usembtree_checkbox.Enabled == true)
            {
                arguments = arguments + "--no-mbtree ";
            }

            if (chromame_checkbox.Checked == false && chromame_checkbox.Enabled == true)
            {
                arguments = arguments + "--no-chroma-me ";
            }

            if (merange.Enabled)
            {
                // A motion search range of 16 is left out.
                if (merange.Value.Equals(16) == false)
                {
                    arguments = arguments + "--merange " + merange.Value.ToString() + " ";
                }
            }

            // Index 0 writes mode 0 and index 2 writes mode 1. Index 1 adds no --aq-mode option.
            switch (adaptivequantizersmode.SelectedIndex)
            {
                case 0:
                    arguments = arguments + "--aq-mode 0 ";
                    break;
                case 2:
                    arguments = arguments + "--aq-mode 1 ";
                    break;
            }

            // The strength is written only when AQ is not off and the strength differs from 1.0.
            // The control is also enabled while AQ is not off, as a side effect of clicking done.
            bool addaqstrength = adaptivequantizersmode.SelectedIndex != 0 && adaptivequantizersstrength.Value.Equals(1.0m) == false;
            adaptivequantizersstrength.Enabled = adaptivequantizersmode.SelectedIndex != 0;
            if (addaqstrength)
            {
                arguments = arguments + "--aq-strength " + adaptivequantizersstrength.Value.ToString() + " ";
            }

            // Index 0 and the dialog entry at index 2 add nothing. Index 1 writes the built-in jvt
            // matrix. Index 3 or any later index, including paths added by openfiledialog2_fileok,
            // writes the selected text as a quoted path.
            switch (quantizermatrices.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    arguments = arguments + "--cqm \"jvt\" ";
                    break;
                case 2:
                    break;
                case 3:
                    arguments = arguments + "--cqm \"" + quantizermatrices.Text + "\" ";
                    break;
                default:
                    arguments = arguments + "--cqm \"" + quantizermatrices.Text + "\" ";
                    break;
            }

            // Index 1 writes --me hex only when the preset trackbar is below 2 or above 4. The
            // other listed indexes are always written.
            switch (mealgorithm.SelectedIndex)
            {
                case 0:
                    arguments = arguments + "--me dia ";
                    break;
                case 1:
                    if (presetstatus_trackbar.Value < 2 || presetstatus_trackbar.Value > 4)
                    {
                        arguments = arguments + "--me hex ";
                    }
                    break;
                case 2:
                    arguments = arguments + "--me umh ";
                    break;
                case 3:
                    arguments = arguments + "--me esa ";
                    break;
                case 4:
                    arguments = arguments + "--me tesa ";
                    break;
            }

            switch (mvpredictionmode.SelectedIndex)
            {
                case 0:
                    arguments = arguments + "--direct none ";
                    break;
                case 1:
                    // Spatial direct mode is written only when the trackbar is at 5 or above.
                    // None, temporal and auto are always written.
                    if (presetstatus_trackbar.Value >= 5)
                    {
                        arguments = arguments + "--direct spatial ";
                    }
                    break;
                case 2:
                    arguments = arguments + "--direct temporal ";
                    break;
                case 3:
                    arguments = arguments + "--direct auto ";
                    break;
            }

            if (trellis.Enabled)
            {
                // Only indexes 0 and 3 write an option, as trellis 0 and trellis 2. Indexes 1 and
                // 2 add nothing.
                switch (trellis.SelectedIndex)
                {
                    case 0:
                        arguments = arguments + "--trellis 0 ";
                        break;
                    case 3:
                        arguments = arguments + "--trellis 2 ";
                        break;
                }
            }

            // Noise reduction is written only when positive and the box is enabled.
            if (noisereduction.Value > 0 && noisereduction.Enabled)
            {
                arguments = arguments + "--nr " + noisereduction.Value.ToString() + " ";
            }

            // Each index writes its own subme number, except 7, which is left out while the
            // trackbar is at 4. An index outside 0 to 10 adds nothing.
            switch (subpixelrefinement.SelectedIndex)
            {
                case 0:
                    arguments = arguments + "--subme 0 ";
                    break;
                case 1:
                    arguments = arguments + "--subme 1 ";
                    break;
                case 2:
                    arguments = arguments + "--subme 2 ";
                    break;
                case 3:
                    arguments = arguments + "--subme 3 ";
                    break;
                case 4:
                    arguments = arguments + "--subme 4 ";
                    break;
                case 5:
                    arguments = arguments + "--subme 5 ";
                    break;
                case 6:
                    arguments = arguments + "--subme 6 ";
                    break;
                case 7:
                    if (presetstatus_trackbar.Value != 4)
                    {
                        arguments = arguments + "--subme 7 ";
                    }
                    break;
                case 8:
                    arguments = arguments + "--subme 8 ";
                    break;
                case 9:
                    arguments = arguments + "--subme 9 ";
                    break;
                case 10:
                    arguments = arguments + "--subme 10 ";
                    break;
            }

            switch (partitions.SelectedIndex)
            {
                case 0:
                    arguments = arguments + "--partitions all ";
                    break;
                case 1:
                    arguments = arguments + "--partitions none ";
                    break;
                case 2:
                    // Indexes 2 and 3 append "--partitions " and pass the whole string to
                    // partitions_stringbuilder. Its return value replaces arguments, so it has to
                    // return the full string, not just the partition list.
                    arguments = arguments + "--partitions ";
                    arguments = partitions_stringbuilder(arguments);
                    break;
                case 3:
                    arguments = arguments + "--partitions ";
                    arguments = partitions_stringbuilder(arguments);
                    break;
            }

            // Both psy values are written as one pair when either enabled box differs from 1.00
            // for strength or 0.00 for trellis. A change to only the trellis value therefore still
            // writes the unchanged strength as well.
            if ((psyrdstrength.Enabled && psyrdstrength.Value.Equals(1.00m) == false) || (psytrellistrength.Enabled && psytrellistrength.Value.Equals(0.00m) == false))
            {
                arguments = arguments + "--psy-rd " + psyrdstrength.Value.ToString() + ":" + psytrellistrength.Value.ToString() + " ";
            }

            if (nomixedreferenceframes_checkbox.Checked && nomixedreferenceframes_checkbox.Enabled)
            {
                arguments = arguments + "--no-mixed-refs ";
            }

            // The remaining flag checkboxes each add their option whenever checked, with no
            // Enabled check.
            if (nodctdecimation_checkbox.Checked)
            {
                arguments = arguments + "--no-dct-decimate ";
            }

            if (nofastpskip_checkbox.Checked)
            {
                arguments = arguments + "--no-fast-pskip ";
            }

            if (nopsyvisualenhancements_checkbox.Checked)
            {
                arguments = arguments + "--no-psy ";
            }

            if (useexcessunitdelimiters_checkbox.Checked)
            {
                arguments = arguments + "--aud ";
            }

            if (addnalhrdparameters_checkbox.Checked)
            {
                arguments = arguments + "--nal-hrd ";
            }

            if (psnrcalculation_checkbox.Checked)
            {
                arguments = arguments + "--psnr ";
            }

            if (ssimcalculation_checkbox.Checked)
            {
                arguments = arguments + "--ssim ";
            }

            if (fullrange_checkbox.Checked)
            {
                arguments = arguments + "--fullrange on ";
            }

            if (customcommands.Text.Length >= 1 || customcommands != null)
            {
                // Custom text is appended as typed, followed by a space.
                arguments = arguments + customcommands.Text + " ";
            }

            if (output_filename_textbox.Text.Length >= 1)
            {
                // The output path is quoted. A blank path is caught by the validation below, not
                // here.
                arguments = arguments + "--output \"" + output_filename_textbox.Text + "\" ";
            }

            // Each muxer index, from 0 to 4, writes its own --muxer value. No index is left out as
            // a default.
            switch (filename_output_extension.SelectedIndex)
            {
                case 0:
                    arguments = arguments + "--muxer auto ";
                    break;
                case 1:
                    arguments = arguments + "--muxer raw ";
                    break;
                case 2:
                    arguments = arguments + "--muxer mkv ";
                    break;
                case 3:
                    arguments = arguments + "--muxer flv ";
                    break;
                case 4:
                    arguments = arguments + "--muxer mp4 ";
                    break;
            }

            if (sar.Text.Length >= 1)
            {
                // The placeholder text "W : H" and empty text both skip --sar. The fps text is
                // appended without any check on its content.
                if (sar.Text.Equals("W : H") == false)
                {
                    arguments = arguments + "--sar " + sar.Text + " ";
                }
            }

            if (fps.Text.Length >= 1)
            {
                arguments = arguments + "--fps " + fps.Text + " ";
            }

            if (filename_textbox.Text.Length >= 1)
            {
                // The input path goes last, quoted and with no trailing space, so the string
                // always ends with it.
                arguments = arguments + "\"" + filename_textbox.Text + "\"";
            }

            if (filename_textbox.Text.Length < 1)
            {
                // A missing input or output shows an error and sets arguments to null. The two
                // checks are separate, so both messages can appear in one click.
                MessageBox.Show("Please provide an Input Filename.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                arguments = null;
            }

            if (output_filename_textbox.Text.Length < 1)
            {
                MessageBox.Show("Please provide an Output Filename.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                arguments = null;
            }

            // The queue row is added only when both names are present, so a null arguments never
            // reaches the queue. The row holds the job number from TotalJobs, the input, the
            // output, the status "Waiting", three empty columns, the arguments and the pass count.
            if (filename_textbox.Text.CompareTo("") != 0 && output_filename_textbox.Text.CompareTo("") != 0)
            {
                string[] row = {TotalJobs().ToString(),
                               filename_textbox.Text,
                               output_filename_textbox.Text,
                               "Waiting",
                               null,
                               null,
                               null,
                               arguments,
                               passes.ToString()};
                var listViewItem = new ListViewItem(row, -1);
                listViewItem.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular);
                queue.Items.Add(listViewItem);
            }
        }

        private void browse_qpfile_Click(object sender, EventArgs e)
        {
            // The chosen file reaches the form only through openfiledialog3_fileok.
            openFileDialog3.ShowDialog();
        }

        private void openfiledialog3_fileok(object sender, CancelEventArgs e)
        {
            // The chosen path replaces whatever the text box held.
            qpfile_address.Text = openFileDialog3.FileName;
        }

        private void titlebar_mouseup(object sender, MouseEventArgs e)
        {
            // Clearing drag stops titlebar_mousemove from moving the window.
            drag = false;
        }

        private void titlebar_mousedown(object sender, MouseEventArgs e)
        {
            // The cursor position is stored in startPoint. titlebar_mousemove then subtracts it
            // from the screen position of the cursor, so the window keeps the same offset under
            // the pointer.
            drag = true;
            startPoint = e.Location;
        }

        private void titlebar_mousemove(object sender, MouseEventArgs e)
        {
            if (drag)
            {
                // The cursor is converted to screen coordinates with the form's PointToScreen,
                // startPoint is subtracted, and a fixed offset of 10 and 22 is then taken off to
                // get the new window location.
                Point newpoint = new Point(this.PointToScreen(new Point(e.X, e.Y)).X - startPoint.X, this.PointToScreen(new Point(e.X, e.Y)).Y - startPoint.Y);
                this.Location = new Point(newpoint.X - 10, newpoint.Y - 22);
            }
        }

        private void adaptive_checkedchanged(object sender, EventArgs e)
        {
            // Turning adaptive DCT on enables and checks i88_checkbox, overriding an earlier
            // choice. Turning it off clears and locks i88_checkbox.
            if (adaptivedct_checkbox.Checked)
            {
                i88_checkbox.Enabled = true;
                i88_checkbox.Checked = true;
            }
            else
            {
                i88_checkbox.Enabled = false;
                i88_checkbox.Checked = false;
            }
        }
    }
}
