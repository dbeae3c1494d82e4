/*
 * Runs the queued encodes. When the window first shows, it records the queue row of each job. A
 * background thread then runs the x264 executable once per pass for each job in turn, writing
 * start time, end time, frames per second and final status back into those rows through Invoke.
 * x264's standard error is read line by line into the read-only log box, and the fps figure is
 * taken from the same lines. Closing the window sets a shared stop flag and kills the running
 * process, which ends the read loop and makes the worker leave without marking that job.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace x264
{
    /// <summary>
    /// The Encode form: runs x264 on each waiting job of the queue, one after another
    /// </summary>
    public class Form1 : Form
    {
        private Arguments_Creator creator;
        /// <summary>
        /// Queue row for each job index, filled on the UI thread before the worker starts and only
        /// read by it afterwards.
        /// </summary>
        private int[] rows;
        /// <summary>
        /// Most recently started x264 process; the worker sets it and the closing handler reads it
        /// on the UI thread.
        /// </summary>
        private Process encoder;
        /// <summary>
        /// Set by the closing handler and polled by the worker between jobs and passes.
        /// </summary>
        private bool stopped;
        private System.Windows.Forms.Label encoding_label;
        private System.Windows.Forms.TextBox log;

        public Form1(Arguments_Creator creator)
        {
            this.creator = creator;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.encoding_label = new System.Windows.Forms.Label();
            this.log = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // encoding_label
            // 
            this.encoding_label.AutoSize = true;
            this.encoding_label.Location = new System.Drawing.Point(10, 10);
            this.encoding_label.Name = "encoding_label";
            this.encoding_label.TabIndex = 0;
            // 
            // log
            // 
            this.log.Location = new System.Drawing.Point(10, 35);
            this.log.Multiline = true;
            this.log.Name = "log";
            this.log.ReadOnly = true;
            this.log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.log.Size = new System.Drawing.Size(620, 360);
            this.log.TabIndex = 1;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(640, 405);
            this.Controls.Add(this.encoding_label);
            this.Controls.Add(this.log);
            this.Name = "Form1";
            this.Text = "Encoding";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Notes the queue row of each job before any status changes, then encodes them on a worker thread
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            rows = new int[creator.arguments_array.Count];
            for (int k = 0; k < rows.Length; k++)
            {
                // Job k is looked up with the one-based position k + 1.
                rows[k] = creator.WaitingIndex(k + 1);
            }
            Thread worker = new Thread(EncodeJobs);
            // A background thread does not keep the application alive if the window closes
            // mid-encode.
            worker.IsBackground = true;
            worker.Start();
        }

        private void EncodeJobs()
        {
            try
            {
                // The flag is checked before each job, so a closed window starts no further job.
                for (int k = 0; k < rows.Length && !stopped; k++)
                {
                    int row = rows[k];
                    Invoke((MethodInvoker)delegate
                    {
                        encoding_label.Text = "Encoding: " + creator.filename_array[k];
                        creator.ChangeStatus(row, 4, DateTime.Now.ToString());
                    });
                    // Reset for each job, so a job whose output never shows the summary line
                    // leaves its fps column empty.
                    string fps = "";
                    bool done = true;
                    // A pass count of zero or less still runs x264 once.
                    int runs = Math.Max(creator.passes_array[k], 1);
                    // done ends the pass loop at the first failed run, so later passes are skipped
                    // and the job ends as Failed.
                    for (int run = 1; run <= runs && done && !stopped; run++)
                    {
                        string arguments = creator.arguments_array[k];
                        // With three passes the runs are rewritten to --pass 1, 3, 2 and with two
                        // passes to 1, 2; arguments with no --pass term are left unchanged.
                        if (runs > 1)
                        {
                            // x264 reads pass 1 as the first, 3 as a middle and 2 as the last pass
                            arguments = Regex.Replace(arguments, @"--pass \d+", "--pass " + (run == 1 ? 1 : run == runs ? 2 : 3));
                        }
                        done = RunX264(arguments, ref fps);
                    }
                    // A stopped job gets no end time, fps or status, and the finished message is
                    // not logged.
                    if (stopped)
                    {
                        return;
                    }
                    string status = done ? "Done" : "Failed";
                    // Columns 5, 6 and 3 receive end time, fps and status; column 4 got the start
                    // time above.
                    Invoke((MethodInvoker)delegate
                    {
                        creator.ChangeStatus(row, 5, DateTime.Now.ToString());
                        creator.ChangeStatus(row, 6, fps);
                        creator.ChangeStatus(row, 3, status);
                    });
                }
                Log("All jobs are finished.");
            }
            catch (InvalidOperationException)
            {
                // The window was closed while a job ran: nothing is left to write to
            }
        }

        /// <summary>
        /// Runs x264 once, hands its output to the log and returns whether it exited 0
        /// </summary>
        private bool RunX264(string arguments, ref string fps)
        {
            Log("x264 " + arguments);
            // The bare name is resolved through PATH, and only standard error is redirected and
            // read.
            ProcessStartInfo info = new ProcessStartInfo("x264", arguments);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardError = true;
            try
            {
                encoder = Process.Start(info);
            }
            catch (Win32Exception exc)
            {
                // A missing executable lands here, and the job is counted as failed.
                Log("Unable to start x264: " + exc.Message);
                return false;
            }
            string line;
            // Reading to end of stream before WaitForExit keeps the pipe drained; killing the
            // process from the closing handler also ends the stream.
            while ((line = encoder.StandardError.ReadLine()) != null)
            {
                // Each match overwrites fps, so the last summary line wins; "encoded 10 frames,
                // 85.30 fps" gives "85.30".
                Match encoded = Regex.Match(line, @"encoded \d+ frames, ([\d.]+) fps");
                if (encoded.Success)
                {
                    fps = encoded.Groups[1].Value;
                }
                Log(line);
            }
            encoder.WaitForExit();
            return encoder.ExitCode == 0;
        }

        private void Log(string line)
        {
            // BeginInvoke queues the append without waiting for the UI thread, and appends still
            // run in the order they were posted.
            BeginInvoke((MethodInvoker)delegate { log.AppendText(line + Environment.NewLine); });
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            stopped = true;
            // HasExited avoids calling Kill on a process that has already ended.
            if (encoder != null && !encoder.HasExited)
            {
                encoder.Kill();
            }
        }
    }
}
