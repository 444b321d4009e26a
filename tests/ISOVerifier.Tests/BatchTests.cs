using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Md5Creator;
using Xunit;
using static ISOVerifier.Tests.Ui;

namespace ISOVerifier.Tests
{
    /// <summary>
    /// These tests drive the list mode. Inputs wait in listView1, finished rows move to listView2,
    /// and label39 and label40 count genuine and not-found results.
    /// </summary>
    public class BatchTests
    {
        static Form1 StartBatch(params string[] files) => SwitchToList(Start(), files);

        /// <summary>Switches to the list mode and adds the files through the open dialog.</summary>
        static Form1 SwitchToList(Form1 form, params string[] files)
        {
            Call(form, "CheckMultipleISOToolStripMenuItem_Click");
            // Each path is quoted and the quoted paths are joined with spaces, so a path
            // containing spaces still arrives as one file.
            Answer(ChooseFile(string.Join(" ", files.Select(f => "\"" + f + "\""))));
            Call(form, "SelectFileButton_Click");
            return form;
        }

        /// <summary>Clicks Verify and answers the summary once the input list is empty.</summary>
        static Answer VerifyAll(Form1 form)
        {
            // The answer is queued before the click because the summary box is modal and would
            // otherwise block the test.
            var summary = Answer(DialogResult.OK);
            Get<Button>(form, "button4").PerformClick();
            // Hashing runs on a background worker, so the test waits until every input has left
            // the list and the summary has been shown.
            WaitFor(() => Get<ListView>(form, "listView1").Items.Count == 0 && summary.Texts.Count == 1);
            return summary;
        }

        /// <summary>
        /// All files share the folder made for file0, so every row's directory column holds the
        /// same value.
        /// </summary>
        static string[] MakeFiles(int count)
        {
            var first = MakeFile("file0.iso", "batch file 0");
            var folder = Path.GetDirectoryName(first);
            return new[] { first }.Concat(Enumerable.Range(1, count - 1).Select(i =>
            {
                File.WriteAllText(Path.Combine(folder, "file" + i + ".iso"), "batch file " + i);
                return Path.Combine(folder, "file" + i + ".iso");
            })).ToArray();
        }

        [Fact]
        public void ThreeFilesAreVerifiedWithSha1AndSummed()
        {
            Run(() =>
            {
                var files = MakeFiles(3);
                var form = StartBatch(files);
                Assert.False(Get<GroupBox>(form, "groupBox1").Visible);
                Assert.True(Get<GroupBox>(form, "groupBox3").Visible);
                Assert.Equal(3, Get<ListView>(form, "listView1").Items.Count);
                var summary = VerifyAll(form);
                var rows = Get<ListView>(form, "listView2").Items.Cast<ListViewItem>().ToList();
                Assert.Equal(3, rows.Count);
                for (int i = 0; i < 3; i++)
                {
                    // Rows are matched by name, so the test does not depend on the order in which
                    // results arrive.
                    var row = rows.Single(r => r.SubItems[4].Text == "file" + i + ".iso");
                    Assert.Equal(Hex(SHA1.Create(), files[i]), row.SubItems[0].Text);
                    Assert.Equal("Hash is not found in base!", row.SubItems[1].Text);
                    Assert.Equal(Path.GetDirectoryName(files[i]), row.SubItems[2].Text);
                    // A file of a few bytes is shown as ".00 MB", with no leading zero.
                    Assert.Equal(".00 MB", row.SubItems[3].Text);
                    Assert.Equal(".iso", row.SubItems[5].Text);
                }
                Assert.Equal("0", Get<Label>(form, "label39").Text);
                Assert.Equal("3", Get<Label>(form, "label40").Text);
                Assert.Matches("Genuine: 0 items" + Environment.NewLine + "Hashes not found: 3 items" + Environment.NewLine + @"\d\d:\d\d min/sec \|", summary.Text);
                Assert.Equal("Verification complete!", summary.Title);
                Assert.True(Get<Button>(form, "button4").Enabled);
                Close(form);
            });
        }

        [Fact]
        public void AListedHashCountsAsGenuineAndSha256IsUsedWhenChosen()
        {
            Run(() =>
            {
                var files = MakeFiles(2);
                var form = StartBatch(files);
                // textBox7 holds the lookup base as "name: hash" lines. This line makes file1
                // known under that name.
                Get<TextBox>(form, "textBox7").Text = "known_release.iso: " + Hex(SHA1.Create(), files[1]);
                VerifyAll(form);
                Assert.Equal("1", Get<Label>(form, "label39").Text);
                Assert.Equal("1", Get<Label>(form, "label40").Text);
                var genuine = Get<ListView>(form, "listView2").Items.Cast<ListViewItem>().Single(r => r.SubItems[4].Text == "file1.iso");
                Assert.Equal("GENUINE - known_release.iso", genuine.SubItems[1].Text);

                // Yes confirms the question asked before the results are cleared.
                Answer(DialogResult.Yes);
                Call(form, "ClearAllItemsToolStripMenuItem_Click");
                Get<RadioButton>(form, "radioButton2").Checked = true;
                Answer(ChooseFile("\"" + files[0] + "\""));
                Call(form, "SelectFileButton_Click");
                // Choosing SHA-256 changes the Verify button's caption before anything is hashed.
                Assert.Equal("Verify (SHA-256)", Get<Button>(form, "button4").Text);
                VerifyAll(form);
                var row = Get<ListView>(form, "listView2").Items[0];
                Assert.Equal(Hex(SHA256.Create(), files[0]), row.SubItems[0].Text);
                Close(form);
            });
        }

