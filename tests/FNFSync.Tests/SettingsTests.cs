/*
 * Checks that the sync direction, sync option and message level survive a restart, however they
 * were changed: in the Preferences dialog, with the main form's save button, or by writing values
 * that name no choice. xUnit builds a fresh instance for each test and disposes it afterwards, so
 * the field initializer and Dispose bracket every single test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FNFSync.Properties;
using Xunit;

namespace FNFSync.Tests
{
    /// <summary>
    /// Each test writes the settings, reads them back from the saved file as the next start does,
    /// then shows a new main form; the settings found at the start are saved back at the end.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// The index order here must match the writes in Dispose.
        /// </summary>
        readonly string[] found = { Settings.Default.SyncDirections, Settings.Default.SyncOptions, Settings.Default.VerboseLevel };

        public void Dispose()
        {
            Settings.Default.SyncDirections = found[0];
            Settings.Default.SyncOptions = found[1];
            Settings.Default.VerboseLevel = found[2];
            Settings.Default.Save();
        }

        static void AssertNextStartChecks(params string[] names)
        {
            // Rereading the saved file drops any unsaved in-memory values, so only saved choices
            // can reach the new form.
            Settings.Default.Reload();
            using (MainFormDriver app = new MainFormDriver())
            {
                foreach (string name in names)
                {
                    // Names starting with rBtn are radio buttons on the form; any other name is
                    // looked up as a message-level menu item.
                    if (name.StartsWith("rBtn")) Assert.True(app.Get<RadioButton>(name).Checked, name);
                    else Assert.True(app.MessageMenu(name).Checked, name);
                }
                // Whatever was expected, exactly one level item may be checked.
                Assert.Equal(1, new[] { "level1ToolStripMenuItem", "level2ToolStripMenuItem", "l3ToolStripMenuItem" }.Count(n => app.MessageMenu(n).Checked));
                // Always Overwrite is enabled exactly when two-way sync is off.
                Assert.Equal(!app.Get<RadioButton>("rBtn2WaySync").Checked, app.Get<RadioButton>("rBtnAlwaysOverwrite").Enabled);
            }
        }

        [Fact]
        public void PreferencesChoicesAreSavedAndRestoredAtTheNextStart()
        {
            using (Preferences preferences = new Preferences())
            {
                preferences.Show();
                Application.DoEvents();
                foreach (string name in new[] { "rBtn2WaySync", "rBtnOverwriteOlderVersion", "rBtnL3" })
                    ((RadioButton)preferences.Controls.Find(name, true).Single()).Checked = true;
                preferences.Close();
            }
            // Overwrite Older Version chosen in Preferences appears on the main form as
            // rBtnLatestVersion, and rBtnL3 appears as the l3 menu item.
            AssertNextStartChecks("rBtn2WaySync", "rBtnLatestVersion", "l3ToolStripMenuItem");
        }

        [Fact]
        public void SaveAllSettingsIsRestoredAtTheNextStart()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.Check("rBtnSyncUp");
                app.Check("rBtnAlwaysOverwrite");
                app.MessageMenu("level2ToolStripMenuItem").PerformClick();
                app.Tool("btnSaveSettings").PerformClick();
            }
            AssertNextStartChecks("rBtnSyncUp", "rBtnAlwaysOverwrite", "level2ToolStripMenuItem");
        }

        [Fact]
        public void UnknownSavedValuesLeaveTheDefaults()
        {
            // Saved values that name no known choice must leave the form at down sync, copy
            // non-existent and level 1.
            Settings.Default.SyncDirections = "";
            Settings.Default.SyncOptions = "";
            Settings.Default.VerboseLevel = "";
            Settings.Default.Save();
            AssertNextStartChecks("rBtnDown", "rBtnCopyNonExistent", "level1ToolStripMenuItem");
        }
    }
}
