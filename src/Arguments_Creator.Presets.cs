/*
 * Sets up the x264 argument form and keeps its encoder controls consistent with each other. At
 * construction it makes sure the jobs folder under roaming application data exists, lists its
 * files in ordinal name order and sets the starting combo box indexes. When desktop composition is
 * on, it also extends the DWM glass frame 120 pixels into the window's top. On load it fills the
 * profiles list from XML files under Documents and restores each saved job into the queue. After
 * that, the preset trackbar writes groups of values, the profile list checks and locks what a
 * profile fixes, and the partitions list checks and locks the individual partition boxes for the
 * current profile, all on one shared set of controls. The browse dialogs copy the chosen path into
 * a text box and pick a container index from the file's extension.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using Blaze;

namespace x264
{
    public partial class Arguments_Creator : Form
    {
        //Global Variables
        System.Drawing.Rectangle topRect = Rectangle.Empty;
        /// <summary>
        /// Two public string collections declared in one statement; both start empty when the form
        /// is created.
        /// </summary>
        public StringCollection arguments_array = new StringCollection(),
                                filename_array = new StringCollection();
        /// <summary>
        /// The path is built by concatenation with a trailing backslash, so FullName ends in a
        /// separator. Jobs live under roaming application data, while Arguments_Creator_Load reads
        /// profiles from Documents.
        /// </summary>
        DirectoryInfo Jobdirectory = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Blaze\jobs\");
        //
        public Arguments_Creator()	//Constructor
        {
            
            // These fields are reset before anything else runs; fnt is filled again from
            // duration.Font once the controls exist.
            arguments = null; passes = 0; fnt = null;
            xmlfiles = null;
            try
            {
                // Creating the folder when it is missing means GetFiles below never runs against
                // an absent directory on a first start.
                if (!Directory.Exists(Jobdirectory.FullName))
                {
                    Directory.CreateDirectory(Jobdirectory.FullName);
                }
                // GetFiles has no pattern here, so every file in the jobs folder is taken, not
                // only XML files, and Arguments_Creator_Load tries to deserialize each one.
                Jobxmlfiles = Jobdirectory.GetFiles();
                // Directory listing order is not guaranteed, so files are sorted by ordinal name
                // comparison, which compares character codes. 'Job10' sorts before 'Job2' because
                // '1' (0x31) is less than '2' (0x32), and jobs are restored in this order.
                Array.Sort(Jobxmlfiles, (first, second) => string.CompareOrdinal(first.Name, second.Name));
            }
            catch
            {
                // Any exception from creating or listing the folder, such as a permission error,
                // leaves an empty array, so the form still opens and Load restores no jobs.
                Jobxmlfiles = new FileInfo[0];
            }
            // Controls exist only after InitializeComponent, so every statement below that touches
            // a control must stay after this call.
            InitializeComponent();
            //For Moving Form By using glass:
        	drag = false;
            // The drag flag and its start point begin cleared, at the origin, before any mouse
            // input arrives.
            startPoint = new Point(0, 0);
            // The tab control is stretched to the full client width once, here; nothing in this
            // code resizes it later.
            tabControl1.Width = this.ClientRectangle.Width;
            
            fnt = duration.Font;            
            // These indexes match what case 4 (Medium) of the preset trackbar applies, apart from
            // level, so the form opens on Medium's combo box settings. Setting SelectedIndex
            // outside a combo box's item range throws ArgumentOutOfRangeException, so level must
            // hold at least 16 items.
            profile.SelectedIndex = 3; level.SelectedIndex = 15;
            tune.SelectedIndex = 0; adaptive_bframes.SelectedIndex = 1;
            bpyramid.SelectedIndex = 0; pframeweightedprediction.SelectedIndex = 2;
            adaptivequantizersmode.SelectedIndex = 1; quantizermatrices.SelectedIndex = 0;
            partitions.SelectedIndex = 3;mealgorithm.SelectedIndex = 1;
            subpixelrefinement.SelectedIndex = 7; mvpredictionmode.SelectedIndex = 1;
            trellis.SelectedIndex = 1;
            // Without desktop composition the constructor returns here, before the glass margins
            // and the Paint handler are set.
            if(!IsGlassEnabled())
            {
                return;
            }
            // Only the top margin is nonzero, so glass extends 120 pixels down from the title bar
            // and the other three edges keep the normal frame.
            marg.Top = 120;//Top
            marg.Left = 0;//Left
            marg.Right = 0;//Right
            marg.Bottom = 0;//Bottom
            
            // The Paint handler is attached only on the glass path, so without composition the top
            // band is never painted black.
            this.Paint+=new PaintEventHandler(Arguments_Creator_Paint);//Event handler
            
            // The extended frame must match marg.Top, because Arguments_Creator_Paint fills exactly that
            // height with black. Black is drawn as transparent glass by DWM, so a mismatch leaves
            // an opaque band or an uncovered strip.
            VistaApi.DwmExtendFrameIntoClientArea(this.Handle, ref marg);
        }
        //
        private bool IsGlassEnabled()
        {
            // Major version 6 and above means Vista or later. On older systems a message box
            // appears and false is returned without calling into DWM.
            if(System.Environment.OSVersion.Version.Major < 6 )
            {
                // IsGlassEnabled also runs on each paint, but on this path the constructor returns
                // before the Paint handler is added, so the box shows once per form.
                MessageBox.Show("Only Works On Vista or Win7!!", "Blaze Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        	bool enabled = false;
            // enabled starts false and is passed by ref; if the call leaves it unchanged, the
            // method reports no glass.
            VistaApi.DwmIsCompositionEnabled(ref enabled);
            return enabled;
        }
        
       
        /// <summary>
        /// Composition is checked again on each repaint, so if it is switched off after
        /// construction the band is no longer painted black.
        /// </summary>
        private void Arguments_Creator_Paint(object sender, PaintEventArgs e)
        {
        	// A new brush is made per paint and disposed at the end. The width is read from
        	// ClientSize each time, so the band follows window resizes.
        	Brush blackBrush = new SolidBrush(Color.Black);
            Graphics g = e.Graphics;
            
            if(IsGlassEnabled())
            {
                // The rectangle spans the full client width and marg.Top rows; for a client 640
                // pixels wide it is (0, 0, 640, 120).
                topRect = new Rectangle(0, 0, this.ClientSize.Width, marg.Top);
                g.FillRectangle(blackBrush, topRect);
            }
			blackBrush.Dispose();
        }
        
       /// <summary>
       /// Two decimals are compared by subtracting them, and decimal subtraction is exact, so 1.40m
       /// and 1.4m give zero and count as equal. A difference beyond the decimal range, such as
       /// decimal.MaxValue minus decimal.MinValue, throws OverflowException instead of returning
       /// false.
       /// </summary>
       private bool isequal(decimal first, decimal second)
       {
       		if(first - second == 0) { return true; }
       		else return false;
       }
       
       /// <summary>
       /// Runs when the form is first shown, after the constructor: it fills the profiles list,
       /// selects a profile, themes the queue view and reloads saved jobs.
       /// </summary>
       private void Arguments_Creator_Load(object sender, EventArgs e)
       {
            // size and duration start hidden; nothing in this handler shows them again.
            size.Hide(); duration.Hide();
           	DirectoryInfo profile_directory = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\Blaze\profiles\");
            // The profiles folder is created here, as the constructor creates the jobs folder,
            // so that GetFiles finds it on a first start.
            profile_directory.Create();
            // Only *.xml files are listed here, unlike the jobs folder, and this list is not
            // sorted, so profiles appear in the order GetFiles returns them.
            xmlfiles = profile_directory.GetFiles("*.xml");
            string truncated_name_string;
            foreach( FileInfo file_ in xmlfiles)
            {
                // Display names lose the prefix and the extension: 'x264_dp_Fast.xml' becomes
                // 'Fast'. The scratchpad file first loses 'x264_dp_', leaving '
                // _st_scratchpad_st_.xml'. Its leading-space marker is then replaced by 'Default',
                // giving 'Default'. Replace acts on every occurrence, not only at the start or end
                // of the name.
                truncated_name_string = file_.Name;
                truncated_name_string = truncated_name_string.Replace("x264_dp_", "");
                truncated_name_string = truncated_name_string.Replace(" _st_scratchpad_st_", "Default");
                profiles.Items.Add(truncated_name_string.Replace(".xml", ""));
            }
            // The "Default" entry is selected only when the scratchpad file exists. Otherwise
            // index 0 is used, and an empty list selects nothing.
            if(File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\Blaze\profiles\x264_dp_ _st_scratchpad_st_.xml"))
            {
                // IndexOf returns -1 when no item equals 'Default', and setting SelectedIndex to
                // -1 clears the selection rather than throwing.
                profiles.SelectedIndex = profiles.Items.IndexOf("Default");
            }else if(profiles.Items.Count > 0)
            {
                profiles.SelectedIndex = 0;
            }
            // Applies the 'explorer' visual style to the queue control's native window. The null
            // third argument leaves the theme ID list unset.
            SetWindowTheme(queue.Handle, "explorer", null);
            // Jobxmlfiles is empty when the constructor's try block fails, so no job is restored.
            foreach( FileInfo file_ in Jobxmlfiles)
            {
                // Each job file is read as a Blaze.Queue; a null result skips that file and the
                // loop goes on with the next one.
                Blaze.Queue queued_job = ObjectXMLSerializer<Blaze.Queue>.Load(file_.FullName, SerializedFormat.Document);
                if(queued_job != null)
                {
                    LoadValuesIntoQueue(queued_job);
                }
            }
        }
        
       /// <summary>
       /// Appends each checked partition name plus a comma, drops the trailing comma, then adds a
       /// separating space. The order is always p8x8, b8x8, i4x4, p4x4, i8x8, whatever order the
       /// boxes were clicked in. With p8x8 and i4x4 checked and args 'x', the result is 'xp8x8,i4x4
       /// '. With none checked, only a space is added, unless args already ends with a comma, which
       /// is then removed.
       /// </summary>
       private string partitions_stringbuilder(string args)
       {
        	if(p88_checkbox.Checked == true) { args += "p8x8,";}
            if(b88_checkbox.Checked == true) { args += "b8x8,"; }
            if(i44_checkbox.Checked == true) { args += "i4x4,"; }
            if(p44_checkbox.Checked == true) { args += "p4x4,"; }
            if(i88_checkbox.Checked == true) { args += "i8x8,"; }
            if(args.EndsWith(",")) { args = args.Remove(args.Length - 1, 1); }
            args += " ";
            return args;
       }

       private void tabpage_selectedindexchanged(object sender, EventArgs e)
       {
       }
       
       //Presets
       
       private void presetstatustrackbar_scrolled(object sender, EventArgs e)
       {
       		// The trackbar value picks one of nine presets, 0 (Ultra Fast) to 8 (Placebo); any
       		// other value matches no case and changes nothing. Only Medium writes a broad
       		// baseline, while each other case writes a few controls and leaves the rest alone, so
       		// the result depends on the path taken. Moving from 8 to 5, for example, keeps
       		// Placebo's 16 B-frames and merange 24, since case 5 sets neither.
       		int index = presetstatus_trackbar.Value;
       		switch(index)
       		{
            	// Ultra Fast turns off CABAC, deblocking, mb-tree and B-frames (count 0, adaptive
            	// index 0) and uses one reference frame. Partitions index 1 is the branch of
            	// partitions_selectionchanged that unchecks and disables all six partition boxes.
            	case 0: 
            	{
            		preset_status.Text = "Ultra Fast";
		            // Ultra Fast is the only preset that unchecks adaptive DCT, and Medium does
		            // not check it again, so it stays off until the profile or partitions handlers
		            // set it.
		            adaptivedct_checkbox.Checked = false;
		            adaptivequantizersmode.SelectedIndex = 0;
		            adaptive_bframes.SelectedIndex = 0; // NONE
		            number_of_bframes.Value = 0;
		            cabac_checkbox.Checked = false;
		            deblocking_checkbox.Checked = false;
		            usembtree_checkbox.Checked = false;
		            mealgorithm.SelectedIndex = 0;
		            nomixedreferenceframes_checkbox.Checked = false;
		            partitions.SelectedIndex = 1;
		            referenceframes.Value = 1;
		            extraiframes.Value = 0;
		            subpixelrefinement.SelectedIndex = 0;
		            trellis.SelectedIndex = 0;
		            weighted_prediction_for_bframes_checkbox.Checked = false;
		            pframeweightedprediction.SelectedIndex = 0;
		            break;                         	
            	}
            	case 1: 
            	{
            		// Partitions index 2 is the branch of partitions_selectionchanged that leaves
            		// some boxes editable. i8x8 and i4x4 are then unchecked here directly, so they
            		// start off whichever profile is active.
            		preset_status.Text = "Very Fast";
		            usembtree_checkbox.Checked = false;
		            mealgorithm.SelectedIndex = 0; // DIA
		            nomixedreferenceframes_checkbox.Checked = false;
		            partitions.SelectedIndex = 2;
		            i88_checkbox.Checked = false;
		            i44_checkbox.Checked = false;
		            referenceframes.Value = 1 ;
		            subpixelrefinement.SelectedIndex = 0;
		            trellis.SelectedIndex = 0;
		            pframeweightedprediction.SelectedIndex = 0;
		            break;                         	
            	}
            	case 2: 
            	{
            		// Faster is the only preset that checks the no-mixed-references box; only
            		// Ultra Fast, Very Fast and Medium clear it again.
            		preset_status.Text = "Faster";
		            usembtree_checkbox.Checked = false;
					nomixedreferenceframes_checkbox.Checked = true;
		            referenceframes.Value = 2;
		            subpixelrefinement.SelectedIndex = 4;
		            pframeweightedprediction.SelectedIndex = 1;
		            break;                         	
            	}
            	case 3: 
            	{
            		// Fast sets a 30-frame lookahead. No faster preset and not Medium sets
            		// lookahead, so after Fast it stays at 30 until Slow (50), Slower (60) or
            		// Placebo (60) changes it.
            		preset_status.Text = "Fast";
		            numberofframeslookahead.Value = 30;
		            referenceframes.Value = 2;
		            subpixelrefinement.SelectedIndex = 6;
		            break;                         	
            	}
            	case 4: 
            	{
            		// Medium resets the same combo boxes the constructor initialises, plus most
            		// numeric fields and checkboxes, so it undoes most changes made by other
            		// presets. It leaves lookahead, level, adaptive DCT and the individual
            		// partition checkboxes untouched.
            		preset_status.Text = "Medium";
		            profile.SelectedIndex = 3; 
		            tune.SelectedIndex = 0; 
		            adaptive_bframes.SelectedIndex = 1; // Fast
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
		            //----------------------
		            cabac_checkbox.Checked = true;
		            max_gopsize.Value = 250;
		            min_gopsize.Value = 25;
		            referenceframes.Value = 3; //OfferedInRange 0 - 16 BUT (X264_REF_MAX = 16) 
		            extraiframes.Value = 40;
		            encodeinterlaced_checkbox.Checked = false;
		            adaptiveiframedecision_checkbox.Checked = true;// FilterIs ON If We Write nothing 
		            weighted_prediction_for_bframes_checkbox.Checked = true;
		            number_of_bframes.Value = 3; //0 - 16	
		            bframe_bias.Value = 0;
		            numberofslicesperframe.Value = 0;
		            maxsizeofslices.Value = 0;
		            maxsizeofslicesinmbs.Value = 0;
		            // Assigning a NumericUpDown Value outside its Minimum..Maximum throws
		            // ArgumentOutOfRangeException, so each control's range must contain these
		            // numbers, for example 51 for max_quantizer.
		            min_quantizer.Value = 10; max_quantizer.Value = 51;
		            delta_quantizer.Value = 4; chromaqpoffset.Value = 0;
		            vbvbuffersize.Value = 0; vbvmaxbitrate.Value = 0; 
		            // The m suffix makes these decimal literals, the type of NumericUpDown.Value;
		            // 1.4 without it would be a double and would not compile here.
		            ipratio.Value = 1.4m; pbratio.Value = 1.3m;
		            //----------------------
		            deadzones_inter.Value = 21; // 0 - 32
		            deadzones_intra.Value = 11; // 0 - 32
		            vbvinitialbuffer.Value = 0.9m; //0.0 - 1.0
		            //----------------------
		            bitratevariance.Value = 1.0m; //0.5 - 1.0
		            quantizercompression.Value = 0.6m; //0.0 - 1.0
		            adaptivequantizersstrength.Value = 1.0m; //0.0 - 3.0
		            tempblurofestcomplexity.Value = 20; // 0.0 - 200.0
		            tempblurquantaftercc.Value = 0.5m; // 0.0 - 10.0
		            usembtree_checkbox.Checked = true;
		            chromame_checkbox.Checked = true;
		            //----------------------
		            merange.Value = 16;
		            psyrdstrength.Value = 1.0m; // 0.0 - 10.0
		            psytrellistrength.Value = 0;
		            nomixedreferenceframes_checkbox.Checked = false;   
		            nodctdecimation_checkbox.Checked = false;
		            nofastpskip_checkbox.Checked = false;
		            nopsyvisualenhancements_checkbox.Checked = false;
		            useexcessunitdelimiters_checkbox.Checked = false;
		            addnalhrdparameters_checkbox.Checked = false;
		            fullrange_checkbox.Checked =  false;
		            psnrcalculation_checkbox.Checked = false;
		            ssimcalculation_checkbox.Checked = false;
		            break;                       	
            	}
            	case 5: 
            	{
            		// Slow, Slower, Very Slow and Placebo all set adaptive B-frames to index 2, mv
            		// prediction to 3 and motion estimation to at least index 2; Slow leaves the
            		// partitions selection as it was.
            		preset_status.Text = "Slow";
		            adaptive_bframes.SelectedIndex = 2;
		            mvpredictionmode.SelectedIndex = 3;
		            mealgorithm.SelectedIndex = 2;
		            numberofframeslookahead.Value = 50;
		            referenceframes.Value = 5;
		            subpixelrefinement.SelectedIndex = 8;    
		            break;                         	
            	}
            	case 6: 
            	{
            		// Slower raises references to 8, subpixel refinement to index 9 and trellis to
            		// 2. Partitions index 0 is the branch of partitions_selectionchanged that
            		// checks and locks the partition boxes.
            		preset_status.Text = "Slower"; 
		            adaptive_bframes.SelectedIndex = 2;
		            mvpredictionmode.SelectedIndex = 3;
		            mealgorithm.SelectedIndex = 2;
		            partitions.SelectedIndex = 0;
		            numberofframeslookahead.Value = 60;
		            referenceframes.Value = 8;
		            subpixelrefinement.SelectedIndex = 9;
		            trellis.SelectedIndex = 2;                        	
            		break;
            	}
            	case 7: 
            	{
            		// Very Slow sets 8 B-frames and 16 reference frames, the bound noted under
            		// Medium. It does not set lookahead, which keeps whatever an earlier preset or
            		// the initial value gave it.
            		preset_status.Text = "Very Slow";
            		adaptive_bframes.SelectedIndex = 2;
            		number_of_bframes.Value = 8;
            		mvpredictionmode.SelectedIndex = 3;
            		mealgorithm.SelectedIndex = 2;
		            merange.Value = 24;
            		partitions.SelectedIndex = 0;
            		referenceframes.Value = 16;
            		subpixelrefinement.SelectedIndex = 10;
		            trellis.SelectedIndex = 2;
            		break;
            	}
                case 8: 
            	{
            		// Placebo is the only preset that checks no-fast-P-skip, and only Medium
            		// unchecks it again. Its motion estimation index 4 appears in no other case,
            		// and its 16 B-frames double Very Slow's 8.
            		preset_status.Text = "Placebo"; 
            		number_of_bframes.Value = 16;
            		adaptive_bframes.SelectedIndex = 2;
            		mvpredictionmode.SelectedIndex = 3;
            		nofastpskip_checkbox.Checked = true;
            		mealgorithm.SelectedIndex = 4;
            	    merange.Value = 24;
            		partitions.SelectedIndex = 0;
            		numberofframeslookahead.Value = 60;
            		referenceframes.Value = 16;
            		subpixelrefinement.SelectedIndex = 10;
		            trellis.SelectedIndex = 2;
                    break;
            	}       			
       		}

       }
       
       /// <summary>
       /// Indexes 0 to 2 force values and lock the controls a profile fixes; index 3 only
       /// re-enables controls and keeps their current values, and any other index changes nothing.
       /// Choosing index 3 after index 0 therefore leaves B-frames at 0 and CABAC unchecked until
       /// the user or a preset changes them.
       /// </summary>
       private void profile_selectionchanged(object sender, EventArgs e)
       {
       		switch (profile.SelectedIndex)//0-Baseline 1-Main 2-High 3-High 4:4:4 (When 10 Bit Is Choosen)
       		{
       		case 0:
                {
                     // Baseline checks p8x8, b8x8 and i4x4, and unchecks i8x8, p4x4, adaptive DCT,
                     // CABAC, weighted B prediction and interlace. It sets B-frames and bias to 0,
                     // then disables these together with mv prediction, trellis and psy trellis.
                     p88_checkbox.Checked = true; p88_checkbox.Enabled = false;
                     b88_checkbox.Checked = true; b88_checkbox.Enabled = false;
                     i44_checkbox.Checked = true; i44_checkbox.Enabled = false;
                     adaptivedct_checkbox.Checked = false; adaptivedct_checkbox.Enabled = false;
                     i88_checkbox.Checked = false;  i88_checkbox.Enabled = false;
                     p44_checkbox.Checked = false;p44_checkbox.Enabled = false;
                     cabac_checkbox.Checked = false; cabac_checkbox.Enabled = false;
                     weighted_prediction_for_bframes_checkbox.Checked = false;
                     weighted_prediction_for_bframes_checkbox.Enabled = false;
                     quantizermatrices.SelectedIndex = 0;quantizermatrices.Enabled = false;
                     number_of_bframes.Value = 0; number_of_bframes.Enabled = false;
                     bframe_bias.Value = 0;number_of_bframes.Enabled = false;
                     adaptive_bframes.SelectedIndex = 0; adaptive_bframes.Enabled = false;
                     bpyramid.SelectedIndex = 0; bpyramid.Enabled = false;
                     encodeinterlaced_checkbox.Checked = false;encodeinterlaced_checkbox.Enabled = false;
                     bframe_bias.Enabled = false;
                     mvpredictionmode.Enabled = false;
                     trellis.Enabled = false;
                     psytrellistrength.Enabled = false;
                    break;
                }
       		case 1:
                {
                    // Main locks the same partition state as Baseline but re-enables CABAC and the
                    // B-frame controls, resetting B-frames to 3 with adaptive index 1. CABAC and
                    // weighted B prediction stay unchecked after Baseline, since Main only enables
                    // them.
                    p88_checkbox.Checked = true; p88_checkbox.Enabled = false;
                    b88_checkbox.Checked = true; b88_checkbox.Enabled = false;
                    i44_checkbox.Checked = true; i44_checkbox.Enabled = false;
                    adaptivedct_checkbox.Checked = false; adaptivedct_checkbox.Enabled = false;
                    i88_checkbox.Checked = false;  i88_checkbox.Enabled = false;
                    p44_checkbox.Checked = false;p44_checkbox.Enabled = false;
                    cabac_checkbox.Enabled = true;
                    weighted_prediction_for_bframes_checkbox.Enabled = true;
                    quantizermatrices.SelectedIndex = 0;quantizermatrices.Enabled = false;
                    number_of_bframes.Value = 3; number_of_bframes.Enabled = true;
                    bframe_bias.Value = 0;number_of_bframes.Enabled = true;
                    adaptive_bframes.SelectedIndex = 1; adaptive_bframes.Enabled = true;
                    bpyramid.SelectedIndex = 0; bpyramid.Enabled = true;
                    encodeinterlaced_checkbox.Enabled = true;
                    bframe_bias.Enabled = true;
                    mvpredictionmode.Enabled = true;
                    trellis.Enabled = true;
                    psytrellistrength.Enabled = true;
                     
                        break;
                }
       		case 2:
                {
                    // High is the only profile case that checks adaptive DCT and i8x8. Unlike
                    // Main, it leaves quantizer matrices enabled with their current selection.
                    p88_checkbox.Checked = true; p88_checkbox.Enabled = false;
                    b88_checkbox.Checked = true; b88_checkbox.Enabled = false;
                    i44_checkbox.Checked = true; i44_checkbox.Enabled = false;
                    adaptivedct_checkbox.Checked = true; adaptivedct_checkbox.Enabled = false;
                    i88_checkbox.Checked = true;  i88_checkbox.Enabled = false;
                    p44_checkbox.Checked = false;p44_checkbox.Enabled = false;
                    cabac_checkbox.Enabled = true;
                    weighted_prediction_for_bframes_checkbox.Enabled = true;
                    quantizermatrices.Enabled = true;
                    // As in Main, number_of_bframes is set to 3 and bframe_bias to 0. The
                    // B-frame count is disabled and then re-enabled two statements later.
                    number_of_bframes.Value = 3; number_of_bframes.Enabled = false;
                    bframe_bias.Value = 0;number_of_bframes.Enabled = true;
                    adaptive_bframes.SelectedIndex = 1; adaptive_bframes.Enabled = true;
                    bpyramid.SelectedIndex = 0; bpyramid.Enabled = true;
                    encodeinterlaced_checkbox.Enabled = true;
                    bframe_bias.Enabled = true;
                    mvpredictionmode.Enabled = true;
                    trellis.Enabled = true;
                    psytrellistrength.Enabled = true;
                    break;
                }
       			
            case 3:
                {
                    p88_checkbox.Enabled = true;
                    b88_checkbox.Enabled = true;
                    i44_checkbox.Enabled = true;
                    adaptivedct_checkbox.Enabled = true;
                    i88_checkbox.Enabled = true; 
                    p44_checkbox.Enabled = true;
                    cabac_checkbox.Enabled = true;
                    weighted_prediction_for_bframes_checkbox.Enabled = true;
                    quantizermatrices.Enabled = true;
                    number_of_bframes.Enabled = true;
                    number_of_bframes.Enabled = true;
                    adaptive_bframes.Enabled = true;
                    bpyramid.Enabled = true;
                    encodeinterlaced_checkbox.Enabled = true;
                    bframe_bias.Enabled = true;
                    mvpredictionmode.Enabled = true;
                    trellis.Enabled = true;
                    psytrellistrength.Enabled = true;
                    break;
                }
       		}
       }
       
       private void pass_valuechanged(object sender, EventArgs e)
       {
       		// Values 2 to 10 mean a multi-pass encode: the quality and constant-QP controls are
       		// disabled, and the stats file and rate-control blur controls are enabled. Pass 3
       		// therefore disables quality_based_vbr, while pass 1, or any value above 10, enables
       		// it again.
       		if(pass.Value > 1 && pass.Value <= 10) 
       		{
       			quality_based_vbr.Enabled = false;
            	forceconstantqp_checkbox.Enabled = false;
            	force_constant_qp.Enabled = false;
            	stats_file.Enabled = true;
            	statsfile_save.Enabled = true;
            	bitratevariance.Enabled = true;
            	quantizercompression.Enabled = true;
            	tempblurofestcomplexity.Enabled = true;
            	tempblurquantaftercc.Enabled = true;
       		}
       		else
       		{
       			quality_based_vbr.Enabled = true;
            	forceconstantqp_checkbox.Enabled = true;
            	stats_file.Enabled = false;
            	statsfile_save.Enabled = false;
            	bitratevariance.Enabled = false;
            	quantizercompression.Enabled = false;
            	tempblurofestcomplexity.Enabled = false;
            	tempblurquantaftercc.Enabled = false;
       		}
       }
       
       /// <summary>
       /// Reads profile.SelectedIndex, so the two selections combine: each partitions index has one
       /// block per profile index 0 to 3, and a profile of -1 leaves the boxes unchanged. Any
       /// partitions index other than 0 to 3 matches no case.
       /// </summary>
       private void partitions_selectionchanged(object sender, EventArgs e)
       {
       		switch(partitions.SelectedIndex)
       		{
       		// Index 0 locks every partition box in the checked state, except that i8x8 and
       		// adaptive DCT are left off for profiles 0 and 1.
       		case 0: //All //4x4 enabled or options checked is already set inside 
       		{
       			if(profile.SelectedIndex == 0)
       			{
                     adaptivedct_checkbox.Checked = false;
                     adaptivedct_checkbox.Enabled = false;
                     i44_checkbox.Checked = true;
                     i44_checkbox.Enabled = false;
                     p44_checkbox.Checked = true;
                     p44_checkbox.Enabled = false;
                     i88_checkbox.Checked = false;
                     i88_checkbox.Enabled = false;
                     p88_checkbox.Checked = true;
                     p88_checkbox.Enabled = false;
                     b88_checkbox.Checked = true;
                     b88_checkbox.Enabled = false;       				
       			}
       			if(profile.SelectedIndex == 1)
       			{
                    adaptivedct_checkbox.Checked = false;
                    adaptivedct_checkbox.Enabled = false;
                    i44_checkbox.Checked = true;
                    i44_checkbox.Enabled = false;
                    p44_checkbox.Checked = true;
                    p44_checkbox.Enabled = false;
                    i88_checkbox.Checked = false;
                    i88_checkbox.Enabled = false;
                    p88_checkbox.Checked = true;
                    p88_checkbox.Enabled = false;
                    b88_checkbox.Checked = true;
                    b88_checkbox.Enabled = false;
       			}
       			if(profile.SelectedIndex == 2)
       			{
                     adaptivedct_checkbox.Checked = true;
                     adaptivedct_checkbox.Enabled = false;
                     i44_checkbox.Checked = true;
                     i44_checkbox.Enabled = false;
                     p44_checkbox.Checked = true;
                     p44_checkbox.Enabled = false;
                     i88_checkbox.Checked = true;
                     i88_checkbox.Enabled = false;
                     p88_checkbox.Checked = true;
                     p88_checkbox.Enabled = false;
                     b88_checkbox.Checked = true;
                     b88_checkbox.Enabled = false;
       			}
       			if(profile.SelectedIndex == 3)
       			{
        		     adaptivedct_checkbox.Checked = true;
                     adaptivedct_checkbox.Enabled = false;
                     i44_checkbox.Checked = true;
                     i44_checkbox.Enabled = false;
                     p44_checkbox.Checked = true;
                     p44_checkbox.Enabled = false;
                     i88_checkbox.Checked = true;
                     i88_checkbox.Enabled = false;
                     p88_checkbox.Checked = true;
                     p88_checkbox.Enabled = false;
                     b88_checkbox.Checked = true;
                     b88_checkbox.Enabled = false;                   				
       			}
       			
       			break;
       		}
		    case 1: //NONE
       		{
       			// All four profile blocks here are the same: every box is unchecked and disabled,
       			// so partitions_stringbuilder adds only a space.
       			if(profile.SelectedIndex == 0)
       			{
                     adaptivedct_checkbox.Checked = false;
                     adaptivedct_checkbox.Enabled = false;
                     i44_checkbox.Checked = false;
                     i44_checkbox.Enabled = false;                     
        		     p44_checkbox.Checked = false;
                     p44_checkbox.Enabled = false;
                     i88_checkbox.Checked = false;
                     i88_checkbox.Enabled = false;
                     p88_checkbox.Checked = false;
                     p88_checkbox.Enabled = false;
                     b88_checkbox.Checked = false;
                     b88_checkbox.Enabled = false;      				
       			}
       			if(profile.SelectedIndex == 1)
       			{
                     adaptivedct_checkbox.Checked = false;
                     adaptivedct_checkbox.Enabled = false;
                     i44_checkbox.Checked = false;
                     i44_checkbox.Enabled = false;                     
        		     p44_checkbox.Checked = false;
                     p44_checkbox.Enabled = false;
                     i88_checkbox.Checked = false;
                     i88_checkbox.Enabled = false;
                     p88_checkbox.Checked = false;
                     p88_checkbox.Enabled = false;
                     b88_checkbox.Checked = false;
                     b88_checkbox.Enabled = false;       				
       			}
       			if(profile.SelectedIndex == 2)
       			{
                     adaptivedct_checkbox.Checked = false;
                     adaptivedct_checkbox.Enabled = false;
                     i44_checkbox.Checked = false;
                     i44_checkbox.Enabled = false;                     
        		     p44_checkbox.Checked = false;
                     p44_checkbox.Enabled = false;
                     i88_checkbox.Checked = false;
                     i88_checkbox.Enabled = false;
                     p88_checkbox.Checked = false;
                     p88_checkbox.Enabled = false;
                     b88_checkbox.Checked = false;
                     b88_checkbox.Enabled = false; 				
       			}
       			if(profile.SelectedIndex == 3)
       			{
                     adaptivedct_checkbox.Checked = false;
                     adaptivedct_checkbox.Enabled = false;
                     i44_checkbox.Checked = false;
                     i44_checkbox.Enabled = false;                     
        		     p44_checkbox.Checked = false;
                     p44_checkbox.Enabled = false;
                     i88_checkbox.Checked = false;
                     i88_checkbox.Enabled = false;
                     p88_checkbox.Checked = false;
                     p88_checkbox.Enabled = false;
                     b88_checkbox.Checked = false;
                     b88_checkbox.Enabled = false;    				
       			}
       			
       			break;
       		}
		    case 2: //Some
       		{
       			// Under profiles 0 and 1, only i4x4, p8x8 and b8x8 become editable and keep their
       			// current check state. Under profiles 2 and 3, all six boxes become editable with
       			// their checks unchanged.
       			if(profile.SelectedIndex == 0)
       			{
                    adaptivedct_checkbox.Checked = false;
                    adaptivedct_checkbox.Enabled = false;
                    i44_checkbox.Enabled = true; // We Cant Set It True Or False Because User Chooses The Option He Wants That Nullify Cond1
                    p44_checkbox.Checked = false;
                    p44_checkbox.Enabled = false;
                    i88_checkbox.Checked = false;
                    i88_checkbox.Enabled = false;
                    p88_checkbox.Enabled = true;
                    b88_checkbox.Enabled = true;                				
       			}
       			if(profile.SelectedIndex == 1)
       			{
                    adaptivedct_checkbox.Checked = false;
                    adaptivedct_checkbox.Enabled = false;
                    i44_checkbox.Enabled = true; // We Cant Set It True Or False Because User Chooses The Option He Wants That Nullify Cond1
                    p44_checkbox.Checked = false;
                    p44_checkbox.Enabled = false;
                    i88_checkbox.Checked = false;
                    i88_checkbox.Enabled = false;
                    p88_checkbox.Enabled = true;
                    b88_checkbox.Enabled = true;                			
       			}
       			if(profile.SelectedIndex == 2)
       			{
                    adaptivedct_checkbox.Enabled = true;
                    i44_checkbox.Enabled = true;
                    p44_checkbox.Enabled = true;
                    i88_checkbox.Enabled = true;
                    p88_checkbox.Enabled = true;
                    b88_checkbox.Enabled = true;       				
       			}
       			if(profile.SelectedIndex == 3)
       			{
                    adaptivedct_checkbox.Enabled = true;
                    i44_checkbox.Enabled = true;
                    p44_checkbox.Enabled = true;
                    i88_checkbox.Enabled = true;
                    p88_checkbox.Enabled = true;
                    b88_checkbox.Enabled = true;      				
       			}
       			
       			break;
       		}
		    case 3://all //But 4x4 : we can use but we cant set it true or false because user choose the option he want that nullify
       		{
       			// Index 3 matches index 0 except that p4x4 is unchecked under every profile. With
       			// High, the boxes read p8x8, b8x8, i4x4 and i8x8 checked, all locked, so
       			// partitions_stringbuilder yields 'p8x8,b8x8,i4x4,i8x8 ' after args.
       			if(profile.SelectedIndex == 0)
       			{
                    adaptivedct_checkbox.Checked = false;
                    adaptivedct_checkbox.Enabled = false;
                    i44_checkbox.Checked = true;
                    i44_checkbox.Enabled = false;
                    p44_checkbox.Checked = false;
                    p44_checkbox.Enabled = false;
                    i88_checkbox.Checked = false;
                    i88_checkbox.Enabled = false;
                    p88_checkbox.Checked = true;
                    p88_checkbox.Enabled = false;
                    b88_checkbox.Checked = true;
                    b88_checkbox.Enabled = false;              				
       			}
       			if(profile.SelectedIndex == 1)
       			{
                    adaptivedct_checkbox.Checked = false;
                    adaptivedct_checkbox.Enabled = false;
                    i44_checkbox.Checked = true;
                    i44_checkbox.Enabled = false;
                    p44_checkbox.Checked = false;
                    p44_checkbox.Enabled = false;
                    i88_checkbox.Checked = false;
                    i88_checkbox.Enabled = false;
                    p88_checkbox.Checked = true;
                    p88_checkbox.Enabled = false;
                    b88_checkbox.Checked = true;
                    b88_checkbox.Enabled = false;     				
       			}
       			if(profile.SelectedIndex == 2)
       			{
                    adaptivedct_checkbox.Checked = true;
                    adaptivedct_checkbox.Enabled = false;
                    i44_checkbox.Checked = true;
                    i44_checkbox.Enabled = false;
                    p44_checkbox.Checked = false;
                    p44_checkbox.Enabled = false;
                    i88_checkbox.Checked = true;
                    i88_checkbox.Enabled = false;
                    p88_checkbox.Checked = true;
                    p88_checkbox.Enabled = false;
                    b88_checkbox.Checked = true;
                    b88_checkbox.Enabled = false;              				
       			}
       			if(profile.SelectedIndex == 3)
       			{
                    adaptivedct_checkbox.Checked = true;
                    adaptivedct_checkbox.Enabled = false;
                    i44_checkbox.Checked = true;
                    i44_checkbox.Enabled = false;
                    p44_checkbox.Checked = false;
                    p44_checkbox.Enabled = false;
                    i88_checkbox.Checked = true;
                    i88_checkbox.Enabled = false;
                    p88_checkbox.Checked = true;
                    p88_checkbox.Enabled = false;
                    b88_checkbox.Checked = true;
                    b88_checkbox.Enabled = false;    				
       			}
       			break;
       		}
       		}
       }
       
       private void file_browse_Click(object sender, EventArgs e)
       {
       		// The ShowDialog result is ignored; the path is taken in openfiledialog_fileok, which
       		// runs only when the user confirms a file, so cancelling keeps the old text.
       		openFileDialog1.ShowDialog();
       }

       private void openfiledialog_fileok(object sender, System.ComponentModel.CancelEventArgs e)
       {
			filename_textbox.Text = openFileDialog1.FileName;
			// The extension test ignores case, so 'clip.MKV' gives index 2. '.264' and '.h264'
			// give 1, '.flv' gives 3, '.mp4' and '.m4v' give 4, and anything else, such as '.avi',
			// gives 0.
			if(openFileDialog1.FileName.EndsWith(".264", true, CultureInfo.CurrentCulture) || 
			   openFileDialog1.FileName.EndsWith(".h264", true, CultureInfo.InvariantCulture )
			   )
			{
				filename_input_extension.SelectedIndex = 1;
			}
			else if(openFileDialog1.FileName.EndsWith(".mkv", true, CultureInfo.InvariantCulture))
			{
				filename_input_extension.SelectedIndex = 2;
			}
			else if(openFileDialog1.FileName.EndsWith(".flv", true, CultureInfo.InvariantCulture))
			{
				filename_input_extension.SelectedIndex = 3;
			}
			else if(openFileDialog1.FileName.EndsWith(".mp4", true, CultureInfo.InvariantCulture) || 
			        openFileDialog1.FileName.EndsWith(".m4v", true, CultureInfo.InvariantCulture) 
			        )
			{
				filename_input_extension.SelectedIndex = 4;
			}
			else
				filename_input_extension.SelectedIndex = 0;
			
       }

       private void output_browse_Click(object sender, EventArgs e)
       {
        	// As with the open dialog, the result is ignored and the chosen path arrives only
        	// through savefiledialog_fileok.
        	saveFileDialog1.ShowDialog();
        	
       }
       
       private void savefiledialog_fileok(object sender, System.ComponentModel.CancelEventArgs e)
       {
			output_filename_textbox.Text = saveFileDialog1.FileName;
			// Uses the same extension-to-index mapping as the input side, applied to
			// filename_output_extension: 'out.m4v' gives 4, and a name with no listed extension
			// gives 0.
			if(saveFileDialog1.FileName.EndsWith(".264", true, CultureInfo.CurrentCulture) || 
			   saveFileDialog1.FileName.EndsWith(".h264", true, CultureInfo.InvariantCulture )
			   )
			{
				filename_output_extension.SelectedIndex = 1;
			}
			else if(saveFileDialog1.FileName.EndsWith(".mkv", true, CultureInfo.InvariantCulture))
			{
				filename_output_extension.SelectedIndex = 2;
			}
			else if(saveFileDialog1.FileName.EndsWith(".flv", true, CultureInfo.InvariantCulture))
			{
				filename_output_extension.SelectedIndex = 3;
			}
			else if(saveFileDialog1.FileName.EndsWith(".mp4", true, CultureInfo.InvariantCulture) || 
			        saveFileDialog1.FileName.EndsWith(".m4v", true, CultureInfo.InvariantCulture) 
			        )
			{
				filename_output_extension.SelectedIndex = 4;
			}
			else
				filename_output_extension.SelectedIndex = 0;

       }
    }
}