        [Fact]
        public void AGenuineSingleFileResultIsNotCarriedIntoTheList()
        {
            Run(() =>
            {
                var files = MakeFiles(2);
                var form = Start();
                Get<TextBox>(form, "textBox7").Text = "listed_release.iso: " + Hex(SHA1.Create(), files[0]);
                VerifyTests.Verify(form, files[0], "verifyiso");
                Assert.Equal("GENUINE - listed_release.iso", Get<TextBox>(form, "textBox1").Text);
                // The genuine result of the single-file check must not raise the list counters.
                VerifyAll(SwitchToList(form, files[1]));
                Assert.Equal("Hash is not found in base!", Get<ListView>(form, "listView2").Items[0].SubItems[1].Text);
                Assert.Equal("0", Get<Label>(form, "label39").Text);
                Assert.Equal("1", Get<Label>(form, "label40").Text);
                Close(form);
            });
        }

        [Fact]
        public void AbortKeepsTheRunningRowWithItsSize()
        {
            Run(() =>
            {
                var path = MakeFile("large.iso", "");
                // SetLength gives 2 GiB (2 × 1024³ bytes) without writing any data. That is large
                // enough to still be hashing after a second, and it reads back as "2.00 GB".
                using (var stream = File.OpenWrite(path)) stream.SetLength(2L * 1024 * 1024 * 1024);
                var form = StartBatch(path);
                Get<Button>(form, "button4").PerformClick();
                // The timer shows the running file's progress in its row while the window pumps.
                Pump(1000);
                Assert.True(Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker3").IsBusy);
                // While a file is hashing, its size column shows a percentage. After the abort it
                // shows the size again.
                Assert.EndsWith("%", Get<ListView>(form, "listView1").Items[0].SubItems[2].Text);
                Get<Button>(form, "button3").PerformClick();
                WaitFor(() => !Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker3").IsBusy, 5);
                Pump(300);
                Assert.Single(Get<ListView>(form, "listView1").Items);
                Assert.Equal("2.00 GB", Get<ListView>(form, "listView1").Items[0].SubItems[2].Text);
                // An aborted file stays in the input list and gets no result row.
                Assert.Empty(Get<ListView>(form, "listView2").Items);
                Assert.True(Get<Button>(form, "button4").Enabled);
                File.Delete(path);
                Close(form);
            });
        }

        [Fact]
        public void AFileGoneBeforeItsTurnStopsTheListWithItsErrorWithEitherHash()
        {
            Run(() =>
            {
                var files = MakeFiles(3);
                var form = StartBatch(files);
                var inputs = Get<ListView>(form, "listView1");
                // file1 is removed after it was listed. The run hashes file0, then stops with an
                // error at file1 and keeps file1 and file2 waiting.
                File.Delete(files[1]);
                foreach (var sha256 in new[] { false, true })
                {
                    Get<RadioButton>(form, "radioButton2").Checked = sha256;
                    var error = Answer(DialogResult.OK);
                    Get<Button>(form, "button4").PerformClick();
                    WaitFor(() => error.Texts.Count == 1);
                    Pump(200);
                    Assert.Contains("Could not find file", error.Text);
                    Assert.Equal(new[] { "file1.iso", "file2.iso" }, inputs.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    // In the second pass file1 fails at once, so the results still hold only
                    // file0's row.
                    Assert.Single(Get<ListView>(form, "listView2").Items);
                    Assert.True(Get<Button>(form, "button4").Enabled);
                    Assert.True(Get<ToolStripMenuItem>(form, "fajlToolStripMenuItem").Enabled);
                }
                Close(form);
            });
        }

        [Fact]
        public void ClearingTheListWhileAFileIsHashedEndsTheRunWithEitherHash()
        {
            Run(() =>
            {
                var path = MakeFile("large.iso", "");
                // 128 MiB keeps the hash running long enough for the clear to arrive during it.
                using (var stream = File.OpenWrite(path)) stream.SetLength(128L * 1024 * 1024);
                var form = StartBatch(path);
                foreach (var sha256 in new[] { false, true })
                {
                    Get<RadioButton>(form, "radioButton2").Checked = sha256;
                    // Yes confirms the clear and OK closes the summary that follows.
                    var answers = Answer(DialogResult.Yes, DialogResult.OK);
                    Get<Button>(form, "button4").PerformClick();
                    Call(form, "ClearAllToolStripMenuItem_Click");
                    WaitFor(() => answers.Texts.Count == 2);
                    // The not-found count carries over from the first pass, so the SHA-256 summary
                    // shows 2.
                    Assert.Contains("Hashes not found: " + (sha256 ? 2 : 1) + " items", answers.Texts[1]);
                    Assert.True(Get<Button>(form, "button4").Enabled);
                    // Clearing emptied the inputs, so the file is listed again for the next pass.
                    Answer(ChooseFile("\"" + path + "\""));
                    Call(form, "SelectFileButton_Click");
                }
                File.Delete(path);
                Close(form);
            });
        }

        [Fact]
        public void TheResultListMenusCopyDeleteAndRetryWithSha256()
        {
            Run(() =>
            {
                var files = MakeFiles(2);
                var form = StartBatch(files);
                Get<TextBox>(form, "textBox7").Text = "known_release.iso: " + Hex(SHA1.Create(), files[1]);
                VerifyAll(form);
                var results = Get<ListView>(form, "listView2");
                results.Items[0].Selected = true;
                Call(form, "CopySelectedRowToolStripMenuItem_Click");
                Assert.Contains("Hash: " + results.Items[0].SubItems[0].Text, Clipboard.GetText());
                Call(form, "CopyAllHashesToolStripMenuItem_Click");
                Assert.Equal(results.Items[0].SubItems[0].Text + Environment.NewLine + results.Items[1].SubItems[0].Text + Environment.NewLine, Clipboard.GetText());
                // This item copies only the hashes of genuine rows. The content item below copies
                // only the rows whose hash was not found.
                Call(form, "CopyAllHashesToolStripMenuItem1_Click");
                Assert.Equal(Hex(SHA1.Create(), files[1]), Clipboard.GetText());
                Call(form, "CopyAllContentToolStripMenuItem1_Click");
                Assert.Contains("Hash: " + Hex(SHA1.Create(), files[0]), Clipboard.GetText());
                Assert.DoesNotContain(Hex(SHA1.Create(), files[1]), Clipboard.GetText());

                var menu = Get<ContextMenuStrip>(form, "contextMenuStrip2");
                // The Opening handler is called directly because the menu is never shown. It
                // decides whether the SHA-256 retry is offered.
                Call(form, "ContextMenuStrip2_Opening", menu, new System.ComponentModel.CancelEventArgs());
                Assert.True(Get<ToolStripMenuItem>(form, "tryCheckUsingSHA256ToolStripMenuItem").Available);
                var summary = Answer(DialogResult.OK);
                Get<ToolStripMenuItem>(form, "tryCheckUsingSHA256ToolStripMenuItem").PerformClick();
                WaitFor(() => summary.Texts.Count == 1);
                // 64 hex digits are 256 bits, so exactly one row now holds a SHA-256 hash.
                Assert.Equal(64, results.Items.Cast<ListViewItem>().Single(r => r.SubItems[0].Text.Length == 64).SubItems[0].Text.Length);
                Assert.True(Get<RadioButton>(form, "radioButton2").Checked);

                var cleared = Answer(DialogResult.Yes);
                Call(form, "ClearAllItemsToolStripMenuItem_Click");
                Assert.Empty(results.Items);
                Assert.Equal("0", Get<Label>(form, "label39").Text);
                var none = Answer(DialogResult.OK);
                Call(form, "CopyAllHashesToolStripMenuItem2_Click");
                Assert.Contains("Such items do not exist!", none.Text);
                Close(form);
            });
        }

        [Fact]
        public void TheInputListMenusDeleteClearAndOpenInNotepad()
        {
            Run(() =>
            {
                var files = MakeFiles(3);
                var form = StartBatch(files);
                var inputs = Get<ListView>(form, "listView1");
                var bin = Path.Combine(Path.GetDirectoryName(files[0]), "bin");
                Directory.CreateDirectory(bin);
                var opened = Path.Combine(bin, "opened.txt");
                File.WriteAllText(Path.Combine(bin, "notepad.exe"), "#!/bin/sh\ncp \"$1\" " + opened + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "notepad.exe")).WaitForExit();
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

                inputs.Items[1].Selected = true;
                Call(form, "OpenSelectedInNotepadToolStripMenuItem1_Click");
                WaitFor(() => File.Exists(opened));
                Pump(200);
                Assert.Contains("File Name: file1.iso", File.ReadAllText(opened));
                // The selected inputs are written to this file beside the executable before it is
                // opened.
                Assert.True(File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/Updte/Input files.txt"));

                Call(form, "DeleteSelectedToolStripMenuItem_Click");
                Assert.Equal(2, inputs.Items.Count);
                Assert.Equal("2", Get<TextBox>(form, "textBox35").Text);
                // No leaves the input list as it was.
                Answer(DialogResult.No);
                Call(form, "ClearAllToolStripMenuItem_Click");
                Assert.Equal(2, inputs.Items.Count);
                Answer(DialogResult.Yes);
                Call(form, "ClearAllToolStripMenuItem_Click");
                Assert.Empty(inputs.Items);
                Close(form);
            });
        }
    }
}
