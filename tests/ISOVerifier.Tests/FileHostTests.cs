using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;
using static ISOVerifier.Tests.Ui;

namespace ISOVerifier.Tests
{
    /// <summary>
    /// Each test starts the stand-in file host (stubs/filehost.py) on a free loopback port and
    /// sends this process's web requests through it, as http_proxy does for the program.
    /// </summary>
    public class FileHostTests : IDisposable
    {
        /// <summary>
        /// Climbs five folders up from the test output folder to reach the stubs folder, so moving
        /// the build output breaks every test that starts the host.
        /// </summary>
        static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
        Process host;

        void StartHost(string folder)
        {
            // The 0 lets the host pick a free port, which it reports on its first line of output.
            host = Process.Start(new ProcessStartInfo("python3", "\"" + Stubs + "/filehost.py\" 0 \"" + folder + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the host prints its first line, and takes the fifth space-separated
            // word as the port, so changing that line's wording breaks every host test.
            var port = host.StandardOutput.ReadLine().Split(' ')[4];
            // DefaultWebProxy is process-wide, so each request Form1 makes goes through the host;
            // this holds only because tests run one at a time.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            if (host != null && !host.HasExited) host.Kill();
            // Resets the proxy to the address the failed-download test relies on, so no later test
            // sends requests to this killed host's port.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
        }

        [Fact]
        public void AFileListedInHashesTxtIsGenuine()
        {
            StartHost(Stubs + "/files");
            Run(() =>
            {
                var form = Start();
                var path = MakeFile("sample.iso", "genuine sample image\n");
                VerifyTests.Verify(form, path);
                WaitFor(() => Get<TextBox>(form, "textBox7").Text.Contains("en_genuine_sample_image_x64_dvd.iso"));
                // The list arrives while the first run hashes; a file this small may be done before.
                VerifyTests.Verify(form, path);
                Assert.Equal("GENUINE - en_genuine_sample_image_x64_dvd.iso", Get<TextBox>(form, "textBox1").Text);
                Close(form);
            });
        }

        [Fact]
        public void TheMirrorFillsTheListWhenTheFirstAddressFails()
        {
            // This folder serves only hashes-mirror.txt, so textBox7 can be filled only by the
            // mirror address.
            var folder = Path.GetDirectoryName(MakeFile("hashes-mirror.txt", "mirror_release.iso: 1234567890123456789012345678901234567890"));
            StartHost(folder);
            Run(() =>
            {
                var form = Start();
                Call(form, "onlineall");
                WaitFor(() => Get<TextBox>(form, "textBox7").Text != "");
                Assert.Equal("mirror_release.iso: 1234567890123456789012345678901234567890", Get<TextBox>(form, "textBox7").Text);
                Close(form);
            });
        }

        [Fact]
        public void TheHomepageComesFromTheHostOrFromTheBuiltInName()
        {
            StartHost(Stubs + "/files");
            Run(() =>
            {
                var form = Start();
                var homepage = Get<TextBox>(form, "textBox13");
                Call(form, "homepageall");
                WaitFor(() => homepage.Text == "http://www.example.org/");
                // WaitForExit makes sure the port is closed before the second lookup, which must
                // then fall back to the built-in name at once.
                host.Kill();
                host.WaitForExit();
                Call(form, "homepageall");
                Assert.Equal("http://www.example.com", homepage.Text);
                // Waits out any late answer and checks it does not overwrite the fallback.
                Pump(1000);
                Assert.Equal("http://www.example.com", homepage.Text);
                Close(form);
            });
        }

        [Fact]
        public void NewVersionIsDownloadedBesideTheProgramAndOnTheDesktop()
        {
            StartHost(Stubs + "/files");
            Run(() =>
            {
                var form = Start();
                // The download is written beside the executable and deleted after the check, so a
                // file left by an earlier run can never satisfy the comparison.
                var saved = Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar";
                var done = Answer(DialogResult.OK);
                Get<ToolStripMenuItem>(form, "newVersionToolStripMenuItem").PerformClick();
                WaitFor(() => done.Texts.Count == 1);
                Assert.Contains("Download completed!", done.Text);
                Assert.Equal(File.ReadAllText(Stubs + "/files/update.rar"), File.ReadAllText(saved));
                File.Delete(saved);

                var desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // The desktop folder may not exist on a bare test machine, and then this download
                // would fail.
                Directory.CreateDirectory(desktop);
                done = Answer(DialogResult.OK);
                Get<ToolStripMenuItem>(form, "checkForTheLatestVersionToolStripMenuItem").PerformClick();
                WaitFor(() => done.Texts.Count == 1);
                Assert.Contains("Download to Desktop is completed!", done.Text);
                Assert.True(File.Exists(desktop + "/Windows and Office Genuine ISO Verifier.rar"));
                File.Delete(desktop + "/Windows and Office Genuine ISO Verifier.rar");
                Close(form);
            });
        }

        [Fact]
        public void AFailedDownloadGivesTheWindowBack()
        {
            // No host is started here, so every download through this proxy fails.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            Run(() =>
            {
                var form = Start();
                var failed = Answer(DialogResult.OK);
                Call(form, "newVersionToolStripMenuItem_Click");
                Assert.Equal("Downloading, please wait...", form.Text);
                WaitFor(() => failed.Texts.Count == 1);
                // Lets the handler finish restoring the title, the status and the controls after
                // the box is answered.
                Pump(200);
                Assert.Contains("Download is not possible!", failed.Text);
                Assert.False(File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar"));
                Assert.Equal("Windows and Office Genuine ISO Verifier v.11.12.34.23", form.Text);
                Assert.Equal("Ready", Get<Label>(form, "label4").Text);
                Assert.True(Get<MenuStrip>(form, "menuStrip1").Enabled);
                Assert.True(Get<TextBox>(form, "FileTextBox").Enabled);
                Assert.True(Get<GroupBox>(form, "groupBox1").Enabled && Get<GroupBox>(form, "groupBox2").Enabled);

                // With no desktop folder the failed download leaves no file at all.
                var desktop = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
                // Points the desktop at a new folder that is never created.
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
                failed = Answer(DialogResult.OK);
                Call(form, "checkForTheLatestVersionToolStripMenuItem_Click");
                WaitFor(() => failed.Texts.Count == 1);
                Pump(200);
                // Restored before the asserts, so a failed assert does not leave the variable
                // changed for later tests.
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
                Assert.Contains("Download is not possible!", failed.Text);
                Assert.Equal("Ready", Get<Label>(form, "label4").Text);
                Assert.True(Get<MenuStrip>(form, "menuStrip1").Enabled);
                Close(form);
            });
        }
    }
}
