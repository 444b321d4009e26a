using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static ISOVerifier.Tests.Ui;

namespace ISOVerifier.Tests
{
    /// <summary>
    /// These tests check the Explorer menu entries written to the registry, launching with a file
    /// path, and renaming genuine files.
    /// </summary>
    public class ContextMenuAndRenameTests
    {
        [Fact]
        public void ContextMenuEnabledIsRegisteredKeptAfterARestartAndDisabledRemovesIt()
        {
            Run(() =>
            {
                var form = Start();
                // Enabling writes a "subtitle" shell verb for .exe, .iso and .img. Its command
                // passes "%1", which Main receives as args[0].
                Call(form, "enabledToolStripMenuItem_Click");
                var exe = Application.ExecutablePath;
                foreach (var type in new[] { ".exe", ".iso", ".img" })
                {
                    using (var key = Registry.ClassesRoot.OpenSubKey(@"SystemFileAssociations\" + type + @"\shell\subtitle"))
                    {
                        Assert.Equal("Windows and Office Genuine ISO Verifier", key.GetValue(""));
                        Assert.Equal(exe + ", 0", key.GetValue("icon"));
                    }
                    using (var key = Registry.ClassesRoot.OpenSubKey(@"SystemFileAssociations\" + type + @"\shell\subtitle\command"))
                        Assert.Equal("\"" + exe + "\" \"%1\"", key.GetValue(""));
                }
                // Three marker values in separate hives record the ON state. A new start reads
                // them back.
                using (var key = Registry.ClassesRoot.OpenSubKey("*")) Assert.Equal("Enabled", key.GetValue("Check"));
                using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\Classes")) Assert.Equal("ON", key.GetValue("Detect"));
                using (var key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes")) Assert.Equal("Uklj", key.GetValue("Provjer"));
                Assert.Equal("Program on the Context Menu - ON", Get<ToolStripMenuItem>(form, "programOnTheContextMenuToolStripMenuItem").Text);
                Close(form);

                // The new form must show ON and disable the Enabled item, so the state survives a
                // restart.
                form = Start();
                Assert.Equal("Program on the Context Menu - ON", Get<ToolStripMenuItem>(form, "programOnTheContextMenuToolStripMenuItem").Text);
                Assert.False(Get<ToolStripMenuItem>(form, "enabledToolStripMenuItem").Enabled);
                Call(form, "disabledToolStripMenuItem_Click");
                // Disabling deletes the whole verb key as well as all three markers.
                Assert.Null(Registry.ClassesRoot.OpenSubKey(@"SystemFileAssociations\.iso\shell\subtitle"));
                using (var key = Registry.ClassesRoot.OpenSubKey("*")) Assert.Null(key.GetValue("Check"));
                using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\Classes")) Assert.Null(key.GetValue("Detect"));
                using (var key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes")) Assert.Null(key.GetValue("Provjer"));
                Assert.Equal("Program on the Context Menu - OFF", Get<ToolStripMenuItem>(form, "programOnTheContextMenuToolStripMenuItem").Text);
                Close(form);
            });
        }

        [Fact]
        public void AFileGivenAtTheStartIsReadyToVerify()
        {
            Run(() =>
            {
                var path = MakeFile("given.iso", "a file from the context menu");
                // Start(path) imitates a launch from the context menu. The file must be filled in
                // and ready to verify without a click.
                var form = Start(path);
                Assert.Equal(path, Get<TextBox>(form, "FileTextBox").Text);
                Assert.Equal("given.iso", Get<TextBox>(form, "textBox4").Text);
                Assert.Equal(".00 MB", Get<Label>(form, "label7").Text);
                Assert.True(Get<Label>(form, "label7").Visible);
                Assert.True(Get<Button>(form, "GenerateHashButton").Enabled);
                Assert.True(Get<ToolStripMenuItem>(form, "verifyiso").Enabled);
                Close(form);
            });
        }

        [Fact]
        public void AGenuineFileIsRenamedToItsReleaseName()
        {
            Run(() =>
            {
                var path = MakeFile("download.iso", "a genuine download");
                var form = Start();
                // The name in the base becomes the new file name, kept in the same folder.
                Get<TextBox>(form, "textBox7").Text = "en_release_x64_dvd.iso: " + Hex(SHA1.Create(), path);
                VerifyTests.Verify(form, path);
                Assert.True(Get<ToolStripMenuItem>(form, "renameToolStripMenuItem").Enabled);
                Call(form, "renameToolStripMenuItem_Click");
                var renamed = Path.Combine(Path.GetDirectoryName(path), "en_release_x64_dvd.iso");
                Assert.True(File.Exists(renamed));
                Assert.False(File.Exists(path));
                // After the rename the path and name boxes follow the new file.
                Assert.Equal(renamed, Get<TextBox>(form, "FileTextBox").Text);
                Assert.Equal("en_release_x64_dvd.iso", Get<TextBox>(form, "textBox4").Text);
                Close(form);
            });
        }

        [Fact]
        public void AResultRowIsRenamedOnlyWhenGenuine()
        {
            Run(() =>
            {
                var genuine = MakeFile("first.iso", "a genuine row");
                var unknown = Path.Combine(Path.GetDirectoryName(genuine), "second.iso");
                File.WriteAllText(unknown, "an unknown row");
                var form = Start();
                Call(form, "CheckMultipleISOToolStripMenuItem_Click");
                Answer(ChooseFile("\"" + genuine + "\" \"" + unknown + "\""));
                Call(form, "SelectFileButton_Click");
                // The base is filled after listing, because the lookup happens only when Verify
                // runs.
                Get<TextBox>(form, "textBox7").Text = "de_release_x86_dvd.iso: " + Hex(SHA1.Create(), genuine);
                var summary = Answer(DialogResult.OK);
                Get<Button>(form, "button4").PerformClick();
                WaitFor(() => summary.Texts.Count == 1);
                var rows = Get<ListView>(form, "listView2").Items.Cast<ListViewItem>().ToList();
                rows.Single(r => r.SubItems[4].Text == "first.iso").Selected = true;
                Call(form, "RenameInputFileToOriginalFileNameToolStripMenuItem_Click");
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(genuine), "de_release_x86_dvd.iso")));
                Assert.False(File.Exists(genuine));
                // The row objects are updated in place, so the earlier rows list shows the new
                // name.
                Assert.Contains(rows, r => r.SubItems[4].Text == "de_release_x86_dvd.iso");
                // Rename all skips rows that are not genuine, leaving second.iso untouched.
                Call(form, "RenameAllInputFileToOriginalFileNameToolStripMenuItem_Click");
                Assert.True(File.Exists(unknown));
                Assert.Contains(rows, r => r.SubItems[4].Text == "second.iso");
                Close(form);
            });
        }
    }
}
