using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Md5Creator;
using Xunit;
using static ISOVerifier.Tests.Ui;

namespace ISOVerifier.Tests
{
    public class VerifyTests
    {
        /// <summary>Loads the file as the open dialog does and clicks the verify control.</summary>
        internal static void Verify(Form1 form, string path, string control = "GenerateHashButton")
        {
            // The open dialog is modal and opensingle returns only after the timer answers it.
            Answer(ChooseFile(path));
            Call(form, "opensingle");
            // The control may be a Button or a ToolStripMenuItem; both have PerformClick but share
            // no type that declares it, so the call goes through reflection.
            Get<Component>(form, control).GetType().GetMethod("PerformClick").Invoke(Get<Component>(form, control), null);
            // The run counts as finished only once button2 shows and the result box has text.
            WaitFor(() => Get<Button>(form, "button2").Visible && Get<TextBox>(form, "textBox1").Text != "");
        }

        [Fact]
        public void Sha1OfAnUnknownFileIsNotFound()
        {
            Run(() =>
            {
                var form = Start();
                var path = MakeFile("unknown.iso", "bytes of an unknown image");
                Verify(form, path);
                Assert.Equal(Hex(SHA1.Create(), path), Get<TextBox>(form, "txtSHA1HashData").Text);
                var result = Get<TextBox>(form, "textBox1");
                Assert.Equal("Hash is not found in base!", result.Text);
                // A hash that is not found is shown in red.
                Assert.Equal(Color.Red, result.ForeColor);
                Assert.True(Get<Label>(form, "lblTitle5").Visible);
                Assert.True(Get<PictureBox>(form, "pictureBox2").Visible);
                Assert.True(Get<ToolStripMenuItem>(form, "saveVerificationDataToolStripMenuItem").Enabled);
                Assert.True(Get<Button>(form, "GenerateHashButton").Enabled);
                Assert.True(Get<Button>(form, "SelectFileButton").Enabled);
                Close(form);
            });
        }

        [Fact]
        public void AFileInTheOnlineListIsGenuine()
        {
            Run(() =>
            {
                var form = Start();
                var path = MakeFile("listed.iso", "bytes of a listed image");
                // The match is on the second line, so the lookup has to go past the first entry.
                Get<TextBox>(form, "textBox7").Text = "other_release.iso: 0000000000000000000000000000000000000000\r\nlisted_release_x64_dvd.iso: " + Hex(SHA1.Create(), path);
                Verify(form, path, "verifyiso");
                Assert.Equal("GENUINE - listed_release_x64_dvd.iso", Get<Label>(form, "lblTitle6").Text);
                Assert.Equal("GENUINE - listed_release_x64_dvd.iso", Get<TextBox>(form, "textBox1").Text);
                Assert.True(Get<Label>(form, "lblTitle6").Visible);
                Assert.True(Get<PictureBox>(form, "pictureBox1").Visible);
                Assert.False(Get<Label>(form, "lblTitle5").Visible);
                Close(form);
            });
        }

        [Fact]
        public void Sha256IsChosenInTheEditMenu()
        {
            Run(() =>
            {
                var form = Start();
                // The algorithm is switched before the file is loaded; the SHA-256 run is started
                // from GenerateHashButton1.
                Call(form, "VerifyUsingSHA256ToolStripMenuItem_Click");
                var path = MakeFile("image.img", "bytes for the SHA-256 run");
                Verify(form, path, "GenerateHashButton1");
                // 32 bytes of SHA-256 give 64 hex characters.
                Assert.Equal(64, Get<TextBox>(form, "txtSHA1HashData").Text.Length);
                Assert.Equal(Hex(SHA256.Create(), path), Get<TextBox>(form, "txtSHA1HashData").Text);
                Assert.True(Get<Button>(form, "GenerateHashButton1").Enabled);
                Close(form);
            });
        }

        [Fact]
        public void AbortLeavesNoResultAndUnlocksTheControls()
        {
            Run(() =>
            {
                var form = Start();
                var path = MakeFile("large.iso", "");
                // A 2 GB file keeps the worker busy past the one-second pump.
                using (var stream = File.OpenWrite(path)) stream.SetLength(2L * 1024 * 1024 * 1024);
                Answer(ChooseFile(path));
                Call(form, "opensingle");
                Call(form, "verifyiso_Click");
                // The controls are locked as soon as the click is handled, before any hashing
                // finishes.
                Assert.False(Get<Button>(form, "SelectFileButton").Enabled);
                // The window keeps answering while the run is under way, and Abort ends it at once.
                Pump(1000);
                Assert.True(Get<BackgroundWorker>(form, "BackgroundWorker").IsBusy);
                Get<Button>(form, "button1").PerformClick();
                // Five seconds is far too short to hash 2 GB, so this checks that Abort ends the
                // run at once.
                WaitFor(() => !Get<BackgroundWorker>(form, "BackgroundWorker").IsBusy, 5);
                Pump(200);
                Assert.Equal("", Get<TextBox>(form, "txtSHA1HashData").Text);
                Assert.Equal("", Get<TextBox>(form, "textBox1").Text);
                Assert.True(Get<Button>(form, "GenerateHashButton").Enabled);
                Assert.True(Get<Button>(form, "SelectFileButton").Enabled);
                Assert.True(Get<ToolStripMenuItem>(form, "fajlToolStripMenuItem").Enabled);
                File.Delete(path);
                Close(form);
            });
        }

