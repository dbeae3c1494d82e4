using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace x264.Tests
{
    /// <summary>
    /// Opens the main window as the program does, on a HOME without the program's folders,
    /// and drives its controls by name.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected static readonly string ProfilesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Blaze", "profiles");
        protected static readonly string JobsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Blaze", "jobs");
        protected Arguments_Creator Window;

        protected WindowTest()
        {
            foreach (string folder in new[] { ProfilesFolder, JobsFolder })
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        protected Arguments_Creator Open()
        {
            Window = new Arguments_Creator();
            Window.Show();
            Application.DoEvents();
            return Window;
        }

        protected T Get<T>(string name) where T : class
        {
            return Window.Controls.Find(name, true).OfType<T>().FirstOrDefault()
                ?? (T)typeof(Arguments_Creator).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Window);
        }

        protected decimal Value(string name) { return Get<NumericUpDown>(name).Value; }
        protected int Index(string name) { return Get<ComboBox>(name).SelectedIndex; }
        protected bool Enabled(string name) { return Get<Control>(name).Enabled; }

        /// <summary>Raises a control's or component's event through its protected On... method</summary>
        protected static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
        }

        protected void Click(string name) { Raise(Get<Control>(name), "OnClick", EventArgs.Empty); }

        protected void ChooseFile(string dialog, string file)
        {
            FileDialog fileDialog = Get<FileDialog>(dialog);
            fileDialog.FileName = file;
            Raise(fileDialog, "OnFileOk", new CancelEventArgs());
        }

        /// <summary>Runs an action that may open modal dialogs, answers each, and returns their captions</summary>
        protected static List<string> Answering(DialogResult answer, Action action)
        {
            return Answering(form => form.DialogResult = answer, action);
        }

        /// <summary>Runs an action that may open modal dialogs, hands each to answer, and returns their captions</summary>
        protected static List<string> Answering(Action<Form> answer, Action action)
        {
            List<string> captions = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    captions.Add(form.Text);
                    answer(form);
                }
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            return captions;
        }

        /// <summary>Clicks Save and, in the open dialog, types the profile's name and saves, or cancels when the name is null</summary>
        protected void SaveProfile(string name)
        {
            Answering(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = name;
                ((Button)(name == null ? dialog.CancelButton : dialog.AcceptButton)).PerformClick();
            }, () => Click("Save"));
        }

        protected ListView.ListViewItemCollection Rows { get { return Get<ListView>("queue").Items; } }

        /// <summary>Queues a job through Done with the given names and returns its argument string</summary>
        protected string Queue(string input, string output)
        {
            Get<TextBox>("filename_textbox").Text = input;
            Get<TextBox>("output_filename_textbox").Text = output;
            Click("done");
            return Rows[Rows.Count - 1].SubItems[7].Text;
        }

        public void Dispose()
        {
            if (Window != null && !Window.IsDisposed)
            {
                Window.Dispose();
            }
        }
    }
}
