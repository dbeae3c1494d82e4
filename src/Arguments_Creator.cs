/*
 * Declares the state of a Windows Forms window: references to its controls, a Win32 theming
 * import, disposal of designer-held components, and a few plain fields for an argument string,
 * pass counts, file lists and window dragging. The controls fall into tab pages, group boxes,
 * numeric spinners, combo boxes, check boxes, file dialogs, and a list view with column headers
 * and a context menu, but only their references live here. Other parts of the same partial class
 * can read all of these private fields. The #define and #undef lines must come before any other
 * token in the file, and the symbols they set or clear apply only to this file.
 */
#define AVS
#define AVIS
#undef LOGGING

namespace x264
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Media;

    public partial class Arguments_Creator : Form
    {
        /// <summary>
        /// Set only if something assigns it, and checked for null in Dispose, so a form that never
        /// got one still disposes cleanly.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Win32 SetWindowTheme from uxtheme.dll, with CharSet.Unicode so the two strings are
        /// marshalled as UTF-16 to match the wide-character API. The Int32 it returns is an
        /// HRESULT, where 0 means success, and it is static so callers need no form instance.
        /// </summary>
        [DllImport("uxtheme", CharSet = CharSet.Unicode)]
        public extern static Int32 SetWindowTheme(IntPtr hWnd, String textSubAppName, String textSubIdList);

        /// <summary>
        /// When disposing is true, the call came from an explicit Dispose, so the managed container
        /// is released first. When it is false, the call came from finalization and only the base
        /// class cleanup runs. base.Dispose runs last in both cases so the form's own handle and
        /// child controls are torn down after the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control references start null and stay null until something assigns them, so any code
        /// that uses them must run after that.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage main;
        private System.Windows.Forms.ComboBox filename_input_extension;
        private System.Windows.Forms.ComboBox filename_output_extension;
        private System.Windows.Forms.Button output_browse;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox tune;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox profile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button file_browse;
        private System.Windows.Forms.TextBox filename_textbox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage Frame_Type;
        private System.Windows.Forms.GroupBox slicing;
        private System.Windows.Forms.NumericUpDown maxsizeofslicesinmbs;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown maxsizeofslices;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numberofslicesperframe;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox other_groupbox;
        private System.Windows.Forms.CheckBox adaptiveiframedecision_checkbox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox pframeweightedprediction;
        private System.Windows.Forms.NumericUpDown extraiframes;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown referenceframes;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox encodeinterlaced_checkbox;
        private System.Windows.Forms.GroupBox gopsize_groupbox;
        private System.Windows.Forms.NumericUpDown min_gopsize;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown max_gopsize;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox bframes_groupbox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox bpyramid;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox adaptive_bframes;
        private System.Windows.Forms.NumericUpDown bframe_bias;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown number_of_bframes;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox weighted_prediction_for_bframes_checkbox;
        private System.Windows.Forms.GroupBox h264features_groupbox;
        private System.Windows.Forms.NumericUpDown deblocking_threshold;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cabac_checkbox;
        private System.Windows.Forms.NumericUpDown deblocking_strength;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox deblocking_checkbox;
        private System.Windows.Forms.TabPage ratecontrol;
        private System.Windows.Forms.GroupBox quantizers_groupbox;
        private System.Windows.Forms.NumericUpDown delta_quantizer;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown max_quantizer;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown min_quantizer;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown deadzones_intra;
        private System.Windows.Forms.NumericUpDown deadzones_inter;
        private System.Windows.Forms.NumericUpDown pbratio;
        private System.Windows.Forms.NumericUpDown ipratio;
        private System.Windows.Forms.NumericUpDown chromaqpoffset;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox ratecontrol_groupbox;
        private System.Windows.Forms.NumericUpDown bitratevariance;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown vbvinitialbuffer;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown vbvmaxbitrate;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown vbvbuffersize;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox quantizermatrices_groupbox;
        private System.Windows.Forms.ComboBox quantizermatrices;
        private System.Windows.Forms.GroupBox adaptivequantizers_groupbox;
        private System.Windows.Forms.ComboBox adaptivequantizersmode;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown adaptivequantizersstrength;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown numberofframeslookahead;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.NumericUpDown tempblurquantaftercc;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown tempblurofestcomplexity;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown quantizercompression;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox usembtree_checkbox;
        private System.Windows.Forms.TabPage analysis;
        private System.Windows.Forms.GroupBox motionanalysis_groupbox;
        private System.Windows.Forms.GroupBox extra_groupbox;
        private System.Windows.Forms.NumericUpDown psytrellistrength;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown psyrdstrength;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox trellis;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox mvpredictionmode;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.GroupBox macroblocks_groupbox;
        private System.Windows.Forms.CheckBox b88_checkbox;
        private System.Windows.Forms.CheckBox p88_checkbox;
        private System.Windows.Forms.CheckBox i88_checkbox;
        private System.Windows.Forms.CheckBox p44_checkbox;
        private System.Windows.Forms.CheckBox i44_checkbox;
        private System.Windows.Forms.CheckBox adaptivedct_checkbox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox partitions;
        private System.Windows.Forms.ComboBox subpixelrefinement;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox mealgorithm;
        private System.Windows.Forms.NumericUpDown merange;
        private System.Windows.Forms.CheckBox chromame_checkbox;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox bluray_groupbox;
        private System.Windows.Forms.CheckBox addnalhrdparameters_checkbox;
        private System.Windows.Forms.CheckBox useexcessunitdelimiters_checkbox;
        private System.Windows.Forms.NumericUpDown noisereduction;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.CheckBox nopsyvisualenhancements_checkbox;
        private System.Windows.Forms.CheckBox nodctdecimation_checkbox;
        private System.Windows.Forms.CheckBox nofastpskip_checkbox;
        private System.Windows.Forms.CheckBox nomixedreferenceframes_checkbox;
        private System.Windows.Forms.GroupBox presets;
        private System.Windows.Forms.Label preset_status;
        private System.Windows.Forms.TrackBar presetstatus_trackbar;
        private System.Windows.Forms.GroupBox avc_groupbox;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// A DomainUpDown rather than a NumericUpDown, so its value is a string picked from an item
        /// list and any numeric use needs parsing.
        /// </summary>
        private System.Windows.Forms.DomainUpDown level;
        private System.Windows.Forms.GroupBox tunings_groupbox;
        private System.Windows.Forms.GroupBox threads_groupbox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown threads;
        private System.Windows.Forms.GroupBox basic_groupbox;
        /// <summary>
        /// A plain TextBox, so the control does no format checking and any text a user types can
        /// arrive here.
        /// </summary>
        private System.Windows.Forms.TextBox sar;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox fps;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown pass;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown quality_based_vbr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown bitrate;
        private System.Windows.Forms.Label bitrate_label;
        private System.Windows.Forms.NumericUpDown force_constant_qp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button done;
        /// <summary>
        /// Three open dialogs and three save dialogs are kept apart, so each one keeps its own
        /// filter, initial directory and last chosen file without affecting the others.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.CheckBox forceconstantqp_checkbox;
        private System.Windows.Forms.Panel title_bar;
        private System.Windows.Forms.TabPage miscellaneous;
        private System.Windows.Forms.GroupBox useqpfile_groupbox;
        private System.Windows.Forms.Button browse_qpfile;
        private System.Windows.Forms.TextBox qpfile_address;
        private System.Windows.Forms.GroupBox customcommands_groupbox;
        private System.Windows.Forms.TextBox customcommands;
        /// <summary>
        /// A separate dialog again, so its settings stay independent of openFileDialog1 and
        /// openFileDialog2.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog3;
        private System.Windows.Forms.GroupBox adjustments_groupbox;
        private System.Windows.Forms.Button presetsettings;
        private System.Windows.Forms.Button defaultsettings;
        private System.Windows.Forms.GroupBox inputoutput_groupbox;
        private System.Windows.Forms.CheckBox ssimcalculation_checkbox;
        private System.Windows.Forms.CheckBox psnrcalculation_checkbox;
        private System.Windows.Forms.GroupBox vui_groupbox;
        private System.Windows.Forms.CheckBox fullrange_checkbox;
        private System.Windows.Forms.TabPage about;
        private System.Windows.Forms.GroupBox donation_groupbox;
        private System.Windows.Forms.Button donate;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.PictureBox about_picture;
        private System.Windows.Forms.RichTextBox acknowledgements;
        private System.Windows.Forms.RichTextBox versionhistory;
        private System.Windows.Forms.Button update;
        private System.Windows.Forms.CheckBox bitrate_checkbox;
        private System.Windows.Forms.Button statsfile_save;
        private System.Windows.Forms.TextBox stats_file;
        private System.Windows.Forms.Label label51;
        /// <summary>
        /// A save dialog of its own, kept apart from saveFileDialog1 and profile_savedialog so its
        /// chosen path and filter don't leak into them.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog statsfile_savedialog;
        private System.Windows.Forms.TextBox size;
        private System.Windows.Forms.TextBox duration;
        /// <summary>
        /// The only control field declared public, so code outside this class can read or replace
        /// the output name directly.
        /// </summary>
        public System.Windows.Forms.TextBox output_filename_textbox;
        /// <summary>
        /// A string with no initializer, so it is null, not empty, until assigned, and callers must
        /// handle that before concatenating or measuring it.
        /// </summary>
        private string arguments;
        private Button Save;
        private System.Windows.Forms.SaveFileDialog profile_savedialog;
        private ComboBox profiles;
        private Label label6;
        private TabPage jobs_tabpage;
        private ListView queue;
        private Button start;
        /// <summary>
        /// An int field that starts at 0 until assigned.
        /// </summary>
        private int passes;
        
        /// <summary>
        /// Public and with no initializer, so it is null until an array is assigned, and any code
        /// outside the class may swap the whole array or change its elements.
        /// </summary>
        public int[] passes_array;
        /// <summary>
        /// System.Drawing.Font wraps a GDI+ resource and implements IDisposable.
        /// </summary>
        private System.Drawing.Font fnt;
        /// <summary>
        /// FileInfo objects cache attributes such as length and timestamps on first read, so values
        /// seen later can lag behind the disk until Refresh is called. Both arrays are null until
        /// assigned.
        /// </summary>
        private System.IO.FileInfo[] xmlfiles;
        private System.IO.FileInfo[] Jobxmlfiles;
        /// <summary>
        /// Column headers for a ListView. The index of each subitem in a row follows the order in
        /// which the columns are added, not the order of these declarations.
        /// </summary>
        private ColumnHeader serial_no;
        private ColumnHeader input;
        private ColumnHeader output;
        private ColumnHeader status;
        private ColumnHeader start_time;
        private ColumnHeader end_time;
        private ColumnHeader job_fps;
        private ColumnHeader arguments_queue;
        private Button up;
        private Button down;
        private Button clear;
        private Button delete;
        /// <summary>
        /// Declared apart from the other headers, but its position in the list view still depends
        /// on the order in which columns are added.
        /// </summary>
        private ColumnHeader passes_column;
        private Blaze.StyledContextMenu.StyledContextMenu vistaMenu1;
        /// <summary>
        /// Uses the classic ContextMenu and MenuItem types rather than ContextMenuStrip and
        /// ToolStripMenuItem, so handlers hook the MenuItem Click event.
        /// </summary>
        private ContextMenu queue_menu;
        private MenuItem Change_Status;
        private MenuItem Done_Status;
        private MenuItem Postponed_Status;
        private MenuItem Waiting_Status;
        /// <summary>
        /// Like the other MenuItem fields, this is null until it is created and added to a menu.
        /// </summary>
        private MenuItem DeleteQueueItem;
        private Label WebsiteLink;
        private VistaApi.Margins marg;
        /// <summary>
        /// A bool that starts false until set.
        /// </summary>
        private bool drag;
        /// <summary>
        /// System.Drawing.Point is a struct, so this starts at (0, 0) rather than null and is
        /// copied by value whenever it is passed or assigned.
        /// </summary>
        private System.Drawing.Point startPoint;
    }
}