        [Fact]
        public void AFileGoneBeforeItIsHashedShowsTheErrorAndUnlocksTheControls()
        {
            Run(() =>
            {
                var form = Start();
                var path = MakeFile("gone.iso", "bytes of a file removed before Verify");
                Answer(ChooseFile(path));
                Call(form, "opensingle");
                // Deleted after loading, so the path is in the box but the file is gone when
                // hashing starts.
                File.Delete(path);
                var error = Answer(DialogResult.OK);
                Call(form, "verifyiso_Click");
                WaitFor(() => error.Texts.Count == 1);
                // Lets the handler finish unlocking the controls after the error box closes.
                Pump(200);
                Assert.Contains("Could not find file", error.Text);
                Assert.Equal("", Get<TextBox>(form, "txtSHA1HashData").Text);
                Assert.True(Get<Button>(form, "GenerateHashButton").Enabled);
                Assert.True(Get<ToolStripMenuItem>(form, "fajlToolStripMenuItem").Enabled);
                Close(form);
            });
        }

        [Fact]
        public void TheReportHoldsTheResult()
        {
            Run(() =>
            {
                var form = Start();
                var path = MakeFile("report.iso", "bytes for the report");
                Verify(form, path);
                var report = Path.Combine(Path.GetDirectoryName(path), "result.txt");
                // The first response fills the save dialog and the second answers the
                // confirmation, which is why Texts[1] is checked.
                var saved = Answer(ChooseFile(report), DialogResult.OK);
                Call(form, "saveVerificationDataToolStripMenuItem_Click");
                Assert.Contains("Result of verification have been saved!", saved.Texts[1]);
                var text = File.ReadAllText(report);
                Assert.Contains("report.iso", text);
                Assert.Contains("Hash is not found in base!", text);
                Assert.Contains(Hex(SHA1.Create(), path), text);
                Assert.Contains("File size: " + Get<Label>(form, "label7").Text, text);
                // The elapsed time is written as "|  mm:ss  | ".
                Assert.Matches(@"Elapsed time of verification: \|  \d\d:\d\d  \| ", text);
                Assert.Contains(DateTime.Now.Year.ToString(), Get<Label>(form, "label12").Text);
                Assert.Contains("Date and time of verification:  " + Get<Label>(form, "label12").Text, text);
                Close(form);
            });
        }

        [Fact]
        public void DeleteSaysEmptyThenAsksAndClears()
        {
            Run(() =>
            {
                var form = Start();
                var empty = Answer(DialogResult.OK);
                Call(form, "btnClear_Click");
                // Box text is gathered from several fields and controls, so only the line holding
                // "empty" is compared.
                Assert.Equal("Text boxes are already empty!", empty.Text.Split('\n').First(l => l.Contains("empty")));
                Verify(form, MakeFile("clear.iso", "bytes to clear"));
                var asked = Answer(DialogResult.Yes);
                Call(form, "btnClear_Click");
                Assert.Contains("Do you want to delete content?", asked.Text);
                Assert.Equal("", Get<TextBox>(form, "FileTextBox").Text);
                Assert.Equal("", Get<TextBox>(form, "txtSHA1HashData").Text);
                Assert.Equal("", Get<TextBox>(form, "textBox1").Text);
                // After clearing, the verify menu item stays disabled until a new file is loaded.
                Assert.False(Get<ToolStripMenuItem>(form, "verifyiso").Enabled);
                Close(form);
            });
        }

        [Fact]
        public void ExitAsksAndNoKeepsTheWindow()
        {
            Run(() =>
            {
                var form = Start();
                var asked = Answer(DialogResult.No);
                Call(form, "izlaz_Click");
                Assert.Contains("Do you want to exit?", asked.Text);
                Assert.True(form.Visible);
                Close(form);
            });
        }

        [Fact]
        public void Upali1LooksTheHashUpInTheBackground()
        {
            Run(() =>
            {
                var form = Start();
                Get<TextBox>(form, "txtSHA1HashData").Text = "ED848797489B2B8BFA082378758C2C093016F812";
                Call(form, "upali1");
                // upali1 does the lookup on backgroundWorker5, so the label is read only once that
                // worker is idle.
                WaitFor(() => !Get<BackgroundWorker>(form, "backgroundWorker5").IsBusy);
                Assert.Equal("GENUINE - cs_office_professional_plus_2010_x86_545710.exe", Get<Label>(form, "lblTitle6").Text);
                Close(form);
            });
        }
    }
}
