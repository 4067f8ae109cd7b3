/*
 * Checks the main window's features outside syncing: message center handling, the folder context
 * menu, tray minimising and the About box. Each test drives a new main form and checks visible
 * state such as control text, checked items and logged lines. AssertAboutBoxOpensFrom shares one
 * check between the two ways of opening the About box.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FNFSync.Tests
{
    public class WindowTests
    {
        [Fact]
        public void MessageCenterClearsLogsProgressAtLevel2AndSavesToFile()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                // Clearing first means every message read later comes from this test.
                app.MessageMenu("emptyMessageCenterToolStripMenuItem").PerformClick();
                Assert.Empty(app.Messages);

                app.MessageMenu("level2ToolStripMenuItem").PerformClick();
                app.Write("p/d/f.txt", "x");
                app.Validate(1, Path.Combine(app.Root, "p"));
                app.Validate(2, Path.Combine(app.Root, "s"));
                app.Check("rBtnDown");
                app.Sync();
                // At level 2 the log gains a progress line that names f.txt as the last file
                // synced.
                Assert.Contains(app.Messages, m => m.Contains("% complete till now. f.txt is the last file syncronized"));

                // The log in the user's Personal folder is expected to grow, not be replaced, so
                // only bytes past its old length are matched against the messages held before the
                // save.
                string log = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/FnFSyncMessageCenter.log";
                long before = File.Exists(log) ? new FileInfo(log).Length : 0;
                string[] lines = app.Messages;
                app.MessageMenu("saveToFileAndPurgeToolStripMenuItem").PerformClick();
                Assert.Empty(app.Messages);
                string appended;
                using (FileStream stream = File.OpenRead(log))
                {
                    stream.Seek(before, SeekOrigin.Begin);
                    appended = new StreamReader(stream).ReadToEnd();
                }
                Assert.All(lines, line => Assert.Contains(line, appended));
            }
        }

        [Fact]
        public void EmptyLocationDeletesTheContentsAndKeepsTheFolder()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.Write("p/a/b.txt", "x");
                app.Write("p/c.txt", "x");
                string primary = app.Validate(1, Path.Combine(app.Root, "p"));
                app.Get<TextBox>("txtFolderLocn1").ContextMenuStrip.Items["emptyLocationToolStripMenuItem"].PerformClick();
                // Pump waits for the size label to end in KB, taken as the sign that emptying
                // finished, before checking that the folder remains but holds nothing.
                MainFormDriver.Pump(() => app.Get<Label>("lblFolder1Size").Text.EndsWith(" KB."));

                Assert.True(Directory.Exists(primary));
                Assert.Empty(Directory.GetFileSystemEntries(primary));
            }
        }

        [Fact]
        public void MinimisingHidesTheWindowInTheTrayAndShowBringsItBack()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.Form.WindowState = FormWindowState.Minimized;
                // Minimising hides the window and shows the tray icon; Show in the tray menu must
                // reverse both and leave the toolbar visible.
                MainFormDriver.Pump(() => !app.Form.Visible && app.TrayIcon.Visible);

                app.TrayIcon.ContextMenuStrip.Items["showToolStripMenuItem"].PerformClick();
                MainFormDriver.Pump(() => app.Form.WindowState == FormWindowState.Normal && !app.TrayIcon.Visible);
                Assert.True(app.Form.Visible);
                Assert.True(app.Tool("btnInfo").Visible);
            }
        }

        static void AssertAboutBoxOpensFrom(Func<MainFormDriver, ToolStripItem> item)
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                // The expected version comes from the assembly holding the main form; the dialog
                // must list FNFSync and that version among its control texts.
                AssemblyName name = typeof(FnFSyncMainForm).Assembly.GetName();
                MainFormDriver.AnswerDialog<AboutBox1>(() => item(app).PerformClick(), about =>
                {
                    string[] texts = about.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                    Assert.Contains("FNFSync", texts);
                    Assert.Contains("Version " + name.Version, texts);
                });
            }
        }

        [Fact]
        public void InfoButtonOpensTheAboutBox()
        {
            AssertAboutBoxOpensFrom(app => app.Tool("btnInfo"));
        }

        [Fact]
        public void TrayMenuAboutOpensTheAboutBox()
        {
            AssertAboutBoxOpensFrom(app => app.TrayIcon.ContextMenuStrip.Items["aboutToolStripMenuItem"]);
        }

        [Fact]
        public void OpenButtonAtLevel3RunsExplorerAndLogsIt()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                string primary = app.Validate(1, Path.Combine(app.Root, "p"));
                app.MessageMenu("l3ToolStripMenuItem").PerformClick();
                app.Get<Button>("btnBrowseLocn1").PerformClick();
                // At level 3, the Browse button beside a validated primary must log, as the last
                // message, a line ending with the folder path and the opened in explorer text.
                Assert.EndsWith("\t" + primary + " opened in explorer by user.", app.Messages.Last());
            }
        }
    }
}
