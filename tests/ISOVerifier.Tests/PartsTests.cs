using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static ISOVerifier.Tests.Ui;

namespace ISOVerifier.Tests
{
    public class PartsTests
    {
        [Fact]
        public void Hash37NamesAKnownReleaseFile()
        {
            Run(() =>
            {
                var form = Start();
                // Hash37 matches this value against the built-in list, with no network involved.
                Get<TextBox>(form, "txtSHA1HashData").Text = "2319B3F6C5D38BE9BF58309140CF5E9050A6328B";
                Call(form, "Hash37");
                Assert.Equal("GENUINE - cs_office_professional_plus_2010_x64_545615.exe", Get<Label>(form, "lblTitle6").Text);
                Assert.Equal("GENUINE - cs_office_professional_plus_2010_x64_545615.exe", Get<TextBox>(form, "textBox1").Text);
                Close(form);
            });
        }

        [Fact]
        public void HashonlineFindsAListedHashAndLeavesAnUnlistedOneAlone()
        {
            Run(() =>
            {
                var form = Start();
                // The list holds one "name: hash" entry per line, split by CRLF; a match shows the
                // name before the colon.
                Get<TextBox>(form, "textBox7").Text = "first_release.iso: 1111111111111111111111111111111111111111\r\nsecond_release.iso: 2222222222222222222222222222222222222222";
                var hash = Get<TextBox>(form, "txtSHA1HashData");
                var title = Get<Label>(form, "lblTitle6");
                hash.Text = "2222222222222222222222222222222222222222";
                Call(form, "Hashonline");
                Assert.Equal("GENUINE - second_release.iso", title.Text);
                title.Text = "";
                // This is the listed hash minus its last digit, so it checks that a prefix is not
                // taken as a match.
                hash.Text = "222222222222222222222222222222222222222";
                Call(form, "Hashonline");
                Assert.Equal("", title.Text);
                Close(form);
            });
        }

        [Fact]
        public void FileSize2WritesMegabytesAndGigabytes()
        {
            Run(() =>
            {
                var form = Start();
                var path = MakeFile("big.iso", "");
                // Setting the length gives the file its size without writing any data: 5 × 1024 ×
                // 1024 bytes is 5 MB.
                using (var stream = File.OpenWrite(path)) stream.SetLength(5L * 1024 * 1024);
                Get<TextBox>(form, "FileTextBox").Text = path;
                Call(form, "FileSize2");
                Assert.Equal("5", Get<Label>(form, "label14").Text);
                Assert.Equal("5.00 MB", Get<Label>(form, "label7").Text);
                // 1536 MB shows as 1.50 GB; label14 keeps whole megabytes while label7 and label26
                // switch to GB.
                using (var stream = File.OpenWrite(path)) stream.SetLength(1536L * 1024 * 1024);
                Call(form, "FileSize2");
                Assert.Equal("1536", Get<Label>(form, "label14").Text);
                Assert.Equal("1.50 GB", Get<Label>(form, "label7").Text);
                Assert.Equal("1.50 GB", Get<Label>(form, "label26").Text);
                File.Delete(path);
                Close(form);
            });
        }

        [Fact]
        public void SumAndDisplayWritesTheAverageSpeedOnlyAfterTheFirstSecond()
        {
            Run(() =>
            {
                var form = Start();
                // label14 is the size in MB and label19 the elapsed seconds; at 0 seconds the
                // speed label stays empty.
                Get<Label>(form, "label14").Text = "300";
                Get<Label>(form, "label19").Text = "0";
                Get<Label>(form, "label15").Text = "";
                Call(form, "SumAndDisplay");
                Assert.Equal("", Get<Label>(form, "label15").Text);
                Get<Label>(form, "label19").Text = "8";
                // 300 MB over 8 seconds gives 37.50 MB/s.
                Call(form, "SumAndDisplay");
                Assert.Equal("37.50 MB/s", Get<Label>(form, "label15").Text);
                Close(form);
            });
        }

        [Fact]
        public void UkupnoWritesTheBatchTimeAsMinutesAndSeconds()
        {
            Run(() =>
            {
                var form = Start();
                // Swapping in a fresh stopwatch makes the elapsed time known: 1100 ms shows as
                // "00:01 ", with a trailing space.
                Set(form, "stopWatch", Stopwatch.StartNew());
                Pump(1100);
                Call(form, "ukupno");
                Assert.Equal("00:01 ", Get<Label>(form, "label47").Text);
                Close(form);
            });
        }

        [Fact]
        public void DelupdtefilesRemovesTheUpdteFolderAndIgnoresAMissingOne()
        {
            Run(() =>
            {
                var form = Start();
                var folder = Path.GetDirectoryName(Application.ExecutablePath) + "/Updte";
                Directory.CreateDirectory(folder);
                File.WriteAllText(folder + "/selected.txt", "rows");
                Call(form, "delupdtefiles");
                Assert.False(Directory.Exists(folder));
                // A second call, with the folder already gone, must not throw.
                Call(form, "delupdtefiles");
                Assert.False(Directory.Exists(folder));
                Close(form);
            });
        }

        [Fact]
        public void HelpMenuOpensAboutAndInformation()
        {
            Run(() =>
            {
                var form = Start();
                // The box is modal and Call returns only after it closes, so the answer must be
                // set up before the call.
                var about = Answer(DialogResult.OK);
                Call(form, "aboutAutorToolStripMenuItem_Click");
                Assert.Equal("About", about.Title);
                Assert.Contains("Jane Example - Sampletown", about.Text);
                Assert.Contains("Windows and Office Genuine ISO Verifier v.11.12.34.23", about.Text);
                var information = Answer(DialogResult.OK);
                Call(form, "infoUputstvoToolStripMenuItem_Click");
                Assert.Equal("Information", information.Title);
                Assert.Contains("Choose a file", information.Text);
                Close(form);
            });
        }
    }
}
