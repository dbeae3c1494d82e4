using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Timers;
using System.Xml.Serialization;
using System.ComponentModel;
using Microsoft.Win32;

using Blaze;

namespace x264
{
    /// <summary>
    /// The Arguments Creator form for Blaze
    /// </summary>
    public partial class Arguments_Creator : Form
    {
        #region Buttons on Form

        private void defaultsettings_Click(object sender, EventArgs e)
        {
            preset_status.Text = "Medium";
            presetstatus_trackbar.Value = 4;
            profile.SelectedIndex = 3;
            level.SelectedIndex = 15;
            tune.SelectedIndex = 0;
            adaptive_bframes.SelectedIndex = 1;
            bpyramid.SelectedIndex = 0;
            pframeweightedprediction.SelectedIndex = 2;
            adaptivequantizersmode.SelectedIndex = 1;
            quantizermatrices.SelectedIndex = 0;
            partitions.SelectedIndex = 3;
            mealgorithm.SelectedIndex = 1;
            subpixelrefinement.SelectedIndex = 7;
            mvpredictionmode.SelectedIndex = 1;
            trellis.SelectedIndex = 1;
            quality_based_vbr.Value = 23;
            forceconstantqp_checkbox.Checked = false;
            force_constant_qp.Value = 0;
            deblocking_checkbox.Checked = true;
            deblocking_strength.Value = 0;
            deblocking_threshhold.Value = 0;
            cabac_checkbox.Checked = true;
            max_gopsize.Value = 250;
            min_gopsize.Value = 25;
            referenceframes.Value = 3;
            extraiframes.Value = 40;
            encodeinterlaced_checkbox.Checked = false;
            adaptiveiframedecision_checkbos.Checked = true;
            weighted_prediction_for_bframes_checkbox.Checked = true;
            number_of_bframes.Value = 3;
            bframe_bias.Value = 0;
            numberofslicesperframe.Value = 0;
            maxsizeofslices.Value = 0;
            maxsizeofslicesinmbs.Value = 0;
            min_quantizer.Value = 10;
            max_quantizer.Value = 51;
            delta_quantizer.Value = 4;
            chromaqpoffset.Value = vbvbuffersize.Value = vbvmaxbitrate.Value = 0;
            ipratio.Value = 1.4m;
            pbratio.Value = 1.3m;
            deadzones_inter.Value = 21;
            deadzones_intra.Value = 11;
            vbvinitialbuffer.Value = 0.9m;
            bitratevariance.Value = adaptivequantizersstrength.Value = 1.0m;
            quantizercompression.Value = 0.6m;
            tempblurofestcomplexity.Value = 20;
            tempblurquantaftercc.Value = 0.5m;
            usembtree_checkbox.Checked = true;
            chromame_checkbox.Checked = true;
            merange.Value = 16;
            psyrdstrength.Value = 1.0m;
            psytrellistrength.Value = 0;
            nomixedreferenceframes_checkbox.Checked = nodctdecimation_checkbox.Checked = nofastpskip_checkbox.Checked = nopsyvisualenhancements_checkbox.Checked = useexcessunitdelimiters_checkbox.Checked = addnalhrdparameters_checkbox.Checked = false;
            fullrange_checkbox.Checked = psnrcalculation_checkbox.Checked = ssimcalculation_calculation.Checked = false;
        }

        /// <summary>
        /// Link that opens up Blaze's Donate Page
        /// </summary>
        private void donate_Click(object sender, EventArgs e)
        {
            Process.Start("http:\\\\blog.example\\donate\\");
        }

        /// <summary>
        /// Link that opens up Blaze's main Website
        /// </summary>
        private void update_clicked(object sender, EventArgs e)
        {
            Process.Start("http:\\\\www.site.example\\home\\");
        }

        #endregion Buttons on Form

        #region Input

        /// <summary>
        /// Operation for the Bitrate Value Changes
        /// </summary>
        private void bitrate_valuechanged(object sender, EventArgs e)
        {
            if (bitrate.Value.Equals(0))
            {
                quality_based_vbr.Enabled = true;
                forceconstantqp_checkbox.Enabled = true;
            }
            else
            {
                quality_based_vbr.Enabled = false;
                forceconstantqp_checkbox.Enabled = false;
                force_constant_qp.Enabled = false;
            }
        }

