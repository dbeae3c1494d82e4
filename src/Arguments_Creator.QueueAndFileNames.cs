/*
 * Manages the form's encode queue list and its input and output file name boxes. Each queue row
 * keeps a status text in subitem 3 ("Waiting", "Done" or "Postponed"), which is set through
 * ChangeStatus and read by WaitingIndex to find the n-th waiting row. The context menu and the
 * Delete key both hand removal to delete_Click. Both file name boxes accept dropped files, and
 * each change to their text picks the matching entry in its extension combo from the file suffix.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace x264
{
    public partial class Arguments_Creator : Form
    {
        private void clear_Click(object sender, EventArgs e)
        {
            // Deletes only the files directly inside the jobs folder under roaming application
            // data, then empties the list. GetFiles throws if that folder does not exist.
            DirectoryInfo dir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Blaze\jobs\");
            foreach (FileInfo file in dir.GetFiles())
            {
                file.Delete();
            }
            queue.Items.Clear();
        }

        public void ChangeStatus(int index, int subindex, String status)
        {
            // Throws if the row or column index is out of range.
            queue.Items[index].SubItems[subindex].Text = status;
        }

        /// <summary>
        /// The parameter i is a 1-based count of waiting rows. For statuses Done, Waiting, Waiting
        /// and i = 2, i drops to 1 at q = 1 and to 0 at q = 2, so the method returns 2.
        /// </summary>
        public int WaitingIndex(int i)
        {
            int index = 0;
            for (int q = 0; q <= queue.Items.Count - 1; q++)
            {

                if (queue.Items[q].SubItems[3].Text.Equals("Waiting"))
                {
                    i--;
                    if (i == 0)
                    {
                        index = q;
                        break;
                    }
                }
            }
            // Returns 0 when i is 0 or less, or when fewer than i rows are waiting. Callers cannot
            // tell this apart from a real match on the first row.
            return index;
        }

        private void queuemenu_itemclicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void Done_Status_Click(object sender, EventArgs e)
        {
            // Needs a selected row. SelectedIndices[0] throws when nothing is selected.
            ChangeStatus(queue.SelectedIndices[0], 3, "Done");
        }

        private void Postponed_Status_Click(object sender, EventArgs e)
        {
            ChangeStatus(queue.SelectedIndices[0], 3, "Postponed");
        }

        private void Waiting_Status_Click(object sender, EventArgs e)
        {
            ChangeStatus(queue.SelectedIndices[0], 3, "Waiting");
        }

        private void queue_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void queue_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The click coordinates are relative to the list, so the menu opens at the
                // pointer.
                queue_menu.Show(queue, new Point(e.X, e.Y));
            }
        }

        private void DeleteQueueItem_Click(object sender, EventArgs e)
        {
            delete_Click(sender, e);
        }
        private void queue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Passes null event args, so delete_Click must not read e when it comes from this
                // path.
                delete_Click(sender, null);
            }
        }

        private void filename_textbox_TextChanged(object sender, EventArgs e)
        {
            // The comparison ignores case and uses the current culture. Index 1 is for .264 or
            // .h264, 2 for .mkv, 3 for .flv, 4 for .mp4 or .m4v, and 0 for any other suffix,
            // including empty text.
            if (filename_textbox.Text.EndsWith(".264", true, null) || filename_textbox.Text.EndsWith(".h264", true, null))
            {
                filename_input_extension.SelectedIndex = 1;
            }
            else if (filename_textbox.Text.EndsWith(".mkv", true, null))
            {
                filename_input_extension.SelectedIndex = 2;
            }
            else if (filename_textbox.Text.EndsWith(".flv", true, null))
            {
                filename_input_extension.SelectedIndex = 3;
            }
            else if (filename_textbox.Text.EndsWith(".mp4", true, null) || filename_textbox.Text.EndsWith(".m4v", true, null))
            {
                filename_input_extension.SelectedIndex = 4;
            }
            else
            {
                filename_input_extension.SelectedIndex = 0;
            }
        }
        private void output_filenametextbox_TextChanged(object sender, EventArgs e)
        {
            // Uses the same suffix-to-index mapping as the input box, applied to the output combo.
            if (output_filename_textbox.Text.EndsWith(".264", true, null) || output_filename_textbox.Text.EndsWith(".h264", true, null))
            {
                filename_output_extension.SelectedIndex = 1;
            }
            else if (output_filename_textbox.Text.EndsWith(".mkv", true, null))
            {
                filename_output_extension.SelectedIndex = 2;
            }
            else if (output_filename_textbox.Text.EndsWith(".flv", true, null))
            {
                filename_output_extension.SelectedIndex = 3;
            }
            else if (output_filename_textbox.Text.EndsWith(".mp4", true, null) || output_filename_textbox.Text.EndsWith(".m4v", true, null))
            {
                filename_output_extension.SelectedIndex = 4;
            }
            else
            {
                filename_output_extension.SelectedIndex = 0;
            }
        }

        private void filename_textbox_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Anything other than a file drop is refused, so DragDrop only runs for files.
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void filename_textbox_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                // Only the first of several dropped files is used.
                filename_textbox.Text = files[0];
            }
        }

        private void output_filename_textbox_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void output_filename_textbox_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                // Asks for confirmation because the dropped file will be overwritten. Cancel
                // leaves the current text unchanged.
                DialogResult result = MessageBox.Show("Are you sure you want to add this file?" + Environment.NewLine + Environment.NewLine + "Note: The following file will be overwritten by x264.", "Blaze", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    output_filename_textbox.Text = files[0];
                }
            }
        }

        private void WebsiteLink_Click(object sender, EventArgs e)
        {
            // Opens the project web page through the shell, which normally uses the default
            // browser.
            System.Diagnostics.Process.Start("http://project-site.example/");
        }
    }
}
