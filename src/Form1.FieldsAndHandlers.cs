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

        /// <summary>
        /// The open-file dialog of both modes: ISO, EXE, IMG or all files.
        /// </summary>
        private OpenFileDialog izborfajla(string title, bool multiselect)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = title;
            openFileDialog.Filter = "ISO files (*.iso)|*.iso|EXE files (*.exe)|*.exe|IMG files (*.img)|*.img|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 4;
            openFileDialog.Multiselect = multiselect;
            return openFileDialog;
        }

        private void opensingle()
        {
            OpenFileDialog openFileDialog = izborfajla("Input file", false);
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
            OpenFileDialog openFileDialog = izborfajla("Input files", true);
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                foreach (string file in openFileDialog.FileNames)
                {
                    dodajfajl(file);
                }
            }
        }

        /// <summary>
        /// One input row: folder, name, size text, extension, modified, created.
        /// </summary>
        private void dodajfajl(string file)
        {
            FileInfo info = new FileInfo(file);
            var row = new string[] { info.DirectoryName, info.Name, velicina(info.Length), info.Extension, info.LastWriteTime.ToString(), info.CreationTime.ToString() };
            listView1.SmallImageList = imageList1;
            listView1.Items.Add(new ListViewItem(row, 0));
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
        /// Size of the file in FileTextBox: whole MB into label14, and as text into label7 and
        /// label26.
        /// </summary>
        private void FileSize2()
        {
            try
            {
                long length = new FileInfo(FileTextBox.Text).Length;
                label14.Text = (length / 1024 / 1024).ToString();
                label7.Text = velicina(length);
                label26.Text = label7.Text;
            }
            catch { }
        }

        /// <summary>
        /// A size as text, in MB below 1024 MB and in GB above, formatted as total2() formats.
        /// </summary>
        private string velicina(long length)
        {
            double mb = length / 1024d / 1024d;
            if (mb < 1024)
            {
                return String.Format("{0:#.#0} MB", mb);
            }
            return String.Format("{0:#.#0} GB", mb / 1024);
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

        /// <summary>
        /// End of a single-file run of BackgroundWorker (SHA-1) or backgroundWorker2 (SHA-256): the
        /// hash, the lookups in the order the list handlers run them, then the result.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A cancelled run has no Result; button1_Click has already restored the controls.
            if (e.Cancelled)
            {
                return;
            }
            // A failed run, such as on a file removed after it was chosen, has no Result either:
            // the controls come back as after an abort, and the error is shown.
            if (e.Error != null)
            {
                button1_Click(sender, e);
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show(e.Error.Message, this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Warning);
                return;
            }
            var sb = new System.Text.StringBuilder();
            foreach (byte b in (byte[])e.Result)
            {
                sb.AppendFormat("{0:X2}", b);
            }
            txtSHA1HashData.Text = sb.ToString();
            // The lookups only write on a match, so an earlier file's name must not stay behind.
            lblTitle6.Text = "";
            if (sender == BackgroundWorker)
            {
                Hashonline(); Hash1(); Hash1a(); Hash2(); Hash2a(); Hash3(); Hash4(); Hash5(); Hash5a();
                Hash6(); Hash7(); Hash8(); Hash8a(); Hash9(); Hash10(); Hash10a(); Hash11(); Hash12(); Hash13();
                Hash14(); Hash14a(); Hash15(); Hash16(); Hash17(); Hash18(); Hash18a(); Hash19(); Hash20(); Hash20a();
                Hash21(); Hash22(); Hash22a(); Hash23(); Hash24(); Hash25(); Hash25a(); Hash26(); Hash27(); Hash28();
                Hash28a(); Hash29(); Hash30(); Hash30a(); Hash31(); Hash32(); Hash33(); Hash33a(); Hash34(); Hash35();
                Hash35a(); Hash36(); Hash37(); Hash38(); Hash38a(); Hash39(); Hash40(); Hash40a(); Hash41(); Hash42();
                Hash42a(); Hash43(); Hash44(); Hash45(); Hash45a(); Hash46(); Hash47(); Hash48(); Hash48a(); Hash49();
                Hash50(); Hash50a(); Hash51(); Hash52(); Hash52a(); Hash53(); Hash53a(); Hash54(); dodatak(); dodatak1();
                dodatak2(); dodatak2a(); dodatak2b();
            }
            else
            {
                Hashonline(); Hash_1(); Hash_1a(); Hash_2(); Hash_2a(); Hash_3(); Hash_4(); Hash_5(); Hash_5a();
                Hash_6(); Hash_7(); Hash_8(); Hash_8a(); Hash_9(); Hash_10(); Hash_10a(); Hash_11(); Hash_12(); Hash_13();
                Hash_14(); Hash14a(); Hash_14a(); Hash_15(); Hash_16(); Hash_17(); Hash_18(); Hash_18a(); Hash_19(); Hash_20();
                Hash_20a(); Hash_21(); Hash_22(); Hash_22a(); Hash_23(); Hash_24(); Hash_25(); Hash_25a(); Hash_26(); Hash_27();
                Hash_28(); Hash_28a(); Hash_29(); Hash_30(); Hash_30a(); Hash_31(); Hash_32(); Hash_33(); Hash_33a(); Hash_34();
                Hash_35(); Hash_35a(); Hash_36(); Hash_37(); Hash_38(); Hash_38a(); Hash_39(); Hash_40(); Hash_40a(); Hash_41();
                Hash_42(); Hash_42a(); Hash_43(); Hash_44(); Hash_45(); Hash_45a(); Hash_46(); Hash_47(); Hash_48(); Hash_48a();
                Hash_49(); Hash_50(); Hash_50a(); Hash51(); Hash_51(); Hash_52(); Hash_52a(); Hash_53(); Hash_53a(); Hash_54();
                dodatak_(); dodatak_1(); dodatak_2(); dodatak_2a(); dodatak_2b();
            }
            if (lblTitle6.Text.StartsWith("GENUINE"))
            {
                textBox1.ForeColor = System.Drawing.Color.Black;
                textBox1.Text = lblTitle6.Text;
                lblTitle6.Visible = true;
                pictureBox1.Visible = true;
            }
            else
            {
                textBox1.ForeColor = System.Drawing.Color.Red;
                textBox1.Text = "Hash is not found in base!";
                lblTitle5.Text = "NOT FOUND - the hash of this file is not in the base of known release files.";
                lblTitle5.Visible = true;
                pictureBox2.Visible = true;
            }
            // The last elapsed time and date for the report, then the controls back as after an abort.
            mytimer_Tick(sender, e);
            timer2_Tick(sender, e);
            button1_Click(sender, e);
            ProgressBar.Value = 100;
            timer1.Start();
        }

        private void timer5_Tick(object sender, EventArgs e) //Live speed
        {
            secunde();
            SumAndDisplay();
        }

        private void timer7_Tick(object sender, EventArgs e) //End of the start
        {
            this.Text = "Windows and Office Genuine ISO Verifier v.11.12.34.23";
            progressBar1.Visible = false;
            label4.Text = "Ready";
            timer7.Stop();
        }

        private void timer6_Tick(object sender, EventArgs e) //Progress of the running file
        {
            try
            {
                listView1.Items[0].SubItems[2].Text = toolStripProgressBar1.Value + "%";
            }
            catch { }
        }

        private void timer9_Tick(object sender, EventArgs e) //Share of the batch done
        {
            try
            {
                int ukupnofajlova = int.Parse(textBox35.Text);
                toolStripProgressBar2.Value = (ukupnofajlova - listView1.Items.Count) * 100 / ukupnofajlova;
            }
            catch { }
        }

        private void timer11_Tick(object sender, EventArgs e) //Elapsed time of the batch
        {
            ukupno();
            toolStripStatusLabel2.Text = label47.Text;
        }

        private void openFileLocationToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.GetDirectoryName(FileTextBox.Text));
            }
            catch { }
        }

        private void OpenSelectedInNotepadToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var builder = new System.Text.StringBuilder();
            foreach (ListViewItem item in listView1.SelectedItems)
                builder.AppendLine("Path: " + item.SubItems[0].Text + Environment.NewLine + "File Name: " + item.SubItems[1].Text + Environment.NewLine + "Size: " + item.SubItems[2].Text + Environment.NewLine + "Extension: " + item.SubItems[3].Text + Environment.NewLine + "Created: " + item.SubItems[5].Text);
            notepad("Input files.txt", builder.ToString());
        }

        private void OpenSelectedInNotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var builder = new System.Text.StringBuilder();
            foreach (ListViewItem item in listView2.SelectedItems)
                builder.AppendLine("File:" + Environment.NewLine + "Hash: " + item.SubItems[0].Text + Environment.NewLine + "Result of verification: " + item.SubItems[1].Text + Environment.NewLine + "Path: " + item.SubItems[2].Text + Environment.NewLine + "Name of input file: " + item.SubItems[4].Text + Environment.NewLine + "Size: " + item.SubItems[3].Text + Environment.NewLine);
            notepad("Result of verification.txt", builder.ToString());
        }

        /// <summary>
        /// Writes the text to a file in the Updte folder beside the executable and opens it in
        /// Notepad. The folder is deleted with the other temporary files.
        /// </summary>
        private void notepad(string name, string text)
        {
            try
            {
                string folder = Path.GetDirectoryName(Application.ExecutablePath) + "/Updte";
                Directory.CreateDirectory(folder);
                File.WriteAllText(folder + "/" + name, text);
                System.Diagnostics.Process.Start("notepad.exe", "\"" + folder + "/" + name + "\"");
            }
            catch { }
        }

        /// <summary>
        /// The files whose SHA-1 was not found go back into the input list and are verified again
        /// with SHA-256.
        /// </summary>
        private void TryCheckUsingSHA256ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView2.Items)
            {
                if (item.SubItems[1].Text == "Hash is not found in base!")
                {
                    dodajfajl(item.SubItems[2].Text + textBox25.Text + item.SubItems[4].Text);
                }
            }
            radioButton1.Checked = false;
            radioButton2.Checked = true;
            button4.Text = "Verify (SHA-256)";
            textBox35.Text = listView1.Items.Count.ToString();
            button4.PerformClick();
        }

        private void enabledToolStripMenuItem_Click(object sender, EventArgs e) //Context menu ON
        {
            checkE();
            verifyE();
            provjerE();
            path();
        }

        private void disabledToolStripMenuItem_Click(object sender, EventArgs e) //Context menu OFF
        {
            checkD();
            verifyD();
            provjerD();
            path();
        }

        /// <summary>
        /// Renames a genuine file in its own folder to its release name: the result text without
        /// label42's prefix. Returns the new name, or null for a file that is not renamed.
        /// </summary>
        private string preimenuj(string folder, string name, string result)
        {
            if (!result.StartsWith(label42.Text))
            {
                return null;
            }
            string novoime = result.Substring(label42.Text.Length);
            File.Move(folder + textBox25.Text + name, folder + textBox25.Text + novoime);
            return novoime;
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string novoime = preimenuj(Path.GetDirectoryName(FileTextBox.Text), textBox4.Text, textBox1.Text);
                if (novoime != null)
                {
                    FileTextBox.Text = Path.GetDirectoryName(FileTextBox.Text) + textBox25.Text + novoime;
                    textBox2.Text = FileTextBox.Text;
                    textBox4.Text = novoime;
                    renameToolStripMenuItem.Enabled = false;
                }
            }
            catch { }
        }

        private void RenameInputFileToOriginalFileNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView2.SelectedItems)
            {
                preimenujred(item);
            }
        }

        private void RenameAllInputFileToOriginalFileNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView2.Items)
            {
                preimenujred(item);
            }
        }

        private void preimenujred(ListViewItem item)
        {
            try
            {
                string novoime = preimenuj(item.SubItems[2].Text, item.SubItems[4].Text, item.SubItems[1].Text);
                if (novoime != null)
                {
                    item.SubItems[4].Text = novoime;
                }
            }
            catch { }
        }

        private void newVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Download();
        }

        private void checkForTheLatestVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DownloadA();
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