        /// <summary>
        /// Operation for the Quality-Based VBR Value Changes
        /// </summary>
        private void qualitybasedvbr_valuechanged(object sender, EventArgs e)
        {
            if (quality_based_vbr.Value.Equals(23))
            {
                bitrate.Enabled = true;
                forceconstantqp_checkbox.Enabled = true;
                pass.Enabled = true;
                size.Enabled = true;
                duration.Enabled = true;
                bpyramid.Enabled = false;
                bitratevariance.Enabled = false;
                tempblurofestcomplexity.Enabled = false;
                tempblurquantaftercc.Enabled = false;
                trellis.Enabled = false;
                psytrellistrength.Enabled = false;
            }
            else
            {
                bitrate.Enabled = false;
                forceconstantqp_checkbox.Enabled = false;
                force_constant_qp.Enabled = false;
                pass.Enabled = false;
                size.Enabled = false;
                duration.Enabled = false;
                bpyramid.Enabled = false;
                bitratevariance.Enabled = false;
                tempblurofestcomplexity.Enabled = false;
                tempblurquantaftercc.Enabled = false;
                trellis.Enabled = false;
                psytrellistrength.Enabled = false;
            }
        }

        /// <summary>
        /// Operation for the Force Constant QP Value Changes
        /// </summary>
        private void forceconstantqp_valuechanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Operation for the Force Constant QP Check Change
        /// </summary>
        private void forceconstantqp_checkedchanged(object sender, EventArgs e)
        {
            if (forceconstantqp_checkbox.Checked)
            {
                bitrate.Enabled = false;
                quality_based_vbr.Enabled = false;
                force_constant_qp.Enabled = true;
                pass.Enabled = false;
                size.Enabled = false;
                duration.Enabled = false;
                bpyramid.Enabled = false;
                min_quantizer.Enabled = max_quantizer.Enabled = delta_quantizer.Enabled = false;
                ipratio.Enabled = pbratio.Enabled = false;
                chromaqpoffset.Enabled = false;
                ratecontrol_groupbox.Enabled = false;
                trellis.Enabled = false;
                psytrellistrength.Enabled = false;
                nomixedreferenceframes_checkbox.Enabled = false;
            }
            else
            {
                bitrate.Enabled = true;
                quality_based_vbr.Enabled = true;
                force_constant_qp.Enabled = false;
                pass.Enabled = true;
                size.Enabled = true;
                duration.Enabled = true;
                bpyramid.Enabled = true;
                min_quantizer.Enabled = max_quantizer.Enabled = delta_quantizer.Enabled = true;
                ipratio.Enabled = pbratio.Enabled = true;
                chromaqpoffset.Enabled = true;
                ratecontrol_groupbox.Enabled = true;
                trellis.Enabled = true;
                psytrellistrength.Enabled = true;
                nomixedreferenceframes_checkbox.Enabled = true;
            }
        }

        /// <summary>
        /// Operation on Bitrate/Size Checkbox
        /// </summary>
        private void bitrate_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            if (bitrate_checkbox.Checked == true)
            {
                bitrate_label.Text = "Size (In MB):";
                bitrate.Hide();
                bitrate.Visible = false;
                duration.Show();
                duration.Visible = true;
                size.Show();
                size.Visible = true;
            }
            else
            {
                bitrate_label.Text = "Bitrate:";
                duration.Hide();
                duration.Visible = false;
                size.Hide();
                size.Visible = false;
                bitrate.Show();
                bitrate.Visible = true;
            }

