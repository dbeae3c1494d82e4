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
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the form's controls, sets their designer values and wires their events
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.title_bar = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.profiles = new System.Windows.Forms.ComboBox();
            this.Save = new System.Windows.Forms.Button();
            this.WebsiteLink = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.main = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.filename_textbox = new System.Windows.Forms.TextBox();
            this.file_browse = new System.Windows.Forms.Button();
            this.filename_input_extension = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.output_filename_textbox = new System.Windows.Forms.TextBox();
            this.output_browse = new System.Windows.Forms.Button();
            this.filename_output_extension = new System.Windows.Forms.ComboBox();
            this.avc_groupbox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.profile = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.level = new System.Windows.Forms.DomainUpDown();
            this.tunings_groupbox = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tune = new System.Windows.Forms.ComboBox();
            this.threads_groupbox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.threads = new System.Windows.Forms.NumericUpDown();
            this.adjustments_groupbox = new System.Windows.Forms.GroupBox();
            this.presetsettings = new System.Windows.Forms.Button();
            this.defaultsettings = new System.Windows.Forms.Button();
            this.presets = new System.Windows.Forms.GroupBox();
            this.presetstatus_trackbar = new System.Windows.Forms.TrackBar();
            this.preset_status = new System.Windows.Forms.Label();
            this.basic_groupbox = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.quality_based_vbr = new System.Windows.Forms.NumericUpDown();
            this.bitrate_label = new System.Windows.Forms.Label();
            this.bitrate = new System.Windows.Forms.NumericUpDown();
            this.size = new System.Windows.Forms.TextBox();
            this.duration = new System.Windows.Forms.TextBox();
            this.bitrate_checkbox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pass = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.stats_file = new System.Windows.Forms.TextBox();
            this.statsfile_save = new System.Windows.Forms.Button();
            this.forceconstantqp_checkbox = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.force_constant_qp = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.fps = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.sar = new System.Windows.Forms.TextBox();
            this.done = new System.Windows.Forms.Button();
            this.Frame_Type = new System.Windows.Forms.TabPage();
            this.h264features_groupbox = new System.Windows.Forms.GroupBox();
            this.deblocking_checkbox = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.deblocking_strength = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.deblocking_threshold = new System.Windows.Forms.NumericUpDown();
            this.cabac_checkbox = new System.Windows.Forms.CheckBox();
            this.bframes_groupbox = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.number_of_bframes = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.bframe_bias = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.adaptive_bframes = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.bpyramid = new System.Windows.Forms.ComboBox();
            this.weighted_prediction_for_bframes_checkbox = new System.Windows.Forms.CheckBox();
            this.gopsize_groupbox = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.max_gopsize = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.min_gopsize = new System.Windows.Forms.NumericUpDown();
            this.other_groupbox = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.referenceframes = new System.Windows.Forms.NumericUpDown();
            this.adaptiveiframedecision_checkbox = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.extraiframes = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.pframeweightedprediction = new System.Windows.Forms.ComboBox();
            this.encodeinterlaced_checkbox = new System.Windows.Forms.CheckBox();
            this.slicing = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.numberofslicesperframe = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.maxsizeofslices = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.maxsizeofslicesinmbs = new System.Windows.Forms.NumericUpDown();
            this.ratecontrol = new System.Windows.Forms.TabPage();
            this.quantizers_groupbox = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.min_quantizer = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.max_quantizer = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.delta_quantizer = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.chromaqpoffset = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.ipratio = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.pbratio = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.deadzones_inter = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.deadzones_intra = new System.Windows.Forms.NumericUpDown();
            this.ratecontrol_groupbox = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.bitratevariance = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.vbvbuffersize = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.vbvmaxbitrate = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.vbvinitialbuffer = new System.Windows.Forms.NumericUpDown();
            this.quantizermatrices_groupbox = new System.Windows.Forms.GroupBox();
            this.quantizermatrices = new System.Windows.Forms.ComboBox();
            this.adaptivequantizers_groupbox = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.adaptivequantizersmode = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.adaptivequantizersstrength = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.numberofframeslookahead = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.quantizercompression = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.tempblurofestcomplexity = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.tempblurquantaftercc = new System.Windows.Forms.NumericUpDown();
            this.usembtree_checkbox = new System.Windows.Forms.CheckBox();
            this.analysis = new System.Windows.Forms.TabPage();
            this.motionanalysis_groupbox = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.mealgorithm = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.merange = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.subpixelrefinement = new System.Windows.Forms.ComboBox();
            this.chromame_checkbox = new System.Windows.Forms.CheckBox();
            this.macroblocks_groupbox = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.partitions = new System.Windows.Forms.ComboBox();
            this.adaptivedct_checkbox = new System.Windows.Forms.CheckBox();
            this.i44_checkbox = new System.Windows.Forms.CheckBox();
            this.p44_checkbox = new System.Windows.Forms.CheckBox();
            this.i88_checkbox = new System.Windows.Forms.CheckBox();
            this.p88_checkbox = new System.Windows.Forms.CheckBox();
            this.b88_checkbox = new System.Windows.Forms.CheckBox();
            this.extra_groupbox = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.mvpredictionmode = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.trellis = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.psyrdstrength = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.psytrellistrength = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.noisereduction = new System.Windows.Forms.NumericUpDown();
            this.nomixedreferenceframes_checkbox = new System.Windows.Forms.CheckBox();
            this.nodctdecimation_checkbox = new System.Windows.Forms.CheckBox();
            this.nofastpskip_checkbox = new System.Windows.Forms.CheckBox();
            this.nopsyvisualenhancements_checkbox = new System.Windows.Forms.CheckBox();
            this.bluray_groupbox = new System.Windows.Forms.GroupBox();
            this.useexcessunitdelimiters_checkbox = new System.Windows.Forms.CheckBox();
            this.addnalhrdparameters_checkbox = new System.Windows.Forms.CheckBox();
            this.miscellaneous = new System.Windows.Forms.TabPage();
            this.useqpfile_groupbox = new System.Windows.Forms.GroupBox();
            this.qpfile_address = new System.Windows.Forms.TextBox();
            this.browse_qpfile = new System.Windows.Forms.Button();
            this.customcommands_groupbox = new System.Windows.Forms.GroupBox();
            this.customcommands = new System.Windows.Forms.TextBox();
            this.inputoutput_groupbox = new System.Windows.Forms.GroupBox();
            this.psnrcalculation_checkbox = new System.Windows.Forms.CheckBox();
            this.ssimcalculation_checkbox = new System.Windows.Forms.CheckBox();
            this.vui_groupbox = new System.Windows.Forms.GroupBox();
            this.fullrange_checkbox = new System.Windows.Forms.CheckBox();
            this.jobs_tabpage = new System.Windows.Forms.TabPage();
            this.queue = new System.Windows.Forms.ListView();
            this.serial_no = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.input = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.output = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.status = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.start_time = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.end_time = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.job_fps = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.arguments_queue = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.passes_column = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.start = new System.Windows.Forms.Button();
            this.up = new System.Windows.Forms.Button();
            this.down = new System.Windows.Forms.Button();
            this.delete = new System.Windows.Forms.Button();
            this.clear = new System.Windows.Forms.Button();
            this.about = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.about_picture = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.acknowledgements = new System.Windows.Forms.RichTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.versionhistory = new System.Windows.Forms.RichTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.donation_groupbox = new System.Windows.Forms.GroupBox();
            this.donate = new System.Windows.Forms.Button();
            this.update = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
            this.statsfile_savedialog = new System.Windows.Forms.SaveFileDialog();
            this.profile_savedialog = new System.Windows.Forms.SaveFileDialog();
            this.queue_menu = new System.Windows.Forms.ContextMenu();
            this.Change_Status = new System.Windows.Forms.MenuItem();
            this.Done_Status = new System.Windows.Forms.MenuItem();
            this.Postponed_Status = new System.Windows.Forms.MenuItem();
            this.Waiting_Status = new System.Windows.Forms.MenuItem();
            this.DeleteQueueItem = new System.Windows.Forms.MenuItem();
            this.vistaMenu1 = new Blaze.StyledContextMenu.StyledContextMenu(this.components);
            this.tabControl1.SuspendLayout();
            this.main.SuspendLayout();
            this.avc_groupbox.SuspendLayout();
            this.tunings_groupbox.SuspendLayout();
            this.threads_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.threads)).BeginInit();
            this.adjustments_groupbox.SuspendLayout();
            this.presets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.presetstatus_trackbar)).BeginInit();
            this.basic_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quality_based_vbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.force_constant_qp)).BeginInit();
            this.Frame_Type.SuspendLayout();
            this.h264features_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deblocking_strength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deblocking_threshold)).BeginInit();
            this.bframes_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.number_of_bframes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bframe_bias)).BeginInit();
            this.gopsize_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.max_gopsize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_gopsize)).BeginInit();
            this.other_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referenceframes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraiframes)).BeginInit();
            this.slicing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numberofslicesperframe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxsizeofslices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxsizeofslicesinmbs)).BeginInit();
            this.ratecontrol.SuspendLayout();
            this.quantizers_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.min_quantizer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_quantizer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delta_quantizer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chromaqpoffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipratio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbratio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadzones_inter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadzones_intra)).BeginInit();
            this.ratecontrol_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bitratevariance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vbvbuffersize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vbvmaxbitrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vbvinitialbuffer)).BeginInit();
            this.quantizermatrices_groupbox.SuspendLayout();
            this.adaptivequantizers_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adaptivequantizersstrength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberofframeslookahead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantizercompression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempblurofestcomplexity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempblurquantaftercc)).BeginInit();
            this.analysis.SuspendLayout();
            this.motionanalysis_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.merange)).BeginInit();
            this.macroblocks_groupbox.SuspendLayout();
            this.extra_groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psyrdstrength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psytrellistrength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noisereduction)).BeginInit();
            this.bluray_groupbox.SuspendLayout();
            this.miscellaneous.SuspendLayout();
            this.useqpfile_groupbox.SuspendLayout();
            this.customcommands_groupbox.SuspendLayout();
            this.inputoutput_groupbox.SuspendLayout();
            this.vui_groupbox.SuspendLayout();
            this.jobs_tabpage.SuspendLayout();
            this.about.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.about_picture)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.donation_groupbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // title_bar
            // 
            this.title_bar.BackColor = System.Drawing.Color.Black;
            this.title_bar.Location = new System.Drawing.Point(0, 0);
            this.title_bar.Name = "title_bar";
            this.title_bar.Size = new System.Drawing.Size(800, 75);
            this.title_bar.TabIndex = 0;
            this.title_bar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titlebar_mousedown);
            this.title_bar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titlebar_mousemove);
            this.title_bar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titlebar_mouseup);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(10, 88);
            this.label6.Name = "label6";
            this.label6.TabIndex = 1;
            this.label6.Text = "Profile:";
            // 
            // profiles
            // 
            this.profiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profiles.Location = new System.Drawing.Point(70, 85);
            this.profiles.Name = "profiles";
            this.profiles.Size = new System.Drawing.Size(250, 21);
            this.profiles.TabIndex = 2;
            this.profiles.SelectedIndexChanged += new System.EventHandler(this.profiles_selectedindexchanged);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(330, 83);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 25);
            this.Save.TabIndex = 3;
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // WebsiteLink
            // 
            this.WebsiteLink.AutoSize = true;
            this.WebsiteLink.BackColor = System.Drawing.Color.Black;
            this.WebsiteLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.WebsiteLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WebsiteLink.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.WebsiteLink.Location = new System.Drawing.Point(620, 88);
            this.WebsiteLink.Name = "WebsiteLink";
            this.WebsiteLink.TabIndex = 4;
            this.WebsiteLink.Text = "Project website";
            this.WebsiteLink.Click += new System.EventHandler(this.WebsiteLink_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.main);
            this.tabControl1.Controls.Add(this.Frame_Type);
            this.tabControl1.Controls.Add(this.ratecontrol);
            this.tabControl1.Controls.Add(this.analysis);
            this.tabControl1.Controls.Add(this.miscellaneous);
            this.tabControl1.Controls.Add(this.jobs_tabpage);
            this.tabControl1.Controls.Add(this.about);
            this.tabControl1.Location = new System.Drawing.Point(0, 120);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(800, 480);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabpage_selectedindexchanged);
            // 
            // main
            // 
            this.main.Controls.Add(this.label1);
            this.main.Controls.Add(this.filename_textbox);
            this.main.Controls.Add(this.file_browse);
            this.main.Controls.Add(this.filename_input_extension);
            this.main.Controls.Add(this.label9);
            this.main.Controls.Add(this.output_filename_textbox);
            this.main.Controls.Add(this.output_browse);
            this.main.Controls.Add(this.filename_output_extension);
            this.main.Controls.Add(this.avc_groupbox);
            this.main.Controls.Add(this.tunings_groupbox);
            this.main.Controls.Add(this.threads_groupbox);
            this.main.Controls.Add(this.adjustments_groupbox);
            this.main.Controls.Add(this.presets);
            this.main.Controls.Add(this.basic_groupbox);
            this.main.Controls.Add(this.done);
            this.main.Name = "main";
            this.main.Text = "Main";
            this.main.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Input file:";
            // 
            // filename_textbox
            // 
            this.filename_textbox.AllowDrop = true;
            this.filename_textbox.Location = new System.Drawing.Point(100, 12);
            this.filename_textbox.Name = "filename_textbox";
            this.filename_textbox.Size = new System.Drawing.Size(465, 20);
            this.filename_textbox.TabIndex = 1;
            this.filename_textbox.TextChanged += new System.EventHandler(this.filename_textbox_TextChanged);
            this.filename_textbox.DragDrop += new System.Windows.Forms.DragEventHandler(this.filename_textbox_DragDrop);
            this.filename_textbox.DragEnter += new System.Windows.Forms.DragEventHandler(this.filename_textbox_DragEnter);
            // 
            // file_browse
            // 
            this.file_browse.Location = new System.Drawing.Point(575, 10);
            this.file_browse.Name = "file_browse";
            this.file_browse.Size = new System.Drawing.Size(80, 25);
            this.file_browse.TabIndex = 2;
            this.file_browse.Text = "Browse...";
            this.file_browse.Click += new System.EventHandler(this.file_browse_Click);
            // 
            // filename_input_extension
            // 
            this.filename_input_extension.Items.AddRange(new object[] {
                "Auto",
                "Raw (.264)",
                "Matroska (.mkv)",
                "Flash video (.flv)",
                "MP4 (.mp4)"});
            this.filename_input_extension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filename_input_extension.Location = new System.Drawing.Point(665, 12);
            this.filename_input_extension.Name = "filename_input_extension";
            this.filename_input_extension.Size = new System.Drawing.Size(115, 21);
            this.filename_input_extension.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 45);
            this.label9.Name = "label9";
            this.label9.TabIndex = 4;
            this.label9.Text = "Output file:";
            // 
            // output_filename_textbox
            // 
            this.output_filename_textbox.AllowDrop = true;
            this.output_filename_textbox.Location = new System.Drawing.Point(100, 42);
            this.output_filename_textbox.Name = "output_filename_textbox";
            this.output_filename_textbox.Size = new System.Drawing.Size(465, 20);
            this.output_filename_textbox.TabIndex = 5;
            this.output_filename_textbox.TextChanged += new System.EventHandler(this.output_filenametextbox_TextChanged);
            this.output_filename_textbox.DragDrop += new System.Windows.Forms.DragEventHandler(this.output_filename_textbox_DragDrop);
            this.output_filename_textbox.DragEnter += new System.Windows.Forms.DragEventHandler(this.output_filename_textbox_DragEnter);
            // 
            // output_browse
            // 
            this.output_browse.Location = new System.Drawing.Point(575, 40);
            this.output_browse.Name = "output_browse";
            this.output_browse.Size = new System.Drawing.Size(80, 25);
            this.output_browse.TabIndex = 6;
            this.output_browse.Text = "Browse...";
            this.output_browse.Click += new System.EventHandler(this.output_browse_Click);
            // 
            // filename_output_extension
            // 
            this.filename_output_extension.Items.AddRange(new object[] {
                "Auto",
                "Raw (.264)",
                "Matroska (.mkv)",
                "Flash video (.flv)",
                "MP4 (.mp4)"});
            this.filename_output_extension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filename_output_extension.Location = new System.Drawing.Point(665, 42);
            this.filename_output_extension.Name = "filename_output_extension";
            this.filename_output_extension.Size = new System.Drawing.Size(115, 21);
            this.filename_output_extension.TabIndex = 7;
            // 
            // avc_groupbox
            // 
            this.avc_groupbox.Controls.Add(this.label2);
            this.avc_groupbox.Controls.Add(this.profile);
            this.avc_groupbox.Controls.Add(this.label49);
            this.avc_groupbox.Controls.Add(this.level);
            this.avc_groupbox.Location = new System.Drawing.Point(10, 75);
            this.avc_groupbox.Name = "avc_groupbox";
            this.avc_groupbox.Size = new System.Drawing.Size(250, 85);
            this.avc_groupbox.TabIndex = 8;
            this.avc_groupbox.Text = "AVC profile";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 25);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Profile:";
            // 
            // profile
            // 
            this.profile.Items.AddRange(new object[] {
                "Baseline",
                "Main",
                "High",
                "High 4:4:4 (no --profile)"});
            this.profile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profile.Location = new System.Drawing.Point(75, 22);
            this.profile.Name = "profile";
            this.profile.Size = new System.Drawing.Size(160, 21);
            this.profile.TabIndex = 1;
            this.profile.SelectedIndexChanged += new System.EventHandler(this.profile_selectionchanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 55);
            this.label49.Name = "label49";
            this.label49.TabIndex = 2;
            this.label49.Text = "Level:";
            // 
            // level
            // 
            this.level.Items.Add("1");
            this.level.Items.Add("1.1");
            this.level.Items.Add("1.2");
            this.level.Items.Add("1.3");
            this.level.Items.Add("2");
            this.level.Items.Add("2.1");
            this.level.Items.Add("2.2");
            this.level.Items.Add("3");
            this.level.Items.Add("3.1");
            this.level.Items.Add("3.2");
            this.level.Items.Add("4");
            this.level.Items.Add("4.1");
            this.level.Items.Add("4.2");
            this.level.Items.Add("5");
            this.level.Items.Add("5.1");
            this.level.Items.Add("Auto");
            this.level.Location = new System.Drawing.Point(75, 52);
            this.level.Name = "level";
            this.level.ReadOnly = true;
            this.level.Size = new System.Drawing.Size(160, 20);
            this.level.TabIndex = 3;
            // 
            // tunings_groupbox
            // 
            this.tunings_groupbox.Controls.Add(this.label4);
            this.tunings_groupbox.Controls.Add(this.tune);
            this.tunings_groupbox.Location = new System.Drawing.Point(270, 75);
            this.tunings_groupbox.Name = "tunings_groupbox";
            this.tunings_groupbox.Size = new System.Drawing.Size(190, 85);
            this.tunings_groupbox.TabIndex = 9;
            this.tunings_groupbox.Text = "Tuning";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 25);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Tune:";
            // 
            // tune
            // 
            this.tune.Items.AddRange(new object[] {
                "None",
                "Film",
                "Animation",
                "Grain",
                "PSNR",
                "SSIM",
                "Fast decode",
                "Touhou"});
            this.tune.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tune.Location = new System.Drawing.Point(60, 22);
            this.tune.Name = "tune";
            this.tune.Size = new System.Drawing.Size(120, 21);
            this.tune.TabIndex = 1;
            this.tune.SelectedIndexChanged += new System.EventHandler(this.tune_selectionchanged);
            // 
            // threads_groupbox
            // 
            this.threads_groupbox.Controls.Add(this.label3);
            this.threads_groupbox.Controls.Add(this.threads);
            this.threads_groupbox.Location = new System.Drawing.Point(470, 75);
            this.threads_groupbox.Name = "threads_groupbox";
            this.threads_groupbox.Size = new System.Drawing.Size(150, 85);
            this.threads_groupbox.TabIndex = 10;
            this.threads_groupbox.Text = "Threads";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 25);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Threads (0 = auto):";
            // 
            // threads
            // 
            this.threads.Location = new System.Drawing.Point(10, 50);
            this.threads.Maximum = 64;
            this.threads.Name = "threads";
            this.threads.Size = new System.Drawing.Size(80, 20);
            this.threads.TabIndex = 1;
            // 
            // adjustments_groupbox
            // 
            this.adjustments_groupbox.Controls.Add(this.presetsettings);
            this.adjustments_groupbox.Controls.Add(this.defaultsettings);
            this.adjustments_groupbox.Location = new System.Drawing.Point(630, 75);
            this.adjustments_groupbox.Name = "adjustments_groupbox";
            this.adjustments_groupbox.Size = new System.Drawing.Size(150, 85);
            this.adjustments_groupbox.TabIndex = 11;
            this.adjustments_groupbox.Text = "Settings";
            // 
            // presetsettings
            // 
            this.presetsettings.Location = new System.Drawing.Point(10, 20);
            this.presetsettings.Name = "presetsettings";
            this.presetsettings.Size = new System.Drawing.Size(130, 25);
            this.presetsettings.TabIndex = 0;
            this.presetsettings.Text = "Preset settings";
            this.presetsettings.Click += new System.EventHandler(this.presetstatustrackbar_scrolled);
            // 
            // defaultsettings
            // 
            this.defaultsettings.Location = new System.Drawing.Point(10, 50);
            this.defaultsettings.Name = "defaultsettings";
            this.defaultsettings.Size = new System.Drawing.Size(130, 25);
            this.defaultsettings.TabIndex = 1;
            this.defaultsettings.Text = "Default settings";
            this.defaultsettings.Click += new System.EventHandler(this.defaultsettings_Click);
            // 
            // presets
            // 
            this.presets.Controls.Add(this.presetstatus_trackbar);
            this.presets.Controls.Add(this.preset_status);
            this.presets.Location = new System.Drawing.Point(10, 165);
            this.presets.Name = "presets";
            this.presets.Size = new System.Drawing.Size(770, 75);
            this.presets.TabIndex = 12;
            this.presets.Text = "Preset";
            // 
            // presetstatus_trackbar
            // 
            this.presetstatus_trackbar.LargeChange = 1;
            this.presetstatus_trackbar.Location = new System.Drawing.Point(10, 20);
            this.presetstatus_trackbar.Maximum = 8;
            this.presetstatus_trackbar.Name = "presetstatus_trackbar";
            this.presetstatus_trackbar.Size = new System.Drawing.Size(600, 45);
            this.presetstatus_trackbar.TabIndex = 0;
            this.presetstatus_trackbar.Value = 4;
            this.presetstatus_trackbar.Scroll += new System.EventHandler(this.presetstatustrackbar_scrolled);
            // 
            // preset_status
            // 
            this.preset_status.AutoSize = true;
            this.preset_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.preset_status.Location = new System.Drawing.Point(630, 30);
            this.preset_status.Name = "preset_status";
            this.preset_status.TabIndex = 1;
            this.preset_status.Text = "Medium";
            // 
            // basic_groupbox
            // 
            this.basic_groupbox.Controls.Add(this.label7);
            this.basic_groupbox.Controls.Add(this.quality_based_vbr);
            this.basic_groupbox.Controls.Add(this.bitrate_label);
            this.basic_groupbox.Controls.Add(this.bitrate);
            this.basic_groupbox.Controls.Add(this.size);
            this.basic_groupbox.Controls.Add(this.duration);
            this.basic_groupbox.Controls.Add(this.bitrate_checkbox);
            this.basic_groupbox.Controls.Add(this.label8);
            this.basic_groupbox.Controls.Add(this.pass);
            this.basic_groupbox.Controls.Add(this.label51);
            this.basic_groupbox.Controls.Add(this.stats_file);
            this.basic_groupbox.Controls.Add(this.statsfile_save);
            this.basic_groupbox.Controls.Add(this.forceconstantqp_checkbox);
            this.basic_groupbox.Controls.Add(this.label5);
            this.basic_groupbox.Controls.Add(this.force_constant_qp);
            this.basic_groupbox.Controls.Add(this.label10);
            this.basic_groupbox.Controls.Add(this.fps);
            this.basic_groupbox.Controls.Add(this.label11);
            this.basic_groupbox.Controls.Add(this.sar);
            this.basic_groupbox.Location = new System.Drawing.Point(10, 245);
            this.basic_groupbox.Name = "basic_groupbox";
            this.basic_groupbox.Size = new System.Drawing.Size(770, 115);
            this.basic_groupbox.TabIndex = 13;
            this.basic_groupbox.Text = "Rate control";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 25);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "Quality (CRF):";
            // 
            // quality_based_vbr
            // 
            this.quality_based_vbr.Location = new System.Drawing.Point(120, 22);
            this.quality_based_vbr.Maximum = 51;
            this.quality_based_vbr.Name = "quality_based_vbr";
            this.quality_based_vbr.Size = new System.Drawing.Size(65, 20);
            this.quality_based_vbr.TabIndex = 1;
            this.quality_based_vbr.Value = 23;
            this.quality_based_vbr.ValueChanged += new System.EventHandler(this.qualitybasedvbr_valuechanged);
            // 
            // bitrate_label
            // 
            this.bitrate_label.AutoSize = true;
            this.bitrate_label.Location = new System.Drawing.Point(205, 25);
            this.bitrate_label.Name = "bitrate_label";
            this.bitrate_label.TabIndex = 2;
            this.bitrate_label.Text = "Bitrate:";
            // 
            // bitrate
            // 
            this.bitrate.Location = new System.Drawing.Point(300, 22);
            this.bitrate.Maximum = 300000;
            this.bitrate.Name = "bitrate";
            this.bitrate.Size = new System.Drawing.Size(100, 20);
            this.bitrate.TabIndex = 3;
            this.bitrate.ValueChanged += new System.EventHandler(this.bitrate_valuechanged);
            // 
            // size
            // 
            this.size.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.size.Location = new System.Drawing.Point(300, 22);
            this.size.Name = "size";
            this.size.Size = new System.Drawing.Size(100, 20);
            this.size.TabIndex = 4;
            this.size.Text = "Size (In MB)";
            this.size.Click += new System.EventHandler(this.size_clicked);
            this.size.Leave += new System.EventHandler(this.size_focusleave);
            // 
            // duration
            // 
            this.duration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.duration.Location = new System.Drawing.Point(410, 22);
            this.duration.Name = "duration";
            this.duration.Size = new System.Drawing.Size(140, 20);
            this.duration.TabIndex = 5;
            this.duration.Text = "Duration (hh:mm:ss)";
            this.duration.Click += new System.EventHandler(this.duration_clicked);
            this.duration.Leave += new System.EventHandler(this.duration_focusleave);
            // 
            // bitrate_checkbox
            // 
            this.bitrate_checkbox.AutoSize = true;
            this.bitrate_checkbox.Location = new System.Drawing.Point(565, 24);
            this.bitrate_checkbox.Name = "bitrate_checkbox";
            this.bitrate_checkbox.TabIndex = 6;
            this.bitrate_checkbox.Text = "Size and duration";
            this.bitrate_checkbox.CheckedChanged += new System.EventHandler(this.bitrate_checkbox_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 55);
            this.label8.Name = "label8";
            this.label8.TabIndex = 7;
            this.label8.Text = "Passes:";
            // 
            // pass
            // 
            this.pass.Location = new System.Drawing.Point(120, 52);
            this.pass.Maximum = 10;
            this.pass.Minimum = 1;
            this.pass.Name = "pass";
            this.pass.Size = new System.Drawing.Size(65, 20);
            this.pass.TabIndex = 8;
            this.pass.Value = 1;
            this.pass.ValueChanged += new System.EventHandler(this.pass_valuechanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(205, 55);
            this.label51.Name = "label51";
            this.label51.TabIndex = 9;
            this.label51.Text = "Stats file:";
            // 
            // stats_file
            // 
            this.stats_file.Enabled = false;
            this.stats_file.Location = new System.Drawing.Point(300, 52);
            this.stats_file.Name = "stats_file";
            this.stats_file.Size = new System.Drawing.Size(360, 20);
            this.stats_file.TabIndex = 10;
            // 
            // statsfile_save
            // 
            this.statsfile_save.Enabled = false;
            this.statsfile_save.Location = new System.Drawing.Point(670, 50);
            this.statsfile_save.Name = "statsfile_save";
            this.statsfile_save.Size = new System.Drawing.Size(90, 25);
            this.statsfile_save.TabIndex = 11;
            this.statsfile_save.Text = "Save as...";
            this.statsfile_save.Click += new System.EventHandler(this.statsfilesave_click);
            // 
            // forceconstantqp_checkbox
            // 
            this.forceconstantqp_checkbox.AutoSize = true;
            this.forceconstantqp_checkbox.Location = new System.Drawing.Point(10, 84);
            this.forceconstantqp_checkbox.Name = "forceconstantqp_checkbox";
            this.forceconstantqp_checkbox.TabIndex = 12;
            this.forceconstantqp_checkbox.Text = "Constant QP";
            this.forceconstantqp_checkbox.CheckedChanged += new System.EventHandler(this.forceconstantqp_checkedchanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(205, 85);
            this.label5.Name = "label5";
            this.label5.TabIndex = 13;
            this.label5.Text = "QP:";
            // 
            // force_constant_qp
            // 
            this.force_constant_qp.Enabled = false;
            this.force_constant_qp.Location = new System.Drawing.Point(300, 82);
            this.force_constant_qp.Maximum = 51;
            this.force_constant_qp.Name = "force_constant_qp";
            this.force_constant_qp.Size = new System.Drawing.Size(65, 20);
            this.force_constant_qp.TabIndex = 14;
            this.force_constant_qp.ValueChanged += new System.EventHandler(this.forceconstantqp_valuechanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(410, 85);
            this.label10.Name = "label10";
            this.label10.TabIndex = 15;
            this.label10.Text = "FPS:";
            // 
            // fps
            // 
            this.fps.Items.AddRange(new object[] {
                "23.976",
                "24",
                "25",
                "29.97",
                "30",
                "50",
                "59.94",
                "60"});
            this.fps.Location = new System.Drawing.Point(450, 82);
            this.fps.Name = "fps";
            this.fps.Size = new System.Drawing.Size(100, 21);
            this.fps.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(565, 85);
            this.label11.Name = "label11";
            this.label11.TabIndex = 17;
            this.label11.Text = "SAR:";
            // 
            // sar
            // 
            this.sar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sar.Location = new System.Drawing.Point(610, 82);
            this.sar.Name = "sar";
            this.sar.Size = new System.Drawing.Size(80, 20);
            this.sar.TabIndex = 18;
            this.sar.Text = "W : H";
            this.sar.Click += new System.EventHandler(this.sar_click);
            this.sar.Leave += new System.EventHandler(this.sar_focusleave);
            // 
            // done
            // 
            this.done.Location = new System.Drawing.Point(680, 370);
            this.done.Name = "done";
            this.done.Size = new System.Drawing.Size(100, 30);
            this.done.TabIndex = 14;
            this.done.Text = "Done";
            this.done.Click += new System.EventHandler(this.done_Click);
            // 
            // Frame_Type
            // 
            this.Frame_Type.Controls.Add(this.h264features_groupbox);
            this.Frame_Type.Controls.Add(this.bframes_groupbox);
            this.Frame_Type.Controls.Add(this.gopsize_groupbox);
            this.Frame_Type.Controls.Add(this.other_groupbox);
            this.Frame_Type.Controls.Add(this.slicing);
            this.Frame_Type.Name = "Frame_Type";
            this.Frame_Type.Text = "Frame type";
            this.Frame_Type.UseVisualStyleBackColor = true;
            // 
            // h264features_groupbox
            // 
            this.h264features_groupbox.Controls.Add(this.deblocking_checkbox);
            this.h264features_groupbox.Controls.Add(this.label12);
            this.h264features_groupbox.Controls.Add(this.deblocking_strength);
            this.h264features_groupbox.Controls.Add(this.label13);
            this.h264features_groupbox.Controls.Add(this.deblocking_threshold);
            this.h264features_groupbox.Controls.Add(this.cabac_checkbox);
            this.h264features_groupbox.Location = new System.Drawing.Point(10, 10);
            this.h264features_groupbox.Name = "h264features_groupbox";
            this.h264features_groupbox.Size = new System.Drawing.Size(380, 110);
            this.h264features_groupbox.TabIndex = 0;
            this.h264features_groupbox.Text = "H.264 features";
            // 
            // deblocking_checkbox
            // 
            this.deblocking_checkbox.AutoSize = true;
            this.deblocking_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.deblocking_checkbox.Checked = true;
            this.deblocking_checkbox.Location = new System.Drawing.Point(10, 22);
            this.deblocking_checkbox.Name = "deblocking_checkbox";
            this.deblocking_checkbox.TabIndex = 0;
            this.deblocking_checkbox.Text = "Deblocking filter";
            this.deblocking_checkbox.CheckedChanged += new System.EventHandler(this.deblocking_checkchanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 52);
            this.label12.Name = "label12";
            this.label12.TabIndex = 1;
            this.label12.Text = "Strength:";
            // 
            // deblocking_strength
            // 
            this.deblocking_strength.Location = new System.Drawing.Point(130, 49);
            this.deblocking_strength.Maximum = 6;
            this.deblocking_strength.Minimum = -6;
            this.deblocking_strength.Name = "deblocking_strength";
            this.deblocking_strength.Size = new System.Drawing.Size(60, 20);
            this.deblocking_strength.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(30, 80);
            this.label13.Name = "label13";
            this.label13.TabIndex = 3;
            this.label13.Text = "Threshold:";
            // 
            // deblocking_threshold
            // 
            this.deblocking_threshold.Location = new System.Drawing.Point(130, 77);
            this.deblocking_threshold.Maximum = 6;
            this.deblocking_threshold.Minimum = -6;
            this.deblocking_threshold.Name = "deblocking_threshold";
            this.deblocking_threshold.Size = new System.Drawing.Size(60, 20);
            this.deblocking_threshold.TabIndex = 4;
            // 
            // cabac_checkbox
            // 
            this.cabac_checkbox.AutoSize = true;
            this.cabac_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cabac_checkbox.Checked = true;
            this.cabac_checkbox.Location = new System.Drawing.Point(250, 22);
            this.cabac_checkbox.Name = "cabac_checkbox";
            this.cabac_checkbox.TabIndex = 5;
            this.cabac_checkbox.Text = "CABAC";
            // 
            // bframes_groupbox
            // 
            this.bframes_groupbox.Controls.Add(this.label15);
            this.bframes_groupbox.Controls.Add(this.number_of_bframes);
            this.bframes_groupbox.Controls.Add(this.label14);
            this.bframes_groupbox.Controls.Add(this.bframe_bias);
            this.bframes_groupbox.Controls.Add(this.label16);
            this.bframes_groupbox.Controls.Add(this.adaptive_bframes);
            this.bframes_groupbox.Controls.Add(this.label17);
            this.bframes_groupbox.Controls.Add(this.bpyramid);
            this.bframes_groupbox.Controls.Add(this.weighted_prediction_for_bframes_checkbox);
            this.bframes_groupbox.Location = new System.Drawing.Point(400, 10);
            this.bframes_groupbox.Name = "bframes_groupbox";
            this.bframes_groupbox.Size = new System.Drawing.Size(380, 175);
            this.bframes_groupbox.TabIndex = 1;
            this.bframes_groupbox.Text = "B-frames";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 25);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "B-frames:";
            // 
            // number_of_bframes
            // 
            this.number_of_bframes.Location = new System.Drawing.Point(170, 22);
            this.number_of_bframes.Maximum = 16;
            this.number_of_bframes.Name = "number_of_bframes";
            this.number_of_bframes.Size = new System.Drawing.Size(60, 20);
            this.number_of_bframes.TabIndex = 1;
            this.number_of_bframes.Value = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 53);
            this.label14.Name = "label14";
            this.label14.TabIndex = 2;
            this.label14.Text = "B-frame bias:";
            // 
            // bframe_bias
            // 
            this.bframe_bias.Location = new System.Drawing.Point(170, 50);
            this.bframe_bias.Maximum = 100;
            this.bframe_bias.Minimum = -100;
            this.bframe_bias.Name = "bframe_bias";
            this.bframe_bias.Size = new System.Drawing.Size(60, 20);
            this.bframe_bias.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 81);
            this.label16.Name = "label16";
            this.label16.TabIndex = 4;
            this.label16.Text = "Adaptive B-frames:";
            // 
            // adaptive_bframes
            // 
            this.adaptive_bframes.Items.AddRange(new object[] {
                "Off",
                "Fast",
                "Optimal"});
            this.adaptive_bframes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adaptive_bframes.Location = new System.Drawing.Point(170, 78);
            this.adaptive_bframes.Name = "adaptive_bframes";
            this.adaptive_bframes.Size = new System.Drawing.Size(195, 21);
            this.adaptive_bframes.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 109);
            this.label17.Name = "label17";
            this.label17.TabIndex = 6;
            this.label17.Text = "B-pyramid:";
            // 
            // bpyramid
            // 
            this.bpyramid.Items.AddRange(new object[] {
                "Default",
                "Strict",
                "Normal"});
            this.bpyramid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bpyramid.Location = new System.Drawing.Point(170, 106);
            this.bpyramid.Name = "bpyramid";
            this.bpyramid.Size = new System.Drawing.Size(195, 21);
            this.bpyramid.TabIndex = 7;
            // 
            // weighted_prediction_for_bframes_checkbox
            // 
            this.weighted_prediction_for_bframes_checkbox.AutoSize = true;
            this.weighted_prediction_for_bframes_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.weighted_prediction_for_bframes_checkbox.Checked = true;
            this.weighted_prediction_for_bframes_checkbox.Location = new System.Drawing.Point(10, 140);
            this.weighted_prediction_for_bframes_checkbox.Name = "weighted_prediction_for_bframes_checkbox";
            this.weighted_prediction_for_bframes_checkbox.TabIndex = 8;
            this.weighted_prediction_for_bframes_checkbox.Text = "Weighted prediction for B-frames";
            // 
            // gopsize_groupbox
            // 
            this.gopsize_groupbox.Controls.Add(this.label19);
            this.gopsize_groupbox.Controls.Add(this.max_gopsize);
            this.gopsize_groupbox.Controls.Add(this.label18);
            this.gopsize_groupbox.Controls.Add(this.min_gopsize);
            this.gopsize_groupbox.Location = new System.Drawing.Point(10, 125);
            this.gopsize_groupbox.Name = "gopsize_groupbox";
            this.gopsize_groupbox.Size = new System.Drawing.Size(380, 85);
            this.gopsize_groupbox.TabIndex = 2;
            this.gopsize_groupbox.Text = "GOP size";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 25);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Text = "Max GOP size:";
            // 
            // max_gopsize
            // 
            this.max_gopsize.Location = new System.Drawing.Point(170, 22);
            this.max_gopsize.Maximum = 9999;
            this.max_gopsize.Minimum = 1;
            this.max_gopsize.Name = "max_gopsize";
            this.max_gopsize.Size = new System.Drawing.Size(80, 20);
            this.max_gopsize.TabIndex = 1;
            this.max_gopsize.Value = 250;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 55);
            this.label18.Name = "label18";
            this.label18.TabIndex = 2;
            this.label18.Text = "Min GOP size:";
            // 
            // min_gopsize
            // 
            this.min_gopsize.Location = new System.Drawing.Point(170, 52);
            this.min_gopsize.Maximum = 9999;
            this.min_gopsize.Name = "min_gopsize";
            this.min_gopsize.Size = new System.Drawing.Size(80, 20);
            this.min_gopsize.TabIndex = 3;
            this.min_gopsize.Value = 25;
            // 
            // other_groupbox
            // 
            this.other_groupbox.Controls.Add(this.label23);
            this.other_groupbox.Controls.Add(this.referenceframes);
            this.other_groupbox.Controls.Add(this.adaptiveiframedecision_checkbox);
            this.other_groupbox.Controls.Add(this.label22);
            this.other_groupbox.Controls.Add(this.extraiframes);
            this.other_groupbox.Controls.Add(this.label21);
            this.other_groupbox.Controls.Add(this.pframeweightedprediction);
            this.other_groupbox.Controls.Add(this.encodeinterlaced_checkbox);
            this.other_groupbox.Location = new System.Drawing.Point(10, 215);
            this.other_groupbox.Name = "other_groupbox";
            this.other_groupbox.Size = new System.Drawing.Size(380, 165);
            this.other_groupbox.TabIndex = 3;
            this.other_groupbox.Text = "Other";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 25);
            this.label23.Name = "label23";
            this.label23.TabIndex = 0;
            this.label23.Text = "Reference frames:";
            // 
            // referenceframes
            // 
            this.referenceframes.Location = new System.Drawing.Point(200, 22);
            this.referenceframes.Maximum = 16;
            this.referenceframes.Name = "referenceframes";
            this.referenceframes.Size = new System.Drawing.Size(60, 20);
            this.referenceframes.TabIndex = 1;
            this.referenceframes.Value = 3;
            // 
            // adaptiveiframedecision_checkbox
            // 
            this.adaptiveiframedecision_checkbox.AutoSize = true;
            this.adaptiveiframedecision_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.adaptiveiframedecision_checkbox.Checked = true;
            this.adaptiveiframedecision_checkbox.Location = new System.Drawing.Point(10, 50);
            this.adaptiveiframedecision_checkbox.Name = "adaptiveiframedecision_checkbox";
            this.adaptiveiframedecision_checkbox.TabIndex = 2;
            this.adaptiveiframedecision_checkbox.Text = "Adaptive I-frame decision";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 80);
            this.label22.Name = "label22";
            this.label22.TabIndex = 3;
            this.label22.Text = "Scene cut threshold:";
            // 
            // extraiframes
            // 
            this.extraiframes.Location = new System.Drawing.Point(200, 77);
            this.extraiframes.Maximum = 100;
            this.extraiframes.Name = "extraiframes";
            this.extraiframes.Size = new System.Drawing.Size(60, 20);
            this.extraiframes.TabIndex = 4;
            this.extraiframes.Value = 40;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 108);
            this.label21.Name = "label21";
            this.label21.TabIndex = 5;
            this.label21.Text = "P-frame weighted prediction:";
            // 
            // pframeweightedprediction
            // 
            this.pframeweightedprediction.Items.AddRange(new object[] {
                "Off",
                "Simple",
                "Smart"});
            this.pframeweightedprediction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pframeweightedprediction.Location = new System.Drawing.Point(200, 105);
            this.pframeweightedprediction.Name = "pframeweightedprediction";
            this.pframeweightedprediction.Size = new System.Drawing.Size(165, 21);
            this.pframeweightedprediction.TabIndex = 6;
            // 
            // encodeinterlaced_checkbox
            // 
            this.encodeinterlaced_checkbox.AutoSize = true;
            this.encodeinterlaced_checkbox.Location = new System.Drawing.Point(10, 135);
            this.encodeinterlaced_checkbox.Name = "encodeinterlaced_checkbox";
            this.encodeinterlaced_checkbox.TabIndex = 7;
            this.encodeinterlaced_checkbox.Text = "Encode interlaced";
            // 
            // slicing
            // 
            this.slicing.Controls.Add(this.label24);
            this.slicing.Controls.Add(this.numberofslicesperframe);
            this.slicing.Controls.Add(this.label20);
            this.slicing.Controls.Add(this.maxsizeofslices);
            this.slicing.Controls.Add(this.label25);
            this.slicing.Controls.Add(this.maxsizeofslicesinmbs);
            this.slicing.Location = new System.Drawing.Point(400, 190);
            this.slicing.Name = "slicing";
            this.slicing.Size = new System.Drawing.Size(380, 115);
            this.slicing.TabIndex = 4;
            this.slicing.Text = "Slicing";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 25);
            this.label24.Name = "label24";
            this.label24.TabIndex = 0;
            this.label24.Text = "Slices per frame:";
            // 
            // numberofslicesperframe
            // 
            this.numberofslicesperframe.Location = new System.Drawing.Point(230, 22);
            this.numberofslicesperframe.Maximum = 100;
            this.numberofslicesperframe.Name = "numberofslicesperframe";
            this.numberofslicesperframe.Size = new System.Drawing.Size(70, 20);
            this.numberofslicesperframe.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 53);
            this.label20.Name = "label20";
            this.label20.TabIndex = 2;
            this.label20.Text = "Max slice size (bytes):";
            // 
            // maxsizeofslices
            // 
            this.maxsizeofslices.Location = new System.Drawing.Point(230, 50);
            this.maxsizeofslices.Maximum = 250;
            this.maxsizeofslices.Name = "maxsizeofslices";
            this.maxsizeofslices.Size = new System.Drawing.Size(70, 20);
            this.maxsizeofslices.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 81);
            this.label25.Name = "label25";
            this.label25.TabIndex = 4;
            this.label25.Text = "Max slice size (macroblocks):";
            // 
            // maxsizeofslicesinmbs
            // 
            this.maxsizeofslicesinmbs.Location = new System.Drawing.Point(230, 78);
            this.maxsizeofslicesinmbs.Maximum = 100;
            this.maxsizeofslicesinmbs.Name = "maxsizeofslicesinmbs";
            this.maxsizeofslicesinmbs.Size = new System.Drawing.Size(70, 20);
            this.maxsizeofslicesinmbs.TabIndex = 5;
            // 
            // ratecontrol
            // 
            this.ratecontrol.Controls.Add(this.quantizers_groupbox);
            this.ratecontrol.Controls.Add(this.ratecontrol_groupbox);
            this.ratecontrol.Controls.Add(this.quantizermatrices_groupbox);
            this.ratecontrol.Controls.Add(this.adaptivequantizers_groupbox);
            this.ratecontrol.Name = "ratecontrol";
            this.ratecontrol.Text = "Rate control";
            this.ratecontrol.UseVisualStyleBackColor = true;
            // 
            // quantizers_groupbox
            // 
            this.quantizers_groupbox.Controls.Add(this.label28);
            this.quantizers_groupbox.Controls.Add(this.min_quantizer);
            this.quantizers_groupbox.Controls.Add(this.label27);
            this.quantizers_groupbox.Controls.Add(this.max_quantizer);
            this.quantizers_groupbox.Controls.Add(this.label26);
            this.quantizers_groupbox.Controls.Add(this.delta_quantizer);
            this.quantizers_groupbox.Controls.Add(this.label29);
            this.quantizers_groupbox.Controls.Add(this.chromaqpoffset);
            this.quantizers_groupbox.Controls.Add(this.label52);
            this.quantizers_groupbox.Controls.Add(this.ipratio);
            this.quantizers_groupbox.Controls.Add(this.label53);
            this.quantizers_groupbox.Controls.Add(this.pbratio);
            this.quantizers_groupbox.Controls.Add(this.label54);
            this.quantizers_groupbox.Controls.Add(this.deadzones_inter);
            this.quantizers_groupbox.Controls.Add(this.label55);
            this.quantizers_groupbox.Controls.Add(this.deadzones_intra);
            this.quantizers_groupbox.Location = new System.Drawing.Point(10, 10);
            this.quantizers_groupbox.Name = "quantizers_groupbox";
            this.quantizers_groupbox.Size = new System.Drawing.Size(380, 250);
            this.quantizers_groupbox.TabIndex = 0;
            this.quantizers_groupbox.Text = "Quantizers";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 25);
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            this.label28.Text = "Min quantizer:";
            // 
            // min_quantizer
            // 
            this.min_quantizer.Location = new System.Drawing.Point(200, 22);
            this.min_quantizer.Maximum = 51;
            this.min_quantizer.Name = "min_quantizer";
            this.min_quantizer.Size = new System.Drawing.Size(70, 20);
            this.min_quantizer.TabIndex = 1;
            this.min_quantizer.Value = 10;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 53);
            this.label27.Name = "label27";
            this.label27.TabIndex = 2;
            this.label27.Text = "Max quantizer:";
            // 
            // max_quantizer
            // 
            this.max_quantizer.Location = new System.Drawing.Point(200, 50);
            this.max_quantizer.Maximum = 51;
            this.max_quantizer.Name = "max_quantizer";
            this.max_quantizer.Size = new System.Drawing.Size(70, 20);
            this.max_quantizer.TabIndex = 3;
            this.max_quantizer.Value = 51;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 81);
            this.label26.Name = "label26";
            this.label26.TabIndex = 4;
            this.label26.Text = "Max quantizer step:";
            // 
            // delta_quantizer
            // 
            this.delta_quantizer.Location = new System.Drawing.Point(200, 78);
            this.delta_quantizer.Maximum = 51;
            this.delta_quantizer.Name = "delta_quantizer";
            this.delta_quantizer.Size = new System.Drawing.Size(70, 20);
            this.delta_quantizer.TabIndex = 5;
            this.delta_quantizer.Value = 4;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 109);
            this.label29.Name = "label29";
            this.label29.TabIndex = 6;
            this.label29.Text = "Chroma QP offset:";
            // 
            // chromaqpoffset
            // 
            this.chromaqpoffset.Location = new System.Drawing.Point(200, 106);
            this.chromaqpoffset.Maximum = 12;
            this.chromaqpoffset.Minimum = -12;
            this.chromaqpoffset.Name = "chromaqpoffset";
            this.chromaqpoffset.Size = new System.Drawing.Size(70, 20);
            this.chromaqpoffset.TabIndex = 7;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 137);
            this.label52.Name = "label52";
            this.label52.TabIndex = 8;
            this.label52.Text = "I/P ratio:";
            // 
            // ipratio
            // 
            this.ipratio.DecimalPlaces = 1;
            this.ipratio.Increment = 0.1M;
            this.ipratio.Location = new System.Drawing.Point(200, 134);
            this.ipratio.Maximum = 10;
            this.ipratio.Name = "ipratio";
            this.ipratio.Size = new System.Drawing.Size(70, 20);
            this.ipratio.TabIndex = 9;
            this.ipratio.Value = 1.4M;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 165);
            this.label53.Name = "label53";
            this.label53.TabIndex = 10;
            this.label53.Text = "P/B ratio:";
            // 
            // pbratio
            // 
            this.pbratio.DecimalPlaces = 1;
            this.pbratio.Increment = 0.1M;
            this.pbratio.Location = new System.Drawing.Point(200, 162);
            this.pbratio.Maximum = 10;
            this.pbratio.Name = "pbratio";
            this.pbratio.Size = new System.Drawing.Size(70, 20);
            this.pbratio.TabIndex = 11;
            this.pbratio.Value = 1.3M;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 193);
            this.label54.Name = "label54";
            this.label54.TabIndex = 12;
            this.label54.Text = "Inter dead zone:";
            // 
            // deadzones_inter
            // 
            this.deadzones_inter.Location = new System.Drawing.Point(200, 190);
            this.deadzones_inter.Maximum = 32;
            this.deadzones_inter.Name = "deadzones_inter";
            this.deadzones_inter.Size = new System.Drawing.Size(70, 20);
            this.deadzones_inter.TabIndex = 13;
            this.deadzones_inter.Value = 21;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 221);
            this.label55.Name = "label55";
            this.label55.TabIndex = 14;
            this.label55.Text = "Intra dead zone:";
            // 
            // deadzones_intra
            // 
            this.deadzones_intra.Location = new System.Drawing.Point(200, 218);
            this.deadzones_intra.Maximum = 32;
            this.deadzones_intra.Name = "deadzones_intra";
            this.deadzones_intra.Size = new System.Drawing.Size(70, 20);
            this.deadzones_intra.TabIndex = 15;
            this.deadzones_intra.Value = 11;
            // 
            // ratecontrol_groupbox
            // 
            this.ratecontrol_groupbox.Controls.Add(this.label35);
            this.ratecontrol_groupbox.Controls.Add(this.bitratevariance);
            this.ratecontrol_groupbox.Controls.Add(this.label32);
            this.ratecontrol_groupbox.Controls.Add(this.vbvbuffersize);
            this.ratecontrol_groupbox.Controls.Add(this.label33);
            this.ratecontrol_groupbox.Controls.Add(this.vbvmaxbitrate);
            this.ratecontrol_groupbox.Controls.Add(this.label34);
            this.ratecontrol_groupbox.Controls.Add(this.vbvinitialbuffer);
            this.ratecontrol_groupbox.Location = new System.Drawing.Point(400, 10);
            this.ratecontrol_groupbox.Name = "ratecontrol_groupbox";
            this.ratecontrol_groupbox.Size = new System.Drawing.Size(380, 140);
            this.ratecontrol_groupbox.TabIndex = 1;
            this.ratecontrol_groupbox.Text = "Rate control";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 25);
            this.label35.Name = "label35";
            this.label35.TabIndex = 0;
            this.label35.Text = "Bitrate variance:";
            // 
            // bitratevariance
            // 
            this.bitratevariance.DecimalPlaces = 1;
            this.bitratevariance.Enabled = false;
            this.bitratevariance.Increment = 0.1M;
            this.bitratevariance.Location = new System.Drawing.Point(200, 22);
            this.bitratevariance.Maximum = 10;
            this.bitratevariance.Name = "bitratevariance";
            this.bitratevariance.Size = new System.Drawing.Size(70, 20);
            this.bitratevariance.TabIndex = 1;
            this.bitratevariance.Value = 1.0M;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 53);
            this.label32.Name = "label32";
            this.label32.TabIndex = 2;
            this.label32.Text = "VBV buffer size:";
            // 
            // vbvbuffersize
            // 
            this.vbvbuffersize.Location = new System.Drawing.Point(200, 50);
            this.vbvbuffersize.Maximum = 300000;
            this.vbvbuffersize.Name = "vbvbuffersize";
            this.vbvbuffersize.Size = new System.Drawing.Size(90, 20);
            this.vbvbuffersize.TabIndex = 3;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 81);
            this.label33.Name = "label33";
            this.label33.TabIndex = 4;
            this.label33.Text = "VBV max bitrate:";
            // 
            // vbvmaxbitrate
            // 
            this.vbvmaxbitrate.Location = new System.Drawing.Point(200, 78);
            this.vbvmaxbitrate.Maximum = 300000;
            this.vbvmaxbitrate.Name = "vbvmaxbitrate";
            this.vbvmaxbitrate.Size = new System.Drawing.Size(90, 20);
            this.vbvmaxbitrate.TabIndex = 5;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 109);
            this.label34.Name = "label34";
            this.label34.TabIndex = 6;
            this.label34.Text = "VBV initial buffer:";
            // 
            // vbvinitialbuffer
            // 
            this.vbvinitialbuffer.DecimalPlaces = 1;
            this.vbvinitialbuffer.Increment = 0.1M;
            this.vbvinitialbuffer.Location = new System.Drawing.Point(200, 106);
            this.vbvinitialbuffer.Maximum = 1;
            this.vbvinitialbuffer.Name = "vbvinitialbuffer";
            this.vbvinitialbuffer.Size = new System.Drawing.Size(70, 20);
            this.vbvinitialbuffer.TabIndex = 7;
            this.vbvinitialbuffer.Value = 0.9M;
            // 
            // quantizermatrices_groupbox
            // 
            this.quantizermatrices_groupbox.Controls.Add(this.quantizermatrices);
            this.quantizermatrices_groupbox.Location = new System.Drawing.Point(10, 265);
            this.quantizermatrices_groupbox.Name = "quantizermatrices_groupbox";
            this.quantizermatrices_groupbox.Size = new System.Drawing.Size(380, 55);
            this.quantizermatrices_groupbox.TabIndex = 2;
            this.quantizermatrices_groupbox.Text = "Quantizer matrices";
            // 
            // quantizermatrices
            // 
            this.quantizermatrices.Items.AddRange(new object[] {
                "Flat (default)",
                "JVT",
                "Custom file..."});
            this.quantizermatrices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quantizermatrices.Location = new System.Drawing.Point(10, 22);
            this.quantizermatrices.Name = "quantizermatrices";
            this.quantizermatrices.Size = new System.Drawing.Size(360, 21);
            this.quantizermatrices.TabIndex = 0;
            this.quantizermatrices.SelectedIndexChanged += new System.EventHandler(this.quantizermatrices_selectionchanged);
            // 
            // adaptivequantizers_groupbox
            // 
            this.adaptivequantizers_groupbox.Controls.Add(this.label31);
            this.adaptivequantizers_groupbox.Controls.Add(this.adaptivequantizersmode);
            this.adaptivequantizers_groupbox.Controls.Add(this.label30);
            this.adaptivequantizers_groupbox.Controls.Add(this.adaptivequantizersstrength);
            this.adaptivequantizers_groupbox.Controls.Add(this.label39);
            this.adaptivequantizers_groupbox.Controls.Add(this.numberofframeslookahead);
            this.adaptivequantizers_groupbox.Controls.Add(this.label36);
            this.adaptivequantizers_groupbox.Controls.Add(this.quantizercompression);
            this.adaptivequantizers_groupbox.Controls.Add(this.label37);
            this.adaptivequantizers_groupbox.Controls.Add(this.tempblurofestcomplexity);
            this.adaptivequantizers_groupbox.Controls.Add(this.label38);
            this.adaptivequantizers_groupbox.Controls.Add(this.tempblurquantaftercc);
            this.adaptivequantizers_groupbox.Controls.Add(this.usembtree_checkbox);
            this.adaptivequantizers_groupbox.Location = new System.Drawing.Point(400, 155);
            this.adaptivequantizers_groupbox.Name = "adaptivequantizers_groupbox";
            this.adaptivequantizers_groupbox.Size = new System.Drawing.Size(380, 225);
            this.adaptivequantizers_groupbox.TabIndex = 3;
            this.adaptivequantizers_groupbox.Text = "Adaptive quantizers";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 25);
            this.label31.Name = "label31";
            this.label31.TabIndex = 0;
            this.label31.Text = "AQ mode:";
            // 
            // adaptivequantizersmode
            // 
            this.adaptivequantizersmode.Items.AddRange(new object[] {
                "Off",
                "Default",
                "Variance"});
            this.adaptivequantizersmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adaptivequantizersmode.Location = new System.Drawing.Point(200, 22);
            this.adaptivequantizersmode.Name = "adaptivequantizersmode";
            this.adaptivequantizersmode.Size = new System.Drawing.Size(165, 21);
            this.adaptivequantizersmode.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 53);
            this.label30.Name = "label30";
            this.label30.TabIndex = 2;
            this.label30.Text = "AQ strength:";
            // 
            // adaptivequantizersstrength
            // 
            this.adaptivequantizersstrength.DecimalPlaces = 1;
            this.adaptivequantizersstrength.Increment = 0.1M;
            this.adaptivequantizersstrength.Location = new System.Drawing.Point(200, 50);
            this.adaptivequantizersstrength.Maximum = 3;
            this.adaptivequantizersstrength.Name = "adaptivequantizersstrength";
            this.adaptivequantizersstrength.Size = new System.Drawing.Size(70, 20);
            this.adaptivequantizersstrength.TabIndex = 3;
            this.adaptivequantizersstrength.Value = 1.0M;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 81);
            this.label39.Name = "label39";
            this.label39.TabIndex = 4;
            this.label39.Text = "Lookahead frames:";
            // 
            // numberofframeslookahead
            // 
            this.numberofframeslookahead.Location = new System.Drawing.Point(200, 78);
            this.numberofframeslookahead.Maximum = 250;
            this.numberofframeslookahead.Name = "numberofframeslookahead";
            this.numberofframeslookahead.Size = new System.Drawing.Size(70, 20);
            this.numberofframeslookahead.TabIndex = 5;
            this.numberofframeslookahead.Value = 40;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 109);
            this.label36.Name = "label36";
            this.label36.TabIndex = 6;
            this.label36.Text = "Quantizer compression:";
            // 
            // quantizercompression
            // 
            this.quantizercompression.DecimalPlaces = 1;
            this.quantizercompression.Enabled = false;
            this.quantizercompression.Increment = 0.1M;
            this.quantizercompression.Location = new System.Drawing.Point(200, 106);
            this.quantizercompression.Maximum = 1;
            this.quantizercompression.Name = "quantizercompression";
            this.quantizercompression.Size = new System.Drawing.Size(70, 20);
            this.quantizercompression.TabIndex = 7;
            this.quantizercompression.Value = 0.6M;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 137);
            this.label37.Name = "label37";
            this.label37.TabIndex = 8;
            this.label37.Text = "Complexity blur:";
            // 
            // tempblurofestcomplexity
            // 
            this.tempblurofestcomplexity.DecimalPlaces = 1;
            this.tempblurofestcomplexity.Enabled = false;
            this.tempblurofestcomplexity.Location = new System.Drawing.Point(200, 134);
            this.tempblurofestcomplexity.Maximum = 200;
            this.tempblurofestcomplexity.Name = "tempblurofestcomplexity";
            this.tempblurofestcomplexity.Size = new System.Drawing.Size(70, 20);
            this.tempblurofestcomplexity.TabIndex = 9;
            this.tempblurofestcomplexity.Value = 20;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 165);
            this.label38.Name = "label38";
            this.label38.TabIndex = 10;
            this.label38.Text = "Quantizer blur:";
            // 
            // tempblurquantaftercc
            // 
            this.tempblurquantaftercc.DecimalPlaces = 1;
            this.tempblurquantaftercc.Enabled = false;
            this.tempblurquantaftercc.Increment = 0.1M;
            this.tempblurquantaftercc.Location = new System.Drawing.Point(200, 162);
            this.tempblurquantaftercc.Maximum = 10;
            this.tempblurquantaftercc.Name = "tempblurquantaftercc";
            this.tempblurquantaftercc.Size = new System.Drawing.Size(70, 20);
            this.tempblurquantaftercc.TabIndex = 11;
            this.tempblurquantaftercc.Value = 0.5M;
            // 
            // usembtree_checkbox
            // 
            this.usembtree_checkbox.AutoSize = true;
            this.usembtree_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.usembtree_checkbox.Checked = true;
            this.usembtree_checkbox.Location = new System.Drawing.Point(10, 192);
            this.usembtree_checkbox.Name = "usembtree_checkbox";
            this.usembtree_checkbox.TabIndex = 12;
            this.usembtree_checkbox.Text = "Macroblock tree";
            // 
            // analysis
            // 
            this.analysis.Controls.Add(this.motionanalysis_groupbox);
            this.analysis.Controls.Add(this.macroblocks_groupbox);
            this.analysis.Controls.Add(this.extra_groupbox);
            this.analysis.Controls.Add(this.bluray_groupbox);
            this.analysis.Name = "analysis";
            this.analysis.Text = "Analysis";
            this.analysis.UseVisualStyleBackColor = true;
            // 
            // motionanalysis_groupbox
            // 
            this.motionanalysis_groupbox.Controls.Add(this.label41);
            this.motionanalysis_groupbox.Controls.Add(this.mealgorithm);
            this.motionanalysis_groupbox.Controls.Add(this.label40);
            this.motionanalysis_groupbox.Controls.Add(this.merange);
            this.motionanalysis_groupbox.Controls.Add(this.label42);
            this.motionanalysis_groupbox.Controls.Add(this.subpixelrefinement);
            this.motionanalysis_groupbox.Controls.Add(this.chromame_checkbox);
            this.motionanalysis_groupbox.Location = new System.Drawing.Point(10, 10);
            this.motionanalysis_groupbox.Name = "motionanalysis_groupbox";
            this.motionanalysis_groupbox.Size = new System.Drawing.Size(380, 140);
            this.motionanalysis_groupbox.TabIndex = 0;
            this.motionanalysis_groupbox.Text = "Motion estimation";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 25);
            this.label41.Name = "label41";
            this.label41.TabIndex = 0;
            this.label41.Text = "Algorithm:";
            // 
            // mealgorithm
            // 
            this.mealgorithm.Items.AddRange(new object[] {
                "Diamond (dia)",
                "Hexagon (hex)",
                "Uneven multi-hexagon (umh)",
                "Exhaustive (esa)",
                "Transformed exhaustive (tesa)"});
            this.mealgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mealgorithm.Location = new System.Drawing.Point(190, 22);
            this.mealgorithm.Name = "mealgorithm";
            this.mealgorithm.Size = new System.Drawing.Size(175, 21);
            this.mealgorithm.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 53);
            this.label40.Name = "label40";
            this.label40.TabIndex = 2;
            this.label40.Text = "Range:";
            // 
            // merange
            // 
            this.merange.Location = new System.Drawing.Point(190, 50);
            this.merange.Maximum = 64;
            this.merange.Minimum = 4;
            this.merange.Name = "merange";
            this.merange.Size = new System.Drawing.Size(70, 20);
            this.merange.TabIndex = 3;
            this.merange.Value = 16;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 81);
            this.label42.Name = "label42";
            this.label42.TabIndex = 4;
            this.label42.Text = "Subpixel refinement:";
            // 
            // subpixelrefinement
            // 
            this.subpixelrefinement.Items.AddRange(new object[] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9",
                "10"});
            this.subpixelrefinement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.subpixelrefinement.Location = new System.Drawing.Point(190, 78);
            this.subpixelrefinement.Name = "subpixelrefinement";
            this.subpixelrefinement.Size = new System.Drawing.Size(175, 21);
            this.subpixelrefinement.TabIndex = 5;
            // 
            // chromame_checkbox
            // 
            this.chromame_checkbox.AutoSize = true;
            this.chromame_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chromame_checkbox.Checked = true;
            this.chromame_checkbox.Location = new System.Drawing.Point(10, 108);
            this.chromame_checkbox.Name = "chromame_checkbox";
            this.chromame_checkbox.TabIndex = 6;
            this.chromame_checkbox.Text = "Chroma motion estimation";
            // 
            // macroblocks_groupbox
            // 
            this.macroblocks_groupbox.Controls.Add(this.label43);
            this.macroblocks_groupbox.Controls.Add(this.partitions);
            this.macroblocks_groupbox.Controls.Add(this.adaptivedct_checkbox);
            this.macroblocks_groupbox.Controls.Add(this.i44_checkbox);
            this.macroblocks_groupbox.Controls.Add(this.p44_checkbox);
            this.macroblocks_groupbox.Controls.Add(this.i88_checkbox);
            this.macroblocks_groupbox.Controls.Add(this.p88_checkbox);
            this.macroblocks_groupbox.Controls.Add(this.b88_checkbox);
            this.macroblocks_groupbox.Location = new System.Drawing.Point(10, 155);
            this.macroblocks_groupbox.Name = "macroblocks_groupbox";
            this.macroblocks_groupbox.Size = new System.Drawing.Size(380, 110);
            this.macroblocks_groupbox.TabIndex = 1;
            this.macroblocks_groupbox.Text = "Macroblocks";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 25);
            this.label43.Name = "label43";
            this.label43.TabIndex = 0;
            this.label43.Text = "Partitions:";
            // 
            // partitions
            // 
            this.partitions.Items.AddRange(new object[] {
                "All",
                "None",
                "Some (choose below)",
                "Default"});
            this.partitions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.partitions.Location = new System.Drawing.Point(190, 22);
            this.partitions.Name = "partitions";
            this.partitions.Size = new System.Drawing.Size(175, 21);
            this.partitions.TabIndex = 1;
            this.partitions.SelectedIndexChanged += new System.EventHandler(this.partitions_selectionchanged);
            // 
            // adaptivedct_checkbox
            // 
            this.adaptivedct_checkbox.AutoSize = true;
            this.adaptivedct_checkbox.Location = new System.Drawing.Point(10, 52);
            this.adaptivedct_checkbox.Name = "adaptivedct_checkbox";
            this.adaptivedct_checkbox.TabIndex = 2;
            this.adaptivedct_checkbox.Text = "Adaptive DCT (8x8 transform)";
            this.adaptivedct_checkbox.CheckedChanged += new System.EventHandler(this.adaptive_checkedchanged);
            // 
            // i44_checkbox
            // 
            this.i44_checkbox.AutoSize = true;
            this.i44_checkbox.Location = new System.Drawing.Point(10, 80);
            this.i44_checkbox.Name = "i44_checkbox";
            this.i44_checkbox.TabIndex = 3;
            this.i44_checkbox.Text = "i4x4";
            // 
            // p44_checkbox
            // 
            this.p44_checkbox.AutoSize = true;
            this.p44_checkbox.Location = new System.Drawing.Point(80, 80);
            this.p44_checkbox.Name = "p44_checkbox";
            this.p44_checkbox.TabIndex = 4;
            this.p44_checkbox.Text = "p4x4";
            // 
            // i88_checkbox
            // 
            this.i88_checkbox.AutoSize = true;
            this.i88_checkbox.Location = new System.Drawing.Point(150, 80);
            this.i88_checkbox.Name = "i88_checkbox";
            this.i88_checkbox.TabIndex = 5;
            this.i88_checkbox.Text = "i8x8";
            // 
            // p88_checkbox
            // 
            this.p88_checkbox.AutoSize = true;
            this.p88_checkbox.Location = new System.Drawing.Point(220, 80);
            this.p88_checkbox.Name = "p88_checkbox";
            this.p88_checkbox.TabIndex = 6;
            this.p88_checkbox.Text = "p8x8";
            // 
            // b88_checkbox
            // 
            this.b88_checkbox.AutoSize = true;
            this.b88_checkbox.Location = new System.Drawing.Point(290, 80);
            this.b88_checkbox.Name = "b88_checkbox";
            this.b88_checkbox.TabIndex = 7;
            this.b88_checkbox.Text = "b8x8";
            // 
            // extra_groupbox
            // 
            this.extra_groupbox.Controls.Add(this.label44);
            this.extra_groupbox.Controls.Add(this.mvpredictionmode);
            this.extra_groupbox.Controls.Add(this.label45);
            this.extra_groupbox.Controls.Add(this.trellis);
            this.extra_groupbox.Controls.Add(this.label46);
            this.extra_groupbox.Controls.Add(this.psyrdstrength);
            this.extra_groupbox.Controls.Add(this.label47);
            this.extra_groupbox.Controls.Add(this.psytrellistrength);
            this.extra_groupbox.Controls.Add(this.label48);
            this.extra_groupbox.Controls.Add(this.noisereduction);
            this.extra_groupbox.Controls.Add(this.nomixedreferenceframes_checkbox);
            this.extra_groupbox.Controls.Add(this.nodctdecimation_checkbox);
            this.extra_groupbox.Controls.Add(this.nofastpskip_checkbox);
            this.extra_groupbox.Controls.Add(this.nopsyvisualenhancements_checkbox);
            this.extra_groupbox.Location = new System.Drawing.Point(400, 10);
            this.extra_groupbox.Name = "extra_groupbox";
            this.extra_groupbox.Size = new System.Drawing.Size(380, 275);
            this.extra_groupbox.TabIndex = 2;
            this.extra_groupbox.Text = "Extra";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 25);
            this.label44.Name = "label44";
            this.label44.TabIndex = 0;
            this.label44.Text = "MV prediction mode:";
            // 
            // mvpredictionmode
            // 
            this.mvpredictionmode.Items.AddRange(new object[] {
                "None",
                "Spatial",
                "Temporal",
                "Auto"});
            this.mvpredictionmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mvpredictionmode.Location = new System.Drawing.Point(190, 22);
            this.mvpredictionmode.Name = "mvpredictionmode";
            this.mvpredictionmode.Size = new System.Drawing.Size(175, 21);
            this.mvpredictionmode.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 53);
            this.label45.Name = "label45";
            this.label45.TabIndex = 2;
            this.label45.Text = "Trellis:";
            // 
            // trellis
            // 
            this.trellis.Items.AddRange(new object[] {
                "Off (0)",
                "Final macroblock (1)",
                "Encoder default",
                "All decisions (2)"});
            this.trellis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.trellis.Location = new System.Drawing.Point(190, 50);
            this.trellis.Name = "trellis";
            this.trellis.Size = new System.Drawing.Size(175, 21);
            this.trellis.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 81);
            this.label46.Name = "label46";
            this.label46.TabIndex = 4;
            this.label46.Text = "Psy-RD strength:";
            // 
            // psyrdstrength
            // 
            this.psyrdstrength.DecimalPlaces = 1;
            this.psyrdstrength.Increment = 0.1M;
            this.psyrdstrength.Location = new System.Drawing.Point(190, 78);
            this.psyrdstrength.Maximum = 10;
            this.psyrdstrength.Name = "psyrdstrength";
            this.psyrdstrength.Size = new System.Drawing.Size(70, 20);
            this.psyrdstrength.TabIndex = 5;
            this.psyrdstrength.Value = 1.0M;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 109);
            this.label47.Name = "label47";
            this.label47.TabIndex = 6;
            this.label47.Text = "Psy-trellis strength:";
            // 
            // psytrellistrength
            // 
            this.psytrellistrength.DecimalPlaces = 2;
            this.psytrellistrength.Increment = 0.05M;
            this.psytrellistrength.Location = new System.Drawing.Point(190, 106);
            this.psytrellistrength.Maximum = 10;
            this.psytrellistrength.Name = "psytrellistrength";
            this.psytrellistrength.Size = new System.Drawing.Size(70, 20);
            this.psytrellistrength.TabIndex = 7;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 137);
            this.label48.Name = "label48";
            this.label48.TabIndex = 8;
            this.label48.Text = "Noise reduction:";
            // 
            // noisereduction
            // 
            this.noisereduction.Location = new System.Drawing.Point(190, 134);
            this.noisereduction.Maximum = 1000;
            this.noisereduction.Name = "noisereduction";
            this.noisereduction.Size = new System.Drawing.Size(70, 20);
            this.noisereduction.TabIndex = 9;
            // 
            // nomixedreferenceframes_checkbox
            // 
            this.nomixedreferenceframes_checkbox.AutoSize = true;
            this.nomixedreferenceframes_checkbox.Location = new System.Drawing.Point(10, 163);
            this.nomixedreferenceframes_checkbox.Name = "nomixedreferenceframes_checkbox";
            this.nomixedreferenceframes_checkbox.TabIndex = 10;
            this.nomixedreferenceframes_checkbox.Text = "No mixed references";
            // 
            // nodctdecimation_checkbox
            // 
            this.nodctdecimation_checkbox.AutoSize = true;
            this.nodctdecimation_checkbox.Location = new System.Drawing.Point(10, 188);
            this.nodctdecimation_checkbox.Name = "nodctdecimation_checkbox";
            this.nodctdecimation_checkbox.TabIndex = 11;
            this.nodctdecimation_checkbox.Text = "No DCT decimation";
            // 
            // nofastpskip_checkbox
            // 
            this.nofastpskip_checkbox.AutoSize = true;
            this.nofastpskip_checkbox.Location = new System.Drawing.Point(10, 213);
            this.nofastpskip_checkbox.Name = "nofastpskip_checkbox";
            this.nofastpskip_checkbox.TabIndex = 12;
            this.nofastpskip_checkbox.Text = "No fast P-skip";
            // 
            // nopsyvisualenhancements_checkbox
            // 
            this.nopsyvisualenhancements_checkbox.AutoSize = true;
            this.nopsyvisualenhancements_checkbox.Location = new System.Drawing.Point(10, 238);
            this.nopsyvisualenhancements_checkbox.Name = "nopsyvisualenhancements_checkbox";
            this.nopsyvisualenhancements_checkbox.TabIndex = 13;
            this.nopsyvisualenhancements_checkbox.Text = "No psychovisual enhancements";
            // 
            // bluray_groupbox
            // 
            this.bluray_groupbox.Controls.Add(this.useexcessunitdelimiters_checkbox);
            this.bluray_groupbox.Controls.Add(this.addnalhrdparameters_checkbox);
            this.bluray_groupbox.Location = new System.Drawing.Point(10, 270);
            this.bluray_groupbox.Name = "bluray_groupbox";
            this.bluray_groupbox.Size = new System.Drawing.Size(380, 75);
            this.bluray_groupbox.TabIndex = 3;
            this.bluray_groupbox.Text = "Blu-ray";
            // 
            // useexcessunitdelimiters_checkbox
            // 
            this.useexcessunitdelimiters_checkbox.AutoSize = true;
            this.useexcessunitdelimiters_checkbox.Location = new System.Drawing.Point(10, 22);
            this.useexcessunitdelimiters_checkbox.Name = "useexcessunitdelimiters_checkbox";
            this.useexcessunitdelimiters_checkbox.TabIndex = 0;
            this.useexcessunitdelimiters_checkbox.Text = "Access unit delimiters";
            // 
            // addnalhrdparameters_checkbox
            // 
            this.addnalhrdparameters_checkbox.AutoSize = true;
            this.addnalhrdparameters_checkbox.Location = new System.Drawing.Point(10, 47);
            this.addnalhrdparameters_checkbox.Name = "addnalhrdparameters_checkbox";
            this.addnalhrdparameters_checkbox.TabIndex = 1;
            this.addnalhrdparameters_checkbox.Text = "NAL HRD parameters";
            // 
            // miscellaneous
            // 
            this.miscellaneous.Controls.Add(this.useqpfile_groupbox);
            this.miscellaneous.Controls.Add(this.customcommands_groupbox);
            this.miscellaneous.Controls.Add(this.inputoutput_groupbox);
            this.miscellaneous.Controls.Add(this.vui_groupbox);
            this.miscellaneous.Name = "miscellaneous";
            this.miscellaneous.Text = "Miscellaneous";
            this.miscellaneous.UseVisualStyleBackColor = true;
            // 
            // useqpfile_groupbox
            // 
            this.useqpfile_groupbox.Controls.Add(this.qpfile_address);
            this.useqpfile_groupbox.Controls.Add(this.browse_qpfile);
            this.useqpfile_groupbox.Location = new System.Drawing.Point(10, 10);
            this.useqpfile_groupbox.Name = "useqpfile_groupbox";
            this.useqpfile_groupbox.Size = new System.Drawing.Size(770, 55);
            this.useqpfile_groupbox.TabIndex = 0;
            this.useqpfile_groupbox.Text = "QP file";
            // 
            // qpfile_address
            // 
            this.qpfile_address.Location = new System.Drawing.Point(10, 22);
            this.qpfile_address.Name = "qpfile_address";
            this.qpfile_address.Size = new System.Drawing.Size(650, 20);
            this.qpfile_address.TabIndex = 0;
            // 
            // browse_qpfile
            // 
            this.browse_qpfile.Location = new System.Drawing.Point(670, 20);
            this.browse_qpfile.Name = "browse_qpfile";
            this.browse_qpfile.Size = new System.Drawing.Size(90, 25);
            this.browse_qpfile.TabIndex = 1;
            this.browse_qpfile.Text = "Browse...";
            this.browse_qpfile.Click += new System.EventHandler(this.browse_qpfile_Click);
            // 
            // customcommands_groupbox
            // 
            this.customcommands_groupbox.Controls.Add(this.customcommands);
            this.customcommands_groupbox.Location = new System.Drawing.Point(10, 70);
            this.customcommands_groupbox.Name = "customcommands_groupbox";
            this.customcommands_groupbox.Size = new System.Drawing.Size(770, 120);
            this.customcommands_groupbox.TabIndex = 1;
            this.customcommands_groupbox.Text = "Custom commands";
            // 
            // customcommands
            // 
            this.customcommands.Location = new System.Drawing.Point(10, 20);
            this.customcommands.Multiline = true;
            this.customcommands.Name = "customcommands";
            this.customcommands.Size = new System.Drawing.Size(750, 90);
            this.customcommands.TabIndex = 0;
            // 
            // inputoutput_groupbox
            // 
            this.inputoutput_groupbox.Controls.Add(this.psnrcalculation_checkbox);
            this.inputoutput_groupbox.Controls.Add(this.ssimcalculation_checkbox);
            this.inputoutput_groupbox.Location = new System.Drawing.Point(10, 195);
            this.inputoutput_groupbox.Name = "inputoutput_groupbox";
            this.inputoutput_groupbox.Size = new System.Drawing.Size(380, 75);
            this.inputoutput_groupbox.TabIndex = 2;
            this.inputoutput_groupbox.Text = "Input / output";
            // 
            // psnrcalculation_checkbox
            // 
            this.psnrcalculation_checkbox.AutoSize = true;
            this.psnrcalculation_checkbox.Location = new System.Drawing.Point(10, 22);
            this.psnrcalculation_checkbox.Name = "psnrcalculation_checkbox";
            this.psnrcalculation_checkbox.TabIndex = 0;
            this.psnrcalculation_checkbox.Text = "Calculate PSNR";
            // 
            // ssimcalculation_checkbox
            // 
            this.ssimcalculation_checkbox.AutoSize = true;
            this.ssimcalculation_checkbox.Location = new System.Drawing.Point(10, 47);
            this.ssimcalculation_checkbox.Name = "ssimcalculation_checkbox";
            this.ssimcalculation_checkbox.TabIndex = 1;
            this.ssimcalculation_checkbox.Text = "Calculate SSIM";
            // 
            // vui_groupbox
            // 
            this.vui_groupbox.Controls.Add(this.fullrange_checkbox);
            this.vui_groupbox.Location = new System.Drawing.Point(400, 195);
            this.vui_groupbox.Name = "vui_groupbox";
            this.vui_groupbox.Size = new System.Drawing.Size(380, 75);
            this.vui_groupbox.TabIndex = 3;
            this.vui_groupbox.Text = "VUI";
            // 
            // fullrange_checkbox
            // 
            this.fullrange_checkbox.AutoSize = true;
            this.fullrange_checkbox.Location = new System.Drawing.Point(10, 22);
            this.fullrange_checkbox.Name = "fullrange_checkbox";
            this.fullrange_checkbox.TabIndex = 0;
            this.fullrange_checkbox.Text = "Full range";
            // 
            // jobs_tabpage
            // 
            this.jobs_tabpage.Controls.Add(this.queue);
            this.jobs_tabpage.Controls.Add(this.start);
            this.jobs_tabpage.Controls.Add(this.up);
            this.jobs_tabpage.Controls.Add(this.down);
            this.jobs_tabpage.Controls.Add(this.delete);
            this.jobs_tabpage.Controls.Add(this.clear);
            this.jobs_tabpage.Name = "jobs_tabpage";
            this.jobs_tabpage.Text = "Jobs";
            this.jobs_tabpage.UseVisualStyleBackColor = true;
            // 
            // queue
            // 
            this.queue.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.serial_no,
            this.input,
            this.output,
            this.status,
            this.start_time,
            this.end_time,
            this.job_fps,
            this.arguments_queue,
            this.passes_column});
            this.queue.FullRowSelect = true;
            this.queue.HideSelection = false;
            this.queue.Location = new System.Drawing.Point(10, 10);
            this.queue.Name = "queue";
            this.queue.Size = new System.Drawing.Size(660, 420);
            this.queue.TabIndex = 0;
            this.queue.View = System.Windows.Forms.View.Details;
            this.queue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.queue_KeyDown);
            this.queue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.queue_KeyPress);
            this.queue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.queue_MouseClick);
            // 
            // start
            // 
            this.start.Location = new System.Drawing.Point(680, 10);
            this.start.Name = "start";
            this.start.Size = new System.Drawing.Size(100, 30);
            this.start.TabIndex = 1;
            this.start.Text = "Start";
            this.start.Click += new System.EventHandler(this.start_Click);
            // 
            // up
            // 
            this.up.Location = new System.Drawing.Point(680, 50);
            this.up.Name = "up";
            this.up.Size = new System.Drawing.Size(100, 30);
            this.up.TabIndex = 2;
            this.up.Text = "Up";
            this.up.Click += new System.EventHandler(this.up_Click);
            // 
            // down
            // 
            this.down.Location = new System.Drawing.Point(680, 85);
            this.down.Name = "down";
            this.down.Size = new System.Drawing.Size(100, 30);
            this.down.TabIndex = 3;
            this.down.Text = "Down";
            this.down.Click += new System.EventHandler(this.down_Click);
            // 
            // delete
            // 
            this.delete.Location = new System.Drawing.Point(680, 120);
            this.delete.Name = "delete";
            this.delete.Size = new System.Drawing.Size(100, 30);
            this.delete.TabIndex = 4;
            this.delete.Text = "Delete";
            this.delete.Click += new System.EventHandler(this.delete_Click);
            // 
            // clear
            // 
            this.clear.Location = new System.Drawing.Point(680, 155);
            this.clear.Name = "clear";
            this.clear.Size = new System.Drawing.Size(100, 30);
            this.clear.TabIndex = 5;
            this.clear.Text = "Clear";
            this.clear.Click += new System.EventHandler(this.clear_Click);
            // 
            // about
            // 
            this.about.Controls.Add(this.tabControl2);
            this.about.Controls.Add(this.donation_groupbox);
            this.about.Controls.Add(this.update);
            this.about.Name = "about";
            this.about.Text = "About";
            this.about.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(10, 10);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(580, 420);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.about_picture);
            this.tabPage1.Controls.Add(this.label50);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "About";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // about_picture
            // 
            this.about_picture.Location = new System.Drawing.Point(10, 10);
            this.about_picture.Name = "about_picture";
            this.about_picture.Size = new System.Drawing.Size(128, 128);
            this.about_picture.TabStop = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(150, 10);
            this.label50.Name = "label50";
            this.label50.TabIndex = 1;
            this.label50.Text = "Builds x264 command lines and encodes a queue of jobs.";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.acknowledgements);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Acknowledgements";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // acknowledgements
            // 
            this.acknowledgements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acknowledgements.Name = "acknowledgements";
            this.acknowledgements.ReadOnly = true;
            this.acknowledgements.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.versionhistory);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Version history";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // versionhistory
            // 
            this.versionhistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.versionhistory.Name = "versionhistory";
            this.versionhistory.ReadOnly = true;
            this.versionhistory.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.richTextBox1);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Notes";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.TabIndex = 0;
            // 
            // donation_groupbox
            // 
            this.donation_groupbox.Controls.Add(this.donate);
            this.donation_groupbox.Location = new System.Drawing.Point(600, 10);
            this.donation_groupbox.Name = "donation_groupbox";
            this.donation_groupbox.Size = new System.Drawing.Size(180, 70);
            this.donation_groupbox.TabIndex = 1;
            this.donation_groupbox.Text = "Donate";
            // 
            // donate
            // 
            this.donate.Location = new System.Drawing.Point(10, 25);
            this.donate.Name = "donate";
            this.donate.Size = new System.Drawing.Size(160, 30);
            this.donate.TabIndex = 0;
            this.donate.Text = "Donate";
            this.donate.Click += new System.EventHandler(this.donate_Click);
            // 
            // update
            // 
            this.update.Location = new System.Drawing.Point(600, 90);
            this.update.Name = "update";
            this.update.Size = new System.Drawing.Size(180, 30);
            this.update.TabIndex = 2;
            this.update.Text = "Update";
            this.update.Click += new System.EventHandler(this.update_clicked);
            // 
            // queue columns
            // 
            this.serial_no.Text = "No.";
            this.serial_no.Width = 40;
            this.input.Text = "Input";
            this.input.Width = 140;
            this.output.Text = "Output";
            this.output.Width = 140;
            this.status.Text = "Status";
            this.status.Width = 70;
            this.start_time.Text = "Start";
            this.start_time.Width = 120;
            this.end_time.Text = "End";
            this.end_time.Width = 120;
            this.job_fps.Text = "FPS";
            this.job_fps.Width = 50;
            this.arguments_queue.Text = "Arguments";
            this.arguments_queue.Width = 300;
            this.passes_column.Text = "Passes";
            this.passes_column.Width = 50;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "Input video";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openfiledialog_fileok);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Raw H.264 (*.264)|*.264|Matroska (*.mkv)|*.mkv|Flash video (*.flv)|*.flv|MP4 (*.mp4)|*.mp4|All files (*.*)|*.*";
            this.saveFileDialog1.Title = "Output file";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.savefiledialog_fileok);
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.Title = "Quantizer matrix file";
            this.openFileDialog2.FileOk += new System.ComponentModel.CancelEventHandler(this.openfiledialog2_fileok);
            // 
            // openFileDialog3
            // 
            this.openFileDialog3.Title = "QP file";
            this.openFileDialog3.FileOk += new System.ComponentModel.CancelEventHandler(this.openfiledialog3_fileok);
            // 
            // statsfile_savedialog
            // 
            this.statsfile_savedialog.Filter = "Stats files (*.stats)|*.stats|All files (*.*)|*.*";
            this.statsfile_savedialog.Title = "Stats file";
            this.statsfile_savedialog.FileOk += new System.ComponentModel.CancelEventHandler(this.statsfile_savedialog_fileok);
            // 
            // profile_savedialog
            // 
            this.profile_savedialog.DefaultExt = "xml";
            this.profile_savedialog.Filter = "XML profiles (*.xml)|*.xml";
            this.profile_savedialog.Title = "Save profile";
            // 
            // queue_menu
            // 
            this.queue_menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Change_Status,
            this.DeleteQueueItem});
            // 
            // Change_Status
            // 
            this.Change_Status.Index = 0;
            this.Change_Status.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Done_Status,
            this.Postponed_Status,
            this.Waiting_Status});
            this.Change_Status.Name = "Change_Status";
            this.Change_Status.Text = "Change status";
            // 
            // Done_Status
            // 
            this.Done_Status.Index = 0;
            this.Done_Status.Name = "Done_Status";
            this.Done_Status.Text = "Done";
            this.Done_Status.Click += new System.EventHandler(this.Done_Status_Click);
            // 
            // Postponed_Status
            // 
            this.Postponed_Status.Index = 1;
            this.Postponed_Status.Name = "Postponed_Status";
            this.Postponed_Status.Text = "Postponed";
            this.Postponed_Status.Click += new System.EventHandler(this.Postponed_Status_Click);
            // 
            // Waiting_Status
            // 
            this.Waiting_Status.Index = 2;
            this.Waiting_Status.Name = "Waiting_Status";
            this.Waiting_Status.Text = "Waiting";
            this.Waiting_Status.Click += new System.EventHandler(this.Waiting_Status_Click);
            // 
            // DeleteQueueItem
            // 
            this.DeleteQueueItem.Index = 1;
            this.DeleteQueueItem.Name = "DeleteQueueItem";
            this.DeleteQueueItem.Text = "Delete";
            this.DeleteQueueItem.Click += new System.EventHandler(this.DeleteQueueItem_Click);
            // 
            // Arguments_Creator
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.title_bar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.profiles);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.WebsiteLink);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Arguments_Creator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "x264 Arguments Creator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArgumentsCreator_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ArgumentsCreator_Closed);
            this.Load += new System.EventHandler(this.Arguments_Creator_Load);
            this.Shown += new System.EventHandler(this.Arguments_Creator_Shown);
            this.donation_groupbox.ResumeLayout(false);
            this.donation_groupbox.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.about_picture)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.about.ResumeLayout(false);
            this.about.PerformLayout();
            this.jobs_tabpage.ResumeLayout(false);
            this.jobs_tabpage.PerformLayout();
            this.vui_groupbox.ResumeLayout(false);
            this.vui_groupbox.PerformLayout();
            this.inputoutput_groupbox.ResumeLayout(false);
            this.inputoutput_groupbox.PerformLayout();
            this.customcommands_groupbox.ResumeLayout(false);
            this.customcommands_groupbox.PerformLayout();
            this.useqpfile_groupbox.ResumeLayout(false);
            this.useqpfile_groupbox.PerformLayout();
            this.miscellaneous.ResumeLayout(false);
            this.miscellaneous.PerformLayout();
            this.bluray_groupbox.ResumeLayout(false);
            this.bluray_groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noisereduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psytrellistrength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psyrdstrength)).EndInit();
            this.extra_groupbox.ResumeLayout(false);
            this.extra_groupbox.PerformLayout();
            this.macroblocks_groupbox.ResumeLayout(false);
            this.macroblocks_groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.merange)).EndInit();
            this.motionanalysis_groupbox.ResumeLayout(false);
            this.motionanalysis_groupbox.PerformLayout();
            this.analysis.ResumeLayout(false);
            this.analysis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tempblurquantaftercc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempblurofestcomplexity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantizercompression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberofframeslookahead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adaptivequantizersstrength)).EndInit();
            this.adaptivequantizers_groupbox.ResumeLayout(false);
            this.adaptivequantizers_groupbox.PerformLayout();
            this.quantizermatrices_groupbox.ResumeLayout(false);
            this.quantizermatrices_groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vbvinitialbuffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vbvmaxbitrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vbvbuffersize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitratevariance)).EndInit();
            this.ratecontrol_groupbox.ResumeLayout(false);
            this.ratecontrol_groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deadzones_intra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadzones_inter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbratio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipratio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chromaqpoffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delta_quantizer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_quantizer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_quantizer)).EndInit();
            this.quantizers_groupbox.ResumeLayout(false);
            this.quantizers_groupbox.PerformLayout();
            this.ratecontrol.ResumeLayout(false);
            this.ratecontrol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxsizeofslicesinmbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxsizeofslices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberofslicesperframe)).EndInit();
            this.slicing.ResumeLayout(false);
            this.slicing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extraiframes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceframes)).EndInit();
            this.other_groupbox.ResumeLayout(false);
            this.other_groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.min_gopsize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_gopsize)).EndInit();
            this.gopsize_groupbox.ResumeLayout(false);
            this.gopsize_groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bframe_bias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.number_of_bframes)).EndInit();
            this.bframes_groupbox.ResumeLayout(false);
            this.bframes_groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deblocking_threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deblocking_strength)).EndInit();
            this.h264features_groupbox.ResumeLayout(false);
            this.h264features_groupbox.PerformLayout();
            this.Frame_Type.ResumeLayout(false);
            this.Frame_Type.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.force_constant_qp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quality_based_vbr)).EndInit();
            this.basic_groupbox.ResumeLayout(false);
            this.basic_groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.presetstatus_trackbar)).EndInit();
            this.presets.ResumeLayout(false);
            this.presets.PerformLayout();
            this.adjustments_groupbox.ResumeLayout(false);
            this.adjustments_groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.threads)).EndInit();
            this.threads_groupbox.ResumeLayout(false);
            this.threads_groupbox.PerformLayout();
            this.tunings_groupbox.ResumeLayout(false);
            this.tunings_groupbox.PerformLayout();
            this.avc_groupbox.ResumeLayout(false);
            this.avc_groupbox.PerformLayout();
            this.main.ResumeLayout(false);
            this.main.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion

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
            deblocking_threshold.Value = 0;
            cabac_checkbox.Checked = true;
            max_gopsize.Value = 250;
            min_gopsize.Value = 25;
            referenceframes.Value = 3;
            extraiframes.Value = 40;
            encodeinterlaced_checkbox.Checked = false;
            adaptiveiframedecision_checkbox.Checked = true;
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
            fullrange_checkbox.Checked = psnrcalculation_checkbox.Checked = ssimcalculation_checkbox.Checked = false;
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
            // Saved once the dialog has closed: while it is open, Mono disables the form and
            // CreateProfile would read every rate control as disabled.
            if (profile_savedialog.ShowDialog() == DialogResult.OK)
            {
                profilesavedialog_fileok(profile_savedialog, new CancelEventArgs());
            }
        }

        /// <summary>
        /// Creates the Profile
        /// </summary>
        private GenericProfileOfx264Settings CreateProfile()
        {
            GenericProfileOfx264Settings profile = new GenericProfileOfx264Settings();

            profile.Name = Path.GetFileName(profile_savedialog.FileName).Replace(".xml", "");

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
                        if (seconds > 0)
                        {
                            bitrate.Value = (int)(size1 * 1024 * 8 / seconds);
                        }
                    }
                    profile.BitrateQuantizer = bitrate.Value;
                }
            }

            if (force_constant_qp.Enabled)
            {
                profile.EncodingMode = 1;
                profile.BitrateQuantizer = force_constant_qp.Value;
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

                        if (bitrate_checkbox.Checked && !duration.Text.Equals("Duration (hh:mm:ss)") && !size.Text.Equals("Size (In MB)"))
                        {
                            DateTime.TryParse(duration.Text, out time1);
                            seconds1 = time1.Hour * 60 * 60 + time1.Minute * 60 + time1.Second;
                            float.TryParse(size.Text, out size2);
                            if (seconds1 > 0)
                            {
                                bitrate.Value = (int)(size2 * 1024 * 8 / seconds1);
                            }
                        }
                        profile.BitrateQuantizer = bitrate.Value;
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
            profile.BetaDeblock = deblocking_threshold.Value;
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
            profile.SSIMCalculation = ssimcalculation_checkbox.Checked;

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
            profile.NoMBTree = !usembtree_checkbox.Checked;

            if (!threads.Value.Equals(0))
            {
                profile.ThreadInput = true;
            }

            profile.NoPsy = nopsyvisualenhancements_checkbox.Checked;
            profile.Scenecut = adaptiveiframedecision_checkbox.Checked;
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
            forceconstantqp_checkbox.Checked = false;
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
                deblocking_threshold.Value = profile.BetaDeblock;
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
            ssimcalculation_checkbox.Checked = profile.SSIMCalculation;
            quantizermatrices.Text = profile.QuantizerMatrix;
            if (profile.QuantizerMatrixType > 2)
            {
                // A custom matrix file is added back to the list, as openfiledialog2_fileok adds it
                quantizermatrices.Items.Add(profile.QuantizerMatrix);
                profile.QuantizerMatrixType = quantizermatrices.Items.IndexOf(profile.QuantizerMatrix);
            }
            quantizermatrices.SelectedIndex = profile.QuantizerMatrixType;
            deadzones_inter.Value = profile.DeadZoneInter;
            deadzones_intra.Value = profile.DeadZoneIntra;
            adaptivequantizersmode.SelectedIndex = profile.AQmode;
            adaptivequantizersstrength.Value = profile.AQstrength;
            fullrange_checkbox.Checked = profile.fullRange;
            numberofframeslookahead.Value = profile.Lookahead;
            usembtree_checkbox.Checked = !profile.NoMBTree;

            if (profile.ThreadInput)
            {
                threads.Enabled = true;
                threads.Value = profile.NbThreads;
            }

            nopsyvisualenhancements_checkbox.Checked = profile.NoPsy;
            adaptiveiframedecision_checkbox.Checked = profile.Scenecut;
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
                    lv.Items[index].Selected = false;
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
                    lv.Items[index].Selected = false;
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
