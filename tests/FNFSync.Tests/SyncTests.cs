/*
 * Runs folder synchronization end to end through the main form. Each test writes files under the
 * driver's root, validates or browses to the primary and secondary folders, and picks a direction
 * and an overwrite option. It then runs a sync and compares the relative file trees, the file
 * contents and the status text. Several tests read the message log to check progress percentages,
 * and some pause, stop and resume a running sync to show that the worker really halts and ends as
 * cancelled.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FNFSync.Tests
{
    public class SyncTests
    {
        /// <summary>
        /// One file at the top and others up to three folders deep, so a sync must create every
        /// intermediate folder.
        /// </summary>
        static readonly string[] Tree3 = { "top.txt", "a/one.txt", "a/b/two.txt", "a/b/c/three.txt" };

        /// <summary>
        /// Each file's text is its own relative path, which later asserts use to tell a copied file
        /// from one already at the target; returns the folder's full path under app.Root.
        /// </summary>
        static string WriteTree(MainFormDriver app, string folder, params string[] files)
        {
            foreach (string file in files) app.Write(Path.Combine(folder, file), file);
            return Path.Combine(app.Root, folder);
        }

        /// <summary>
        /// Builds what MainFormDriver.Tree is compared against: each path gets a leading slash and
        /// the list is sorted, so Tree3 becomes /a/b/c/three.txt, /a/b/two.txt, /a/one.txt,
        /// /top.txt.
        /// </summary>
        static string[] Rooted(params string[] files)
        {
            return files.Select(f => "/" + f).OrderBy(f => f).ToArray();
        }

        [Fact]
        public void ValidatingALocationCreatesAMissingFolderAndRejectsAPathBelowAFile()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                string file = app.Write("file.txt", "x");
                // Validating the root, which already holds file.txt, passes, but Start is still
                // refused until both folders are validated.
                app.Validate(1, app.Root);
                Assert.Equal("Primary Folder location is valid", app.Status);

                app.Tool("btnSyncNonExistingFiles").PerformClick();
                Assert.Equal("Primary and/or Secondary locations not yet validated", app.Status);

                // A folder that does not exist yet is created by validation and left empty.
                string missing = app.Validate(2, Path.Combine(app.Root, "new"));
                Assert.True(Directory.Exists(missing));
                Assert.Equal("Secondary Folder location is valid", app.Status);
                Assert.Empty(Directory.GetFiles(missing));

                // Editing a validated text box undoes its validation, so Start is refused again
                // until the secondary is validated once more.
                app.Get<TextBox>("txtFolderLocn2").Text = Path.Combine(app.Root, "edited");
                app.Tool("btnSyncNonExistingFiles").PerformClick();
                Assert.Equal("Primary and/or Secondary locations not yet validated", app.Status);
                app.Validate(2, missing);

                // A path below an existing file cannot be a folder, so it is rejected; the failed
                // check leaves the primary unvalidated, and no file reaches the secondary.
                app.Get<TextBox>("txtFolderLocn1").Text = Path.Combine(file, "sub");
                app.Get<Button>("btnValidateLocn1").PerformClick();
                Assert.Equal("Primary Folder location is invalid. Please enter a valid path", app.Status);
                app.Tool("btnSyncNonExistingFiles").PerformClick();
                Assert.Equal("Primary and/or Secondary locations not yet validated", app.Status);
                Assert.Empty(Directory.GetFiles(missing));
            }
        }

        [Fact]
        public void FoldersChosenWithTheBrowseButtonsAreSynced()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                string primary = WriteTree(app, "p", Tree3);
                string secondary = Directory.CreateDirectory(Path.Combine(app.Root, "s")).FullName;
                // Folders are set through the Browse buttons instead of Validate, and the tree
                // must still reach the empty secondary.
                app.Choose(1, primary);
                app.Choose(2, secondary);
                app.Check("rBtnDown");
                app.Check("rBtnCopyNonExistent");
                app.Sync();

                Assert.StartsWith("Syncronization is complete", app.Status);
                Assert.Equal(Rooted(Tree3), MainFormDriver.Tree(secondary));
            }
        }

        [Fact]
        public void StartWhileTheFolderSizeIsStillUnknownSyncs()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.MessageMenu("level2ToolStripMenuItem").PerformClick();
                app.Write("p/f.txt", "x");
                string secondary = app.Validate(2, Path.Combine(app.Root, "s"));
                // The primary is typed and validated just before Start, so its size may not yet be
                // known when the sync begins.
                app.Get<TextBox>("txtFolderLocn1").Text = Path.Combine(app.Root, "p");
                app.Get<Button>("btnValidateLocn1").PerformClick();
                app.Check("rBtnDown");
                app.Sync();

                Assert.StartsWith("Syncronization is complete", app.Status);
                Assert.Equal(Rooted("f.txt"), MainFormDriver.Tree(secondary));

                // A second run that ends while the secondary's size is still being calculated.
                for (int i = 0; i < 5000; i++) app.Write("s/" + i + ".txt", "x");
                app.Write("p/g.txt", "x");
                app.Get<Button>("btnValidateLocn2").PerformClick();
                app.Sync();
                Assert.StartsWith("Syncronization is complete", app.Status);
                Assert.Equal("FnFSync-0354", app.TrayIcon.Text);
                // Every progress percentage logged at level 2 over both runs must stay within 0 to
                // 100, even while a size was unknown.
                Assert.All(Percents(app), n => Assert.InRange(n, 0, 100));
            }
        }

        [Fact]
        public void SyncDownCopiesANestedTreeAndLeavesAnExistingFile()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                string primary = WriteTree(app, "p", Tree3);
                string secondary = Path.Combine(app.Root, "s");
                // A different file already at one target path checks that copy non-existent skips
                // it: its text stays kept while the rest of the tree arrives.
                app.Write("s/a/one.txt", "kept");
                app.Validate(1, primary);
                app.Validate(2, secondary);
                app.Check("rBtnDown");
                app.Check("rBtnCopyNonExistent");
                app.Sync();

                Assert.StartsWith("Syncronization is complete", app.Status);
                Assert.Equal(Rooted(Tree3), MainFormDriver.Tree(secondary));
                // Content equal to the relative path proves the deepest file came from the
                // primary.
                Assert.Equal("a/b/c/three.txt", File.ReadAllText(Path.Combine(secondary, "a/b/c/three.txt")));
                Assert.Equal("kept", File.ReadAllText(Path.Combine(secondary, "a/one.txt")));
            }
        }

        [Fact]
        public void OverwriteOlderVersionReplacesOnlyOlderTargets()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                string primary = WriteTree(app, "p", "old.txt", "new.txt", "d/old.txt", "d/new.txt");
                string secondary = WriteTree(app, "s", "old.txt", "new.txt", "d/old.txt", "d/new.txt");
                // Tree paths start with a slash, so plain concatenation gives a full path; each
                // target gets the text target and a write time two days before now for old files
                // and two days after for new ones.
                foreach (string file in MainFormDriver.Tree(secondary))
                {
                    File.WriteAllText(secondary + file, "target");
                    File.SetLastWriteTimeUtc(secondary + file, DateTime.UtcNow.AddDays(file.Contains("old") ? -2 : 2));
                }
                app.Validate(1, primary);
                app.Validate(2, secondary);
                app.Check("rBtnDown");
                app.Check("rBtnLatestVersion");
                app.Sync();

                // Older targets now hold the primary's text while newer ones kept target, both at
                // the top and in d.
                Assert.Equal("old.txt", File.ReadAllText(Path.Combine(secondary, "old.txt")));
                Assert.Equal("d/old.txt", File.ReadAllText(Path.Combine(secondary, "d/old.txt")));
                Assert.Equal("target", File.ReadAllText(Path.Combine(secondary, "new.txt")));
                Assert.Equal("target", File.ReadAllText(Path.Combine(secondary, "d/new.txt")));
            }
        }

        [Fact]
        public void AlwaysOverwriteReplacesNewerTargets()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                string primary = WriteTree(app, "p", "f.txt", "d/f.txt");
                string secondary = WriteTree(app, "s", "f.txt", "d/f.txt");
                foreach (string file in MainFormDriver.Tree(secondary))
                {
                    File.WriteAllText(secondary + file, "target");
                    File.SetLastWriteTimeUtc(secondary + file, DateTime.UtcNow.AddDays(2));
                }
                app.Validate(1, primary);
                app.Validate(2, secondary);
                app.Check("rBtnDown");
                app.Check("rBtnAlwaysOverwrite");
                app.Sync();

                // Both targets are two days newer than their sources, yet always overwrite still
                // replaces them with the primary text.
                Assert.Equal("f.txt", File.ReadAllText(Path.Combine(secondary, "f.txt")));
                Assert.Equal("d/f.txt", File.ReadAllText(Path.Combine(secondary, "d/f.txt")));
            }
        }

        [Fact]
        public void SyncUpCopiesFromSecondaryToPrimary()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                // Validation creates the empty primary; after syncing up, both folders must hold
                // the same tree and the secondary is unchanged.
                string primary = app.Validate(1, Path.Combine(app.Root, "p"));
                string secondary = WriteTree(app, "s", Tree3);
                app.Validate(2, secondary);
                app.Check("rBtnSyncUp");
                app.Check("rBtnCopyNonExistent");
                app.Sync();

                Assert.Equal(Rooted(Tree3), MainFormDriver.Tree(primary));
                Assert.Equal(Rooted(Tree3), MainFormDriver.Tree(secondary));
            }
        }

        [Fact]
        public void TwoWaySyncLeavesTheUnionInBothFoldersAndDisablesAlwaysOverwrite()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                string primary = WriteTree(app, "p", "p.txt", "a/p.txt", "a/b/p.txt");
                string secondary = WriteTree(app, "s", "s.txt", "a/s.txt", "x/y/s.txt");
                app.Validate(1, primary);
                app.Validate(2, secondary);
                // Choosing two-way sync after Always Overwrite unchecks and disables it and falls
                // back to Copy Non-Existent.
                app.Check("rBtnAlwaysOverwrite");
                app.Check("rBtn2WaySync");
                Assert.False(app.Get<RadioButton>("rBtnAlwaysOverwrite").Checked);
                Assert.False(app.Get<RadioButton>("rBtnAlwaysOverwrite").Enabled);
                Assert.True(app.Get<RadioButton>("rBtnCopyNonExistent").Checked);
                app.Sync();

                string[] union = Rooted("p.txt", "a/p.txt", "a/b/p.txt", "s.txt", "a/s.txt", "x/y/s.txt");
                Assert.Equal(union, MainFormDriver.Tree(primary));
                Assert.Equal(union, MainFormDriver.Tree(secondary));
                Assert.Contains(app.Messages, m => m.Contains("Syncronization Phase I is complete"));
                Assert.StartsWith("Syncronization is complete", app.Status);
            }
        }

        [Fact]
        public void TwoWayPhaseIIKeepsTheRunningControls()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                string secondary = app.Validate(2, Path.Combine(app.Root, "s"));
                app.Write("p/1.txt", "x");
                app.Write("p/2.txt", "x");
                app.Validate(1, Path.Combine(app.Root, "p"));
                app.Check("rBtn2WaySync");
                // Phase I has nothing to copy, so the pause pressed with Start holds phase II at
                // its first file.
                app.Tool("btnSyncNonExistingFiles").PerformClick();
                app.Tool("btnPauseSync").PerformClick();
                MainFormDriver.Pump(() => app.Messages.Any(m => m.Contains("Phase I is complete")));
                Assert.False(app.Tool("btnSyncNonExistingFiles").Enabled);

                // Stop is pressed while paused and takes effect on resume, so exactly one of the
                // two primary files reaches the secondary and the run ends as cancelled.
                app.Tool("btnStopSync").PerformClick();
                app.Tool("btnResumeSync").PerformClick();
                app.WaitForEnd();
                Assert.StartsWith("Syncronization is cancelled", app.Status);
                Assert.Equal(1, Count(secondary));
            }
        }

        [Fact]
        public void TwoWayProgressOnlyRisesThroughPhaseII()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                for (int i = 0; i < 400; i++) app.Write("p/" + i + ".txt", new string('x', 4096));
                app.Write("s/z/big.txt", new string('x', 1024 * 1024));
                app.MessageMenu("level2ToolStripMenuItem").PerformClick();
                app.Validate(1, Path.Combine(app.Root, "p"));
                app.Validate(2, Path.Combine(app.Root, "s"));
                app.Check("rBtn2WaySync");
                app.Sync();

                // Percentages logged over both phases of the two-way run must never fall and must
                // end at 99.
                int[] percents = Percents(app);
                Assert.Equal(percents.OrderBy(n => n), percents);
                Assert.Equal(99, percents.Last());
            }
        }

        static int[] Percents(MainFormDriver app)
        {
            // Takes the text after the first tab up to the percent sign; a line with a tab, then
            // 75% complete till now., gives 75.
            return app.Messages.Where(m => m.Contains("% complete till now.")).Select(m => int.Parse(m.Split('\t')[1].Split('%')[0])).ToArray();
        }

        [Fact]
        public void ProgressAtLevel2CountsFilesAtTheFolderTop()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                // Four equal files at the folder's top: 75% is the value after three of four, so
                // progress must count these top-level files.
                for (int i = 0; i < 4; i++) app.Write("p/" + i + ".txt", new string('x', 100 * 1024));
                app.MessageMenu("level2ToolStripMenuItem").PerformClick();
                app.Validate(1, Path.Combine(app.Root, "p"));
                app.Validate(2, Path.Combine(app.Root, "s"));
                app.Check("rBtnDown");
                app.Sync();

                Assert.Contains(app.Messages, m => m.Contains("\t75% complete till now."));
            }
        }

        /// <summary>
        /// Sets up a 400-file sync in a subfolder and presses Pause straight after Start to hold
        /// the worker early; the caller owns and must dispose the returned driver.
        /// </summary>
        static MainFormDriver StartLargeSync(out string secondary, out int total)
        {
            MainFormDriver app = new MainFormDriver();
            total = 400;
            for (int i = 0; i < total; i++) app.Write("p/d/" + i + ".txt", new string('x', 4096));
            app.Validate(1, Path.Combine(app.Root, "p"));
            secondary = app.Validate(2, Path.Combine(app.Root, "s"));
            app.Check("rBtnDown");
            app.Check("rBtnCopyNonExistent");
            app.Tool("btnSyncNonExistingFiles").PerformClick();
            app.Tool("btnPauseSync").PerformClick();
            return app;
        }

        static int Count(string folder)
        {
            // Gives 0 while the secondary does not exist yet, which can happen if the paused
            // worker has not created it.
            return Directory.Exists(folder) ? MainFormDriver.Tree(folder).Length : 0;
        }

        [Fact]
        public void PauseHoldsTheWorkerAndResumeFinishesIt()
        {
            string secondary;
            int total;
            using (MainFormDriver app = StartLargeSync(out secondary, out total))
            {
                Assert.Equal("...sync is currently paused", app.Status);
                // Once the worker has had time to reach the pause, the file count must not change
                // over half a second with events pumped, and must be short of the total.
                System.Threading.Thread.Sleep(200);
                int paused = Count(secondary);
                System.Threading.Thread.Sleep(500);
                Application.DoEvents();
                Assert.Equal(paused, Count(secondary));
                Assert.True(paused < total);

                // Resuming must copy the remaining files and end as complete.
                app.Tool("btnResumeSync").PerformClick();
                app.WaitForEnd();
                Assert.StartsWith("Syncronization is complete", app.Status);
                Assert.Equal(total, Count(secondary));
            }
        }

        [Fact]
        public void StopWhilePausedEndsAsCancelledOnResume()
        {
            string secondary;
            int total;
            using (MainFormDriver app = StartLargeSync(out secondary, out total))
            {
                // Stop while paused takes effect only once Resume lets the worker run; the run
                // must end as cancelled, short of the total, with Start enabled again.
                app.Tool("btnStopSync").PerformClick();
                app.Tool("btnResumeSync").PerformClick();
                app.WaitForEnd();
                Assert.StartsWith("Syncronization is cancelled", app.Status);
                Assert.True(Count(secondary) < total);
                Assert.True(app.Tool("btnSyncNonExistingFiles").Enabled);
            }
        }
    }
}
