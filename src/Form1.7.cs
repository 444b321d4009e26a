using System;
using System.IO;
using System.Windows.Forms;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        string temp;
        static System.Threading.Mutex mutex;
        public static Form1 form1;
        // Never null: ukupno() reads it before any run.
        System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
        static string _Val;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks the hash in txtSHA1HashData up in the online list in textBox7, one
        /// "release file name: HASH" entry a line. On an exact match the name goes into lblTitle6
        /// and textBox1, as in Hash37().
        /// </summary>
        private void Hashonline()
        {
            try
            {
                foreach (string line in textBox7.Lines)
                {
                    int colon = line.LastIndexOf(":");
                    if (colon != -1 && txtSHA1HashData.Text != "" && line.Substring(colon + 1).Trim() == txtSHA1HashData.Text)
                    {
                        lblTitle6.Text = label42.Text + line.Substring(0, colon).Trim();
                        textBox1.Text = lblTitle6.Text;
                    }
                }
            }
            catch { }
        }

        private void opensingle()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Input file";
            openFileDialog.Filter = "ISO files (*.iso)|*.iso|EXE files (*.exe)|*.exe|IMG files (*.img)|*.img|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 4;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                FileTextBox.Text = openFileDialog.FileName;
                textBox2.Text = openFileDialog.FileName;
                textBox4.Text = Path.GetFileName(openFileDialog.FileName);
                izadji();
                textBox1.Text = "";
                txtSHA1HashData.Text = "";
                lblTitle5.Text = "";
                lblTitle6.Text = "";
                lblTitle5.Visible = false;
                lblTitle6.Visible = false;
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                openFileLocationToolStripMenuItem2.Enabled = true;
                if (radioButton1.Checked)
                {
                    GenerateHashButton.Enabled = true;
                    verifyiso.Enabled = true;
                }
                if (radioButton2.Checked)
                {
                    GenerateHashButton1.Enabled = true;
                    verifyISOFileToolStripMenuItem.Enabled = true;
                }
            }
        }

        private void openmultiple()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Input files";
            openFileDialog.Filter = "ISO files (*.iso)|*.iso|EXE files (*.exe)|*.exe|IMG files (*.img)|*.img|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 4;
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                listView1.SmallImageList = imageList1;
                foreach (string file in openFileDialog.FileNames)
                {
                    FileInfo info = new FileInfo(file);
                    double mb = info.Length / 1024d / 1024d;
                    string size = mb < 1024 ? String.Format("{0:#.#0} MB", mb) : String.Format("{0:#.#0} GB", mb / 1024);
                    var row = new string[] { info.DirectoryName, info.Name, size, info.Extension, info.LastWriteTime.ToString(), info.CreationTime.ToString() };
                    listView1.Items.Add(new ListViewItem(row, 0));
                }
            }
        }

        private void sha1()
        {
            // The same start as sha256(), on the SHA-1 worker.
            sha256(backgroundWorker3);
        }

        private void sakrisingle()
        {
            groupBox1.Visible = false;
            groupBox2.Visible = false;
        }

        private void otkrisingle()
        {
            groupBox1.Visible = true;
            groupBox2.Visible = true;
        }

        private void sakrimultiple()
        {
            groupBox3.Visible = false;
            groupBox4.Visible = false;
            button4.Visible = false;
        }

        private void otkrimultiple()
        {
            groupBox3.Visible = true;
            groupBox4.Visible = true;
            button4.Visible = true;
        }

        private void trysha256()
        {
            if (radioButton1.Checked && label40.Text != "0")
            {
                tryCheckUsingSHA256ToolStripMenuItem.Visible = true;
                toolStripSeparator13.Visible = true;
            }
        }

        /// <summary>
        /// Average speed from the whole MB in label14 and the seconds in label19, e.g. 300 MB in
        /// 8 seconds gives "37.50 MB/s". Nothing is written while the seconds are 0.
        /// </summary>
        private void SumAndDisplay()
        {
            int mb, sec;
            if (int.TryParse(label14.Text, out mb) && int.TryParse(label19.Text, out sec) && sec > 0)
            {
                label15.Text = String.Format("{0:0.00} MB/s", (double)mb / sec);
            }
        }

        /// <summary>
        /// Size of the file in FileTextBox: whole MB into label14, and as text, in MB below 1024 MB
        /// and in GB above, into label7 and label26.
        /// </summary>
        private void FileSize2()
        {
            try
            {
                long length = new FileInfo(FileTextBox.Text).Length;
                double mb = length / 1024d / 1024d;
                label14.Text = ((long)mb).ToString();
                if (mb < 1024)
                {
                    label7.Text = String.Format("{0:#.#0} MB", mb);
                }
                else
                {
                    label7.Text = String.Format("{0:#.#0} GB", mb / 1024);
                }
                label26.Text = label7.Text;
            }
            catch { }
        }

        private void ukupno()
        {
            label47.Text = stopWatch.Elapsed.Minutes.ToString("00") + ":" + stopWatch.Elapsed.Seconds.ToString("00") + " ";
        }

        private void Upis1()
        {
            if (!String.IsNullOrEmpty(Val))
            {
                FileTextBox.Text = Val;
                textBox2.Text = Val;
                textBox4.Text = Path.GetFileName(Val);
            }
        }

        private void izadji()
        {
            FileSize2();
            label6.Visible = true;
            label7.Visible = true;
        }

        private void timer7_Tick(object sender, EventArgs e) //End of the start
        {
            this.Text = "Windows and Office Genuine ISO Verifier v.11.12.34.23";
            progressBar1.Visible = false;
            label4.Text = "Ready";
            timer7.Stop();
        }

        private void delupdtefiles()
        {
            try
            {
                string folder = Path.GetDirectoryName(Application.ExecutablePath) + "/Updte";
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
            catch { }
        }
    }
}