            if (bitrate.Enabled == false)
            {
                duration.Enabled = false;
                size.Enabled = false;
            }
            else
            {
                duration.Enabled = true;
                size.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the Stats File
        /// </summary>
        private void statsfilesave_click(object sender, EventArgs e)
        {
            if (pass.Value > 1)
            {
                statsfile_savedialog.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please provide a Pass Value greater than \"1\" to access this option.", "Blaze Notification:", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Modifies the File's path in the provided textbox
        /// </summary>
        private void statsfile_savedialog_fileok(object sender, CancelEventArgs e)
        {
            stats_file.Text = statsfile_savedialog.FileName;
        }

        /// <summary>
        /// When Duration is clicked making the text field empty 
        /// </summary>
        private void duration_clicked(object sender, EventArgs e)
        {
            if (duration.Text.Equals("Duration (hh:mm:ss)"))
            {
                duration.Text = "";
                duration.Font = this.Font;
            }
        }

        /// <summary>
        /// WHen Size is clicked making the text field empty
        /// </summary>
        private void size_clicked(object sender, EventArgs e)
        {
            if (size.Text.Equals("Size (In MB)"))
            {
                size.Text = "";
                size.Font = this.Font;
            }
        }

        /// <summary>
        /// When Focus leaves giving back the Text in the Textbox
        /// </summary>
        private void duration_focusleave(object sender, EventArgs e)
        {
            if (duration.TextLength < 1)
            {
                duration.Font = fnt;
                duration.Text = "Duration (hh:mm:ss)";
            }
        }

        /// <summary>
        /// When Focus leaves giving back the Text in the Textbox
        /// </summary>
        private void size_focusleave(object sender, EventArgs e)
        {
            if (size.TextLength < 1)
            {
                size.Font = fnt;
                size.Text = "Size (In MB)";
            }
        }

        /// <summary>
        /// When Sample Aspect Ratio is clicked making the text field empty 
        /// </summary>
        private void sar_click(object sender, EventArgs e)
        {
            if (sar.Text.Equals("W : H"))
            {
                sar.Text = "";
                sar.Font = this.Font;
            }
        }

        /// <summary>
        /// When Focus leaves giving back the Text in the Textbox
        /// </summary>
        private void sar_focusleave(object sender, EventArgs e)
        {
            if (sar.TextLength < 1)
            {
                sar.Font = fnt;
                sar.Text = "W : H";
            }
        }

        #endregion Input

        #region Profiles

        /// <summary>
        /// Fires the save form
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            profile_savedialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Blaze\\profiles\\";
            profile_savedialog.ShowDialog();
        }

        /// <summary>
        /// Creates the Profile
        /// </summary>
        private GenericProfileOfx264Settings CreateProfile()
        {
            GenericProfileOfx264Settings profile = new GenericProfileOfx264Settings();

            FileInfo file = new FileInfo(profile_savedialog.FileName);
            profile.Name = file.Name.Replace(".xml", "");

            DateTime time;
            long seconds;
            float size1;
            DateTime time1;
            long seconds1;
            float size2;

            if (bitrate.Enabled)
            {
                if (pass.Value.Equals(0) || pass.Value.Equals(1))
                {
                    profile.EncodingMode = 0;

                    if (bitrate_checkbox.Checked && !duration.Text.Equals("Duration (hh:mm:ss)") && !size.Text.Equals("Size (In MB)"))
                    {
                        DateTime.TryParse(duration.Text, out time);
                        seconds = time.Hour * 60 * 60 + time.Minute * 60 + time.Second;
                        float.TryParse(size.Text, out size1);
                        bitrate.Value = (int)(size1 * 1024 * 8 / seconds);
                    }
                    else
                    {
                        profile.BitrateQuantizer = bitrate.Value;
                    }
                }
            }

            if (force_constant_qp.Enabled)
            {
                profile.EncodingMode = 1;
            }

            if (quality_based_vbr.Enabled)
            {
                if (!quality_based_vbr.Value.Equals(23))
                {
                    profile.EncodingMode = 9;
                    profile.BitrateQuantizer = quality_based_vbr.Value;
                }
            }

            if (pass.Enabled)
            {
                if (pass.Value.CompareTo(1) > 0)
                {
                    if (bitrate.Enabled)
                    {
                        if (pass.Value == 2)
                        {
                            profile.EncodingMode = 4;
                        }
                        if (pass.Value == 3)
                        {
                            profile.EncodingMode = 8;
                        }
                        profile.BitrateQuantizer = bitrate.Value;

                        if (bitrate_checkbox.Checked && !duration.Text.Equals("Duration (hh:mm:ss)") && !size.Text.Equals("Size (In MB)"))
                        {
                            DateTime.TryParse(duration.Text, out time1);
                            seconds1 = time1.Hour * 60 * 60 + time1.Minute * 60 + time1.Second;
                            float.TryParse(size.Text, out size2);
                            bitrate.Value = (int)(size2 * 1024 * 8 / seconds1);
                        }
                    }
                }
            }

            profile.KeyframeInterval = max_gopsize.Value;
            profile.NbBframes = number_of_bframes.Value;
            profile.MinQuantizer = min_quantizer.Value;
            profile.MaxQuantizer = max_quantizer.Value;

            if (stats_file.Enabled == true)
            {
                profile.Logfile = stats_file.Text;
            }

            profile.CustomEncoderOptions = customcommands.Text;
            profile.MaxNumberOfPasses = pass.Value;
            profile.NbThreads = threads.Value;
            profile.x264Preset = presetstatus_trackbar.Value;
            profile.x264Tuning = tune.SelectedIndex;
            profile.EncodeInterlaced = encodeinterlaced_checkbox.Checked;
            profile.NoDCTDecimate = nodctdecimation_checkbox.Checked;
            profile.PSNRCalculation = psnrcalculation_checkbox.Checked;
            profile.NoFastPSkip = nofastpskip_checkbox.Checked;
            profile.NoiseReduction = noisereduction.Value;
            profile.NoMixedRefs = nomixedreferenceframes_checkbox.Checked;
            profile.X264Trellis = trellis.SelectedIndex;
            profile.NbRefFrames = referenceframes.Value;
            profile.AlphaDeblock = deblocking_strength.Value;
            profile.BetaDeblock = deblocking_threshhold.Value;
            profile.SubPelRefinement = subpixelrefinement.SelectedIndex;
            profile.MaxQuantDelta = delta_quantizer.Value;
            profile.BframePredictionMode = mvpredictionmode.SelectedIndex;
            profile.VBVBufferSize = vbvbuffersize.Value;
            profile.VBVMaxBitrate = vbvmaxbitrate.Value;
            profile.METype = mealgorithm.SelectedIndex;
            profile.MERange = merange.Value;
            profile.MinGOPSize = min_gopsize.Value;
            profile.IPFactor = ipratio.Value;
            profile.PBFactor = pbratio.Value;
            profile.ChromaQPOffset = chromaqpoffset.Value;
            profile.VBVInitialBuffer = vbvinitialbuffer.Value;
            profile.BitrateVariance = bitratevariance.Value;
            profile.QuantCompression = quantizercompression.Value;
            profile.TempComplexityBlur = tempblurofestcomplexity.Value;
            profile.TempQuanBlurCC = tempblurquantaftercc.Value;
            profile.SCDSensitivity = extraiframes.Value;
            profile.BframeBias = bframe_bias.Value;
            profile.PsyRDO = psyrdstrength.Value;
            profile.PsyTrellis = psytrellistrength.Value;
            profile.Deblock = deblocking_checkbox.Checked;
            profile.Cabac = cabac_checkbox.Checked;

            if (qpfile_address.TextLength > 1)
            {
                profile.UseQPFile = true;
                profile.QPFile = qpfile_address.Text;
            }

            profile.WeightedBPrediction = weighted_prediction_for_bframes_checkbox.Checked;
            profile.WeightedPPrediction = pframeweightedprediction.SelectedIndex;
            profile.NewAdaptiveBFrames = adaptive_bframes.SelectedIndex;
            profile.x264BFramePyramid = bpyramid.SelectedIndex;
            profile.ChromaME = chromame_checkbox.Checked;
            profile.MacroBlockOptions = partitions.SelectedIndex;
            profile.P8x8mv = p88_checkbox.Checked;
            profile.B8x8mv = b88_checkbox.Checked;
            profile.I4x4mv = i44_checkbox.Checked;
            profile.I8x8mv = i88_checkbox.Checked;
            profile.P4x4mv = p44_checkbox.Checked;
            profile.AdaptiveDCT = adaptivedct_checkbox.Checked;
            profile.SSIMCalculation = ssimcalculation_calculation.Checked;

            if (quality_based_vbr.Value.Equals(0) && quality_based_vbr.Enabled || force_constant_qp.Value.Equals(0) && force_constant_qp.Enabled)
            {
                profile.Lossless = true;
            }

            profile.QuantizerMatrix = quantizermatrices.Text;
            profile.QuantizerMatrixType = quantizermatrices.SelectedIndex;
            profile.DeadZoneInter = deadzones_inter.Value;
            profile.DeadZoneIntra = deadzones_intra.Value;
            profile.AQmode = adaptivequantizersmode.SelectedIndex;
            profile.AQstrength = adaptivequantizersstrength.Value;
            profile.fullRange = fullrange_checkbox.Checked;
            profile.x264AdvancedSettings = true;
            profile.Lookahead = numberofframeslookahead.Value;
            profile.NoMBTree = usembtree_checkbox.Checked;

            if (!threads.Value.Equals(0))
            {
                profile.ThreadInput = true;
            }

            profile.NoPsy = nopsyvisualenhancements_checkbox.Checked;
            profile.Scenecut = adaptiveiframedecision_checkbos.Checked;
            profile.X264Nalhrd = addnalhrdparameters_checkbox.Checked;
            profile.X264Aud = useexcessunitdelimiters_checkbox.Checked;
            profile.SlicesNb = numberofslicesperframe.Value;
            profile.MaxSliceSyzeBytes = maxsizeofslices.Value;
            profile.MaxSliceSyzeMBs = maxsizeofslicesinmbs.Value;
            profile.Profile = this.profile.SelectedIndex;
            profile.Level = level.SelectedIndex;

            return profile;
        }

        /// <summary>
        /// Saves the current form as an XML Profile
        /// </summary>
        private void profilesavedialog_fileok(object sender, CancelEventArgs e)
        {
            GenericProfileOfx264Settings profile = CreateProfile();

            try
            {
                ObjectXMLSerializer<GenericProfileOfx264Settings>.Save(profile, profile_savedialog.FileName);
            }
            catch (Exception exc)
            {
                MessageBox.Show(@"Unable to save Blaze Profile!" + Environment.NewLine + Environment.NewLine + exc.Message,
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads Profile Values into the Form
        /// </summary>
        private void LoadValuesIntoForm(GenericProfileOfx264Settings profile)
        {
            if (
                ((profile.EncodingMode == 0 && profile.BitrateQuantizer.CompareTo(0) > 0 && profile.MaxNumberOfPasses.CompareTo(0) > 0) || (profile.EncodingMode >= 2 && profile.EncodingMode <= 8))
                )
            {
                bitrate.Value = profile.BitrateQuantizer;
                bitrate.Enabled = true;

                quality_based_vbr.Enabled = false;
                forceconstantqp_checkbox.Enabled = false;
                force_constant_qp.Enabled = false;

                pass.Value = profile.MaxNumberOfPasses;
                pass.Enabled = true;

                stats_file.Text = profile.Logfile;
                stats_file.Enabled = true;
                statsfile_save.Enabled = true;
            }

            if (profile.EncodingMode == 1)
            {
                force_constant_qp.Value = profile.BitrateQuantizer;
                forceconstantqp_checkbox.Checked = true;
                forceconstantqp_checkbox.Enabled = true;

                stats_file.Enabled = false;
                statsfile_save.Enabled = false;
            }

            if (profile.EncodingMode == 9)
            {
                quality_based_vbr.Value = profile.BitrateQuantizer;
                quality_based_vbr.Enabled = true;

                bitrate.Enabled = false;
                forceconstantqp_checkbox.Enabled = false;
                force_constant_qp.Enabled = false;
                pass.Enabled = false;
                size.Enabled = false;
                duration.Enabled = false;
                stats_file.Enabled = false;
                statsfile_save.Enabled = false;
            }

            max_gopsize.Value = profile.KeyframeInterval;

            if (!profile.NbBframes.Equals(-1))
            {
                number_of_bframes.Value = profile.NbBframes;
            }

            if (!profile.MinQuantizer.Equals(-1))
            {
                min_quantizer.Value = profile.MinQuantizer;
            }

            if (!profile.MaxQuantizer.Equals(-1))
            {
                max_quantizer.Value = profile.MaxQuantizer;
            }

            customcommands.Text = profile.CustomEncoderOptions;
            encodeinterlaced_checkbox.Checked = profile.EncodeInterlaced;
            nodctdecimation_checkbox.Checked = profile.NoDCTDecimate;
            psnrcalculation_checkbox.Checked = profile.PSNRCalculation;
            nofastpskip_checkbox.Checked = profile.NoFastPSkip;
            noisereduction.Value = profile.NoiseReduction;
            nomixedreferenceframes_checkbox.Checked = profile.NoMixedRefs;
            trellis.SelectedIndex = profile.X264Trellis;

            if (!profile.NbRefFrames.Equals(-1) && !profile.NbRefFrames.Equals(0))
            {
                referenceframes.Value = profile.NbRefFrames;
            }

            if (!profile.AlphaDeblock.Equals(-1))
            {
                deblocking_strength.Value = profile.AlphaDeblock;
            }

            if (!profile.BetaDeblock.Equals(-1))
            {
                deblocking_threshhold.Value = profile.BetaDeblock;
            }

            subpixelrefinement.SelectedIndex = profile.SubPelRefinement;

            if (!profile.MaxQuantDelta.Equals(-1))
            {
                delta_quantizer.Value = profile.MaxQuantDelta;
            }

            mvpredictionmode.SelectedIndex = profile.BframePredictionMode;

            if (!profile.VBVBufferSize.Equals(-1))
            {
                vbvbuffersize.Value = profile.VBVBufferSize;
            }

            if (!profile.VBVMaxBitrate.Equals(-1))
            {
                vbvmaxbitrate.Value = profile.VBVMaxBitrate;
            }

            mealgorithm.SelectedIndex = profile.METype;

            if (!profile.MERange.Equals(-1) && !profile.MERange.Equals(0))
            {
                merange.Value = profile.MERange;
            }

            min_gopsize.Value = profile.MinGOPSize;

            if (!profile.IPFactor.Equals(-1) && !profile.IPFactor.Equals(0))
            {
                ipratio.Value = profile.IPFactor;
            }

            if (!profile.PBFactor.Equals(-1) && !profile.PBFactor.Equals(0))
            {
                pbratio.Value = profile.PBFactor;
            }

            chromaqpoffset.Value = profile.ChromaQPOffset;
            vbvinitialbuffer.Value = profile.VBVInitialBuffer;
            bitratevariance.Value = profile.BitrateVariance;
            quantizercompression.Value = profile.QuantCompression;
            tempblurofestcomplexity.Value = profile.TempComplexityBlur;
            tempblurquantaftercc.Value = profile.TempQuanBlurCC;
            extraiframes.Value = profile.SCDSensitivity;
            bframe_bias.Value = profile.BframeBias;
            psyrdstrength.Value = profile.PsyRDO;
            psytrellistrength.Value = profile.PsyTrellis;
            deblocking_checkbox.Checked = profile.Deblock;
            cabac_checkbox.Checked = profile.Cabac;

            if (profile.UseQPFile)
            {
                qpfile_address.Text = profile.QPFile;
            }

            weighted_prediction_for_bframes_checkbox.Checked = profile.WeightedBPrediction;
            pframeweightedprediction.SelectedIndex = profile.WeightedPPrediction;
            adaptive_bframes.SelectedIndex = profile.NewAdaptiveBFrames;
            bpyramid.SelectedIndex = profile.x264BFramePyramid;
            chromame_checkbox.Checked = profile.ChromaME;
            partitions.SelectedIndex = profile.MacroBlockOptions;
            p88_checkbox.Checked = profile.P8x8mv;
            b88_checkbox.Checked = profile.B8x8mv;
            i44_checkbox.Checked = profile.I4x4mv;
            i88_checkbox.Checked = profile.I8x8mv;
            p44_checkbox.Checked = profile.P4x4mv;
            adaptivedct_checkbox.Checked = profile.AdaptiveDCT;
            ssimcalculation_calculation.Checked = profile.SSIMCalculation;
            quantizermatrices.Text = profile.QuantizerMatrix;
            quantizermatrices.SelectedIndex = profile.QuantizerMatrixType;
            deadzones_inter.Value = profile.DeadZoneInter;
            deadzones_intra.Value = profile.DeadZoneIntra;
            adaptivequantizersmode.SelectedIndex = profile.AQmode;
            adaptivequantizersstrength.Value = profile.AQstrength;
            fullrange_checkbox.Checked = profile.fullRange;
            numberofframeslookahead.Value = profile.Lookahead;
            usembtree_checkbox.Checked = profile.NoMBTree;

            if (profile.ThreadInput)
            {
                threads.Enabled = true;
                threads.Value = profile.NbThreads;
            }

            nopsyvisualenhancements_checkbox.Checked = profile.NoPsy;
            adaptiveiframedecision_checkbos.Checked = profile.Scenecut;
            addnalhrdparameters_checkbox.Checked = profile.X264Nalhrd;
            useexcessunitdelimiters_checkbox.Checked = profile.X264Aud;
            numberofslicesperframe.Value = profile.SlicesNb;
            maxsizeofslices.Value = profile.MaxSliceSyzeBytes;
            maxsizeofslicesinmbs.Value = profile.MaxSliceSyzeMBs;
            this.profile.SelectedIndex = profile.Profile;
            level.SelectedIndex = profile.Level;
            tune.SelectedIndex = profile.x264Tuning;
            presetstatus_trackbar.Value = profile.x264Preset;
        }

        /// <summary>
        /// Loads the Profile into the Form when its Selection in the Dropdown is Changed
        /// </summary>
        private void profiles_selectedindexchanged(object sender, EventArgs e)
        {
            GenericProfileOfx264Settings profile = ObjectXMLSerializer<GenericProfileOfx264Settings>.Load(xmlfiles[profiles.SelectedIndex].FullName, SerializedFormat.Document);

            if (profile == null)
            {
                MessageBox.Show("Unable to load Selected Profile from file '" + xmlfiles[profiles.SelectedIndex].FullName + "'!", 
                                System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            LoadValuesIntoForm(profile);
        }

        #endregion Profiles

        #region Queue

        private void ArgumentsCreator_Closed(object sender, FormClosedEventArgs e)
        {
            GenericProfileOfx264Settings profile = CreateProfile();

            // Save current form profile
            try
            {
                ObjectXMLSerializer<GenericProfileOfx264Settings>.Save(profile, Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                                                                                + @"\Blaze\profiles\" + @"x264_dp_"
                                                                                + @" _st_scratchpad_st_" + ".xml");
            }
            catch (Exception exc)
            {
                MessageBox.Show(@"Unable to save Blaze Profile!" + Environment.NewLine + Environment.NewLine + exc.Message,
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Save each job in the queue as files then
            int i = queue.Items.Count - 1;
            while (i > -1)
            {
                Queue jb = CreateQueue(i);
                try
                {
                    ObjectXMLSerializer<Queue>.Save(jb, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Blaze\jobs\" + jb.Serial_No.ToString());
                }
                catch (Exception exc)
                {
                    MessageBox.Show(@"Unable to save Jobs in Queue!" + Environment.NewLine + Environment.NewLine + exc.Message,
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                i--;
            }
        }

        private void ArgumentsCreator_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Fires up the main form to Encode
        /// </summary>
        private void start_Click(object sender, EventArgs e)
        {
            int i = 0;
            int j = 0;

            foreach (ListViewItem item in queue.Items)
            {
                if (item.SubItems[3].Text.Equals("Waiting"))
                {
                    j++;
                }
            }

            passes_array = new int[j];
            arguments_array.Clear();
            filename_array.Clear();

            foreach (ListViewItem item in queue.Items)
            {
                if (item.SubItems[3].Text.Equals("Waiting"))
                {
                    arguments_array.Add(item.SubItems[7].Text);
                    int.TryParse(item.SubItems[8].Text, out passes_array[i]);
                    filename_array.Add(item.SubItems[1].Text);
                    i++;
                }
            }

            if (j > 0)
            {
                Form1 form = new Form1(this);
                form.Show();
            }
            else
            {
                MessageBox.Show("There are no Waiting Jobs in the Queue", "Blaze", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private Queue CreateQueue(int i)
        {
            Queue jb = new Queue();
            int.TryParse(queue.Items[i].SubItems[0].Text, out jb.Serial_No);
            jb.Input_FileName = queue.Items[i].SubItems[1].Text;
            jb.Output_FileName = queue.Items[i].SubItems[2].Text;
            jb.Status = queue.Items[i].SubItems[3].Text;
            DateTime.TryParse(queue.Items[i].SubItems[4].Text, out jb.Start);
            DateTime.TryParse(queue.Items[i].SubItems[5].Text, out jb.End);
            float.TryParse(queue.Items[i].SubItems[6].Text, out jb.FPS);
            jb.Arguments = queue.Items[i].SubItems[7].Text;
            int.TryParse(queue.Items[i].SubItems[8].Text, out jb.Passes);

            return jb;
        }

        private void LoadValuesIntoQueue(Queue q)
        {
            ListViewItem item = new ListViewItem(new String[] { q.Serial_No.ToString(), q.Input_FileName, q.Output_FileName, q.Status, q.Start.ToString(), q.End.ToString(), q.FPS.ToString(), q.Arguments.ToString(), q.Passes.ToString() }, -1);
            item.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular);
            queue.Items.Add(item);
        }

        private int TotalJobs()
        {
            int totalqueuejobs = 0;
            int j = queue.Items.Count - 1;
            int get_total = 1;
            while (j > -1)
            {
                int.TryParse(queue.Items[j].SubItems[0].Text, out totalqueuejobs);
                if (totalqueuejobs >= get_total)
                {
                    get_total = totalqueuejobs + 1;
                }
                j--;
            }
            return get_total;
        }

        private void Arguments_Creator_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes selected jobs from Queue Listview
        /// </summary>
        private void delete_Click(object sender, EventArgs e)
        {
            for (int i = queue.SelectedItems.Count - 1; i >= 0; i--)
            {
                ListViewItem lvi = queue.SelectedItems[i];
                FileInfo file = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Blaze\\jobs\\" + queue.SelectedItems[i].SubItems[0].Text);
                file.Delete();
                queue.Items.Remove(lvi);
            }
        }

        /// <summary>
        /// Moves the Queue Item Up
        /// </summary>
        private void up_Click(object sender, EventArgs e)
        {
            MoveListViewItem(ref queue, true);
        }

        /// <summary>
        /// Moves the Queue Item Down
        /// </summary>
        private void down_Click(object sender, EventArgs e)
        {
            MoveListViewItem(ref queue, false);
        }

        private void MoveListViewItem(ref ListView lv, bool moveUp)
        {
            try
            {
                String second;
                int index = lv.SelectedItems[0].Index;
                if (moveUp)
                {
                    if (index == 0)
                        return;

                    for (int i = 1; i < lv.Items[index].SubItems.Count; i++)
                    {
                        second = lv.Items[index - 1].SubItems[i].Text;
                        lv.Items[index - 1].SubItems[i].Text = lv.Items[index].SubItems[i].Text;
                        lv.Items[index].SubItems[i].Text = second;
                    }
                    lv.Items[index - 1].Selected = true;
                    lv.Refresh();
                    lv.Focus();
                }
                else
                {
                    if (index == lv.Items.Count - 1)
                        return;

                    for (int i = 1; i < lv.Items[index].SubItems.Count; i++)
                    {
                        second = lv.Items[index + 1].SubItems[i].Text;
                        lv.Items[index + 1].SubItems[i].Text = lv.Items[index].SubItems[i].Text;
                        lv.Items[index].SubItems[i].Text = second;
                    }
                    lv.Items[index + 1].Selected = true;
                    lv.Refresh();
                    lv.Focus();
                }
            }
            catch
            {
            }

        }

        #endregion Queue
    }
}
