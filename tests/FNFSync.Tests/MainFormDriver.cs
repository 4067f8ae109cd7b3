using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FNFSync.Tests
{
    /// <summary>
    /// Shows a real FnFSyncMainForm and works it the way a user does: through its controls, found
    /// by their designer names, with the messages pumped so that its workers report back.
    /// </summary>
    public sealed class MainFormDriver : IDisposable
    {
        public readonly FnFSyncMainForm Form;
        public readonly string Root = Path.Combine(Path.GetTempPath(), "fnfsync-" + Guid.NewGuid().ToString("N"));

        public MainFormDriver()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Directory.CreateDirectory(Root);
            Form = new FnFSyncMainForm();
            Form.Show();
            Pump(() => true);
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public ToolStripItem Tool(string name)
        {
            return Get<ToolStrip>("toolStrip1").Items[name];
        }

        public NotifyIcon TrayIcon
        {
            get { return (NotifyIcon)typeof(FnFSyncMainForm).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form); }
        }

        public string Status { get { return Get<Label>("lblStatusMsg").Text; } }

        public string[] Messages
        {
            get { return Get<ListBox>("listBoxMessageCenter").Items.Cast<object>().Select(o => o.ToString()).ToArray(); }
        }

        public ToolStripMenuItem MessageMenu(string name)
        {
            ToolStripItemCollection items = Get<ListBox>("listBoxMessageCenter").ContextMenuStrip.Items;
            return (ToolStripMenuItem)(items[name] ?? ((ToolStripMenuItem)items["messageVerboseLevelToolStripMenuItem"]).DropDownItems[name]);
        }

        public void Check(string radioButton)
        {
            Get<RadioButton>(radioButton).Checked = true;
        }

        /// <summary>Types a path into a folder box (1 or 2) and presses its Validate button.</summary>
        public string Validate(int location, string path)
        {
            Get<TextBox>("txtFolderLocn" + location).Text = path;
            Get<Button>("btnValidateLocn" + location).PerformClick();
            Pump(() => !Busy("bWorkerFolder" + location + "Size"));
            return path;
        }

        /// <summary>Chooses a folder (1 or 2) with its "..." button, the way the folder dialog returns it.</summary>
        public void Choose(int location, string path)
        {
            ((FolderBrowserDialog)typeof(FnFSyncMainForm).GetField("dlgFolderBrowser", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).SelectedPath = path;
            AnswerDialog<Form>(() => Get<Button>("btnSelectFolderLocn" + location).PerformClick(), dialog => { });
            Pump(() => !Busy("bWorkerFolder" + location + "Size"));
        }

        /// <summary>Presses Start and waits until the run has ended, both phases of a 2-Way Sync included.</summary>
        public void Sync()
        {
            Tool("btnSyncNonExistingFiles").PerformClick();
            WaitForEnd();
        }

        /// <summary>Waits for the run's end, then for the folder sizes recalculated after it.</summary>
        public void WaitForEnd()
        {
            Pump(() => Status.StartsWith("Syncronization is") || Status.StartsWith("Syncronization errorrd"));
            Pump(() => !Busy("bWorkerFolder1Size") && !Busy("bWorkerFolder2Size"));
        }

        /// <summary>
        /// Whether a size worker still runs. Mono may show a last partial size after the total, so
        /// the workers are asked rather than the size labels.
        /// </summary>
        bool Busy(string worker)
        {
            return ((BackgroundWorker)typeof(FnFSyncMainForm).GetField(worker, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).IsBusy;
        }

        /// <summary>Pumps messages until the condition holds, for 20 seconds at most.</summary>
        public static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (!done() && watch.Elapsed < TimeSpan.FromSeconds(20));
            Application.DoEvents();
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// Runs an action that opens a modal dialog of type T, hands the dialog to inspect once it
        /// is shown, then presses its OK button.
        /// </summary>
        public static void AnswerDialog<T>(Action open, Action<T> inspect) where T : Form
        {
            T seen = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                seen = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (seen == null) return;
                timer.Stop();
                inspect(seen);
                seen.AcceptButton.PerformClick();
            };
            timer.Start();
            open();
            timer.Dispose();
            Assert.NotNull(seen);
            Assert.False(seen.Visible);
        }

        /// <summary>Writes a file under Root, making its folders.</summary>
        public string Write(string relativePath, string content)
        {
            string path = Path.Combine(Root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        public static string[] Tree(string folder)
        {
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length)).OrderBy(f => f).ToArray();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
            Directory.Delete(Root, true);
        }
    }
}
