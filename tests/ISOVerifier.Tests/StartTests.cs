using System.Windows.Forms;
using Xunit;
using static ISOVerifier.Tests.Ui;

namespace ISOVerifier.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheSingleFileWindowReady()
        {
            Run(() =>
            {
                var form = Start();
                Assert.Equal("Ready", Get<Label>(form, "label4").Text);
                var links = Get<TextBox>(form, "textBox23").Lines;
                // textBox23 holds 14 addresses, one per line; index 0 is the hash list and index
                // 10 the homepage, so reordering them breaks lookups.
                Assert.Equal(14, links.Length);
                Assert.Equal("http://drive.google.com/hashes.txt", links[0]);
                Assert.Equal("http://drive.google.com/homepage.txt", links[10]);
                Assert.True(Get<GroupBox>(form, "groupBox1").Visible);
                Assert.True(Get<GroupBox>(form, "groupBox2").Visible);
                Assert.True(Get<Button>(form, "GenerateHashButton").Visible);
                // At start only the single-file groups and their buttons are shown.
                Assert.False(Get<GroupBox>(form, "groupBox3").Visible);
                Assert.False(Get<GroupBox>(form, "groupBox4").Visible);
                Assert.False(Get<Button>(form, "button4").Visible);
                Close(form);
            });
        }
    }
}
