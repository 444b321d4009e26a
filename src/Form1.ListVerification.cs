/*
 * Verifies the files listed in listView1 one after another. Each click of button4 takes the first
 * listed file and hashes it on a BackgroundWorker with SHA-1 or SHA-256, reporting whole-percent
 * progress. The completion handler shown here turns the digest into hex text, runs the checks,
 * records a row in listView2 and removes the file from listView1. While files remain it clicks
 * button4 again, so one start walks the whole list; when none remain it restores the window and
 * shows a summary of the genuine and unmatched counts. Selecting item 0 drives the shared state:
 * its handler fills FileTextBox with the path the worker opens, and fills the fields the result
 * row copies. Abort cancels the workers and restores the controls, exit kills the process, and two
 * menu items switch between single and multiple ISO modes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Diagnostics;
using WindowsGenuine_ISOVerifier.Properties;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts one file's hash run on the given worker. With nothing listed it shows a prompt
        /// and returns. Otherwise it selects item 0, locks most of the window and starts the worker
        /// on FileTextBox's path. Any exception is swallowed and leaves the remaining steps undone;
        /// one example is RunWorkerAsync on a worker that is still busy.
        /// </summary>
        private void sha256(BackgroundWorker worker)
        {
            try
            { 
                    if (listView1.Items.Count == 0)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Please find path to the files!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                    return;
                }
                    if (listView1.Items.Count > 0)
                    {
                        // Selecting item 0 raises SelectedIndexChanged, whose handler fills
                        // FileTextBox with the path passed to the worker below and fills the
                        // fields rezultat copies. label36 keeps the third column so abort can
                        // write it back.
                        listView1.Items[0].Selected = true;
                        listView1.Select();
                        ListViewItem item = listView1.SelectedItems[0];
                        label36.Text = item.SubItems[2].Text;
                    }
                    // The hidden status label serves as a flag that no batch is running. Every
                    // chained file passes through here, but the stopwatch and timer11 start only
                    // for the first, so the elapsed time covers the whole list.
                    if (toolStripStatusLabel1.Visible == false)
                {
                    this.stopWatch = new Stopwatch();
                    this.stopWatch.Start();
                    timer11.Enabled = true;
                    toolStripStatusLabel1.Visible = true;
                }
                    toolStripStatusLabel2.Visible = true;
                    toolStripStatusLabel3.Visible = true;
                    toolStripStatusLabel4.Visible = true;
                    label4.Visible = false;
                    listView1.Cursor = Cursors.WaitCursor;
                    listView2.Cursor = Cursors.WaitCursor;
                    button4.Enabled = false;
                    button3.Visible = true;
                    button5.Visible = true;
                    windowToolStripMenuItem.Enabled = false;
                    checkSingleISOToolStripMenuItem.Enabled = false;
                    pictureBox8.Visible = true;
                    label44.Visible = true;
                    label41.Visible = true;
                    button7.Visible = false;
                if (textBox7.Text == "")
                {
                    onlajnsve();
                }
                    ControlBox = false;
                    FileTextBox.Focus();
                    FileTextBox.Select(0, 0);
                    verifyiso.Enabled = false;
                    verifyISOFileToolStripMenuItem.Enabled = false;
                    SelectFileButton.Enabled = false;
                    fajlToolStripMenuItem.Enabled = false;
                    helpPomocToolStripMenuItem.Enabled = false;
                    newVersionToolStripMenuItem.Enabled = false;
                    editToolStripMenuItem.Enabled = false;
                    txtSHA1HashData.Text = "";
                    textBox1.Text = "";
                    timer6.Enabled = true;
                    // This must come after the selection above has set FileTextBox. The path
                    // string is handed over at this call, so clearing the selection on the next
                    // line, which empties FileTextBox, does not change the file the worker opens.
                    worker.RunWorkerAsync(FileTextBox.Text);
                    listView1.SelectedItems[0].Selected = false;
                    // Marks the file being hashed. The completion handler and abort set this cell
                    // back to white.
                    listView1.Items[0].SubItems[0].BackColor = Color.FromArgb(180, 220, 240);
                    toolStripProgressBar2.Visible = true;
                    toolStripProgressBar1.Visible = true;
                    timer9.Enabled = true;
            }
            catch
            { }
        }

        /// <summary>
        /// Picks the algorithm from the radio buttons, and each checked one starts its run; SHA-256
        /// runs on backgroundWorker4. The completion handler calls this again through PerformClick
        /// to go on to the next file.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked)
                {
                    sha1();
                }
                if (radioButton2.Checked)
                {
                    sha256(backgroundWorker4);
                }
            }
            catch
            { }
        }

        private void BackgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {

            // Any exception in this method, such as a file that no longer exists, ends the run and
            // reaches RunWorkerCompleted as e.Error.
            using (Stream input = File.OpenRead((string)e.Argument)) // Argument is the filepath passed to RunWorkerAsync
            {
                using (HashAlgorithm hasher = SHA1.Create())
                {
                        long length = input.Length;
                        // The file is read one 4096-byte chunk ahead of the hasher. That way the
                        // last chunk before end of file can go through TransformFinalBlock, which
                        // completes the digest, while every earlier chunk goes through
                        // TransformBlock.
                        byte[] readAheadBuffer, buffer;
                        int readAheadBytesRead, bytesRead;
                        long totalBytesRead = 0;
                        int lastPercent = -1;

                        buffer = new byte[4096];
                        // Primes the look-ahead. For an empty file this read returns 0, and the
                        // loop makes a single pass that finalizes over zero bytes.
                        bytesRead = input.Read(buffer, 0, buffer.Length);
                        totalBytesRead += bytesRead;

                        do
                        {
                            // Cancellation is checked once per chunk, so a CancelAsync request
                            // takes effect within the next 4096 bytes. Setting e.Cancel marks the
                            // run as cancelled, and no Result is stored.
                            if (((BackgroundWorker)sender).CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }

                            readAheadBytesRead = bytesRead;
                            readAheadBuffer = buffer;

                            buffer = new byte[4096];
                            // Stream.Read may return fewer bytes than asked before the end is
                            // reached. The real count travels with its buffer, and only a count of
                            // 0 marks end of file.
                            bytesRead = input.Read(buffer, 0, buffer.Length);

                            totalBytesRead += bytesRead;

                            if (bytesRead == 0)
                            {
                                hasher.TransformFinalBlock(readAheadBuffer, 0, readAheadBytesRead);
                            }
                            else
                            {
                                // Input and output are the same buffer, so the copy TransformBlock
                                // makes leaves the bytes unchanged; only the hasher's running
                                // state matters.
                                hasher.TransformBlock(readAheadBuffer, 0, readAheadBytesRead, readAheadBuffer, 0);
                            }

                            // The total counts bytes read, which runs one chunk ahead of bytes
                            // hashed. A whole percentage is reported only when it differs from the
                            // last one reported, so the window is not flooded on large files. For
                            // the 10,000-byte file the reports are 81 (8192*100/10000, truncated)
                            // and 100, so 100 is shown before the last block is hashed.
                            int percent = (int)((double)totalBytesRead * 100 / length);
                            if (percent != lastPercent)
                            {
                                ((BackgroundWorker)sender).ReportProgress(lastPercent = percent);
                            }
                        }
                        while (bytesRead != 0);

                        // Hash can be read only after TransformFinalBlock. The loop always calls
                        // that before it exits normally, because it stops only on a read that
                        // returns 0.
                        e.Result = hasher.Hash;
                    
                }
            }

        }

        /// <summary>
        /// Runs on the UI thread for each report from the worker, so the controls are set directly.
        /// The same percentage goes to the form's bar, the status-strip bar and two labels.
        /// </summary>
        private void BackgroundWorker3_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            toolStripProgressBar1.Value = e.ProgressPercentage;
            this.label3.Text = e.ProgressPercentage + "%";
            label20.Text = ProgressBar.Value.ToString();
        }

        /// <summary>
        /// Finishes one file. It formats the digest, runs the checks, records the result and
        /// removes the file from listView1. It then either starts the next file or, with the list
        /// empty, restores the window and shows the summary.
        /// </summary>
        private void BackgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Taken before the cancellation check, so this line runs for every outcome of the run.
            textBox34.Text = toolStripProgressBar2.Value.ToString();
            timer9.Enabled = false;

            if (e.Cancelled) //Was the _backgroundWorker cancelled before completing?
            {
                // Abort has already restored the controls before it cancelled, so a cancelled run
                // only returns here.
                return;
            }
            // A run that failed, such as on a file removed after it was listed, has no Result
            // either. The controls come back as after an abort, the item stays in the list, and
            // the error is shown.
            if (e.Error != null)
            {
                Button3_Click_1(sender, e);
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show(e.Error.Message, this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Warning);
                return;
            }

            // Each byte becomes two uppercase hex digits, so bytes 0x0A and 0xFF give "0AFF". A
            // 20-byte SHA-1 digest gives 40 characters and a 32-byte SHA-256 digest gives 64.
            var sb = new StringBuilder();
            label3.Visible = false;
            foreach (byte b in (byte[])e.Result)
            {
                sb.AppendFormat("{0:X2}", b);
            }
            txtSHA1HashData.Text = sb.ToString();
            if (ProgressBar.Value == 99)
            {
                label3.Text="100";
            }
            ProgressBar.Value = 100;
            label3.Text = "100";
            button1.Enabled = false;
            btnClear.Enabled = false;
            // From here the progress bar no longer follows the hash. It is set to a stepped value
            // after each check method runs on the UI thread, from 1 up to 99, then 100 after the
            // dodatak calls.
            this.Hashonline();
            Hash1(); ProgressBar.Value = 1; label3.Text = "1%";
            Hash1a(); ProgressBar.Value = 2; label3.Text = "2%";
            Hash2(); Hash2a(); ProgressBar.Value = 4; label3.Text = "4%";
            Hash3(); ProgressBar.Value = 6; label3.Text = "6%";
            Hash4(); ProgressBar.Value = 8; label3.Text = "8%";
            Hash5(); Hash5a(); ProgressBar.Value = 10; label3.Text = "10%";
            Hash6(); ProgressBar.Value = 12; label3.Text = "12%";
            Hash7(); ProgressBar.Value = 14; label3.Text = "14%";
            Hash8(); Hash8a(); ProgressBar.Value = 16; label3.Text = "16%";
            Hash9(); ProgressBar.Value = 18; label3.Text = "18%";
            Hash10(); Hash10a(); ProgressBar.Value = 20; label3.Text = "20%";
            Hash11(); ProgressBar.Value = 22; label3.Text = "22%";
            Hash12(); ProgressBar.Value = 24; label3.Text = "24%";
            Hash13(); ProgressBar.Value = 26; label3.Text = "26%";
            Hash14(); ProgressBar.Value = 27; label3.Text = "27%";
            Hash14a(); ProgressBar.Value = 28; label3.Text = "28%";
            Hash15(); ProgressBar.Value = 30; label3.Text = "30%";
            Hash16(); ProgressBar.Value = 32; label3.Text = "32%";
            Hash17(); ProgressBar.Value = 34; label3.Text = "34%";
            Hash18(); Hash18a(); ProgressBar.Value = 36; label3.Text = "36%";
            Hash19(); ProgressBar.Value = 38; label3.Text = "38%";
            Hash20(); Hash20a(); ProgressBar.Value = 40; label3.Text = "40%";
            Hash21(); ProgressBar.Value = 42; label3.Text = "42%";
            Hash22(); Hash22a(); ProgressBar.Value = 44; label3.Text = "44%";
            Hash23(); ProgressBar.Value = 46; label3.Text = "46%";
            Hash24(); ProgressBar.Value = 48; label3.Text = "48%";
            Hash25(); Hash25a(); ProgressBar.Value = 50; label3.Text = "50%";
            Hash26(); ProgressBar.Value = 52; label3.Text = "52%";
            Hash27(); ProgressBar.Value = 54; label3.Text = "54%";
            Hash28(); Hash28a(); ProgressBar.Value = 56; label3.Text = "56%";
            Hash29(); ProgressBar.Value = 58; label3.Text = "58%";
            Hash30(); Hash30a(); ProgressBar.Value = 60; label3.Text = "60%";
            Hash31(); ProgressBar.Value = 62; label3.Text = "62%";
            Hash32(); ProgressBar.Value = 64; label3.Text = "64%";
            Hash33(); Hash33a(); ProgressBar.Value = 66; label3.Text = "66%";
            Hash34(); ProgressBar.Value = 68; label3.Text = "68%";
            Hash35(); ProgressBar.Value = 70; label3.Text = "70%";
            Hash35a(); ProgressBar.Value = 71; label3.Text = "71%";
            Hash36(); ProgressBar.Value = 72; label3.Text = "72%";
            Hash37(); ProgressBar.Value = 74; label3.Text = "74%";
            Hash38(); Hash38a(); ProgressBar.Value = 76; label3.Text = "76%";
            Hash39(); ProgressBar.Value = 78; label3.Text = "78%";
            Hash40(); Hash40a(); ProgressBar.Value = 80; label3.Text = "80%";
            Hash41(); ProgressBar.Value = 82; label3.Text = "82%";
            Hash42(); Hash42a(); ProgressBar.Value = 84; label3.Text = "84%";
            Hash43(); ProgressBar.Value = 86; label3.Text = "86%";
            Hash44(); ProgressBar.Value = 88; label3.Text = "88%";
            Hash45(); ProgressBar.Value = 90; label3.Text = "90%";
            Hash45a(); ProgressBar.Value = 91; label3.Text = "91%";
            Hash46(); ProgressBar.Value = 92; label3.Text = "92%";
            Hash47(); ProgressBar.Value = 94; label3.Text = "94%";
            Hash48(); ProgressBar.Value = 95; label3.Text = "95%";
            Hash48a();
            Hash49(); ProgressBar.Value = 96; label3.Text = "96%";
            Hash50(); Hash50a(); ProgressBar.Value = 97; label3.Text = "97%";
            Hash51(); ProgressBar.Value = 98; label3.Text = "98%";
            Hash52(); Hash52a(); ProgressBar.Value = 99; label3.Text = "99%";
            Hash53(); Hash53a();
            Hash54();
            dodatak();
            dodatak1();
            dodatak2();
            dodatak2a();
            dodatak2b();
            ProgressBar.Value = 100;
            SelectFileButton.Enabled = true;
            textBox1.ForeColor = System.Drawing.Color.Black;
            textBox1.Font = new System.Drawing.Font(textBox1.Font, System.Drawing.FontStyle.Regular);
            textBox1.Font = new System.Drawing.Font(textBox1.Font.FontFamily, 10);
            deletesve();
            button4.Image = Resources.anim;
            // rezultat reads lblTitle6, txtSHA1HashData and the fields filled from item 0. It must
            // therefore run after the checks, and before the removal and the next selection
            // overwrite those fields.
            rezultat();
            // Undoes the highlight before the item is removed below. Selecting item 0 is what the
            // removal loop keys on; only the first item, the one just verified, is removed. The
            // list may have been cleared while the file was hashed.
            if (listView1.Items.Count > 0)
            {
                listView1.Items[0].SubItems[0].BackColor = Color.White;
                listView1.Items[0].Selected = true;
                listView1.Select();
            }
            // Removes the selected item. Stepping i back keeps the loop from skipping the item
            // that moves into the freed index. The counts and button text are rewritten on each
            // pass, so they show the number left after the removal; an empty list before the loop
            // leaves them unchanged.
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                if (listView1.Items[i].Selected)
                {
                    listView1.Items[i].Remove();
                    i--;
                }
                if (radioButton1.Checked)
                {
                    groupBox3.Text = " Input Files " + " ( " + listView1.Items.Count.ToString() + " ) ";
                    label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                    button4.Text = "Verify (SHA-1)";
                }
                if (radioButton2.Checked)
                {
                    groupBox3.Text = " Input Files " + " ( " + listView1.Items.Count.ToString() + " ) ";
                    label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                    button4.Text = "Verify (SHA-256)";
                }
            }

            // Chains the next file: selecting item 0 loads its path. button4 is enabled first
            // because PerformClick raises Click only on a button that can be selected. Each
            // completion starts the next file until the list is empty.
            if (listView1.Items.Count > 0)
            {
                listView1.Items[0].Selected = true;
                listView1.Select();
                button4.Enabled = true;
                button4.PerformClick();
            }
            // The last file is done. This block restores every control the start disabled, stops
            // the stopwatch and timers, and clears the per-run fields before the summary.
            if (listView1.Items.Count == 0)
            {
                foreach (ListViewItem li in listView1.Items)
                {
                    listView1.SmallImageList = imageList1;
                    li.ImageIndex = 0;
                }
                listView1.Cursor = Cursors.Default;
                listView2.Cursor = Cursors.Default;
                label3.Visible = false;
                label25.Visible = false;
                label23.Visible = false;
                label24.Visible = false;
                textBox6.Visible = false;
                label11.Visible = false;
                Cursor.Current = Cursors.Default;
                ControlBox = true;
                ProgressBar.Value = 100;
                label3.Text = "100%";
                ProgressBar.Visible = false;
                pictureBox8.Visible = false;
                label41.Visible = false;
                label44.Visible = false;
                button7.Visible = true;
                this.label3.Visible = false;
                this.Text = "Windows and Office Genuine ISO Verifier v.11.12.34.23";
                toolStripStatusLabel1.Visible = false;
                toolStripStatusLabel2.Visible = false;
                toolStripStatusLabel3.Visible = false;
                toolStripStatusLabel4.Visible = false;
                label4.Visible = true;
                label4.Text = "Ready";
                fajlToolStripMenuItem.Enabled = true;
                openIso.Enabled = true;
                izlaz.Enabled = true;
                helpPomocToolStripMenuItem.Enabled = true;
                aboutAutorToolStripMenuItem.Enabled = true;
                infoUputstvoToolStripMenuItem.Enabled = true;
                newVersionToolStripMenuItem.Enabled = false;
                editToolStripMenuItem.Enabled = true;
                windowToolStripMenuItem.Enabled = true;
                osvezi.Enabled = true;
                GenerateHashButton.Enabled = true;
                GenerateHashButton1.Enabled = true;
                SelectFileButton.Enabled = true;
                btnClear.Enabled = true;
                btnClear.Text="Delete";
                btnClear.Image = Resources.del;
                button1.Visible = false;
                button2.Visible = true;
                button4.Enabled = true;
                checkSingleISOToolStripMenuItem.Enabled = true;
                // Stops the batch stopwatch, which was started only for the first file of the run.
                stopWatch.Stop();
                mytimer.Enabled = false;
                timer11.Enabled = false;
                this.label10.Visible = false;
                this.mylabel.Visible = false;
                label11.Visible = false;
                timer6.Enabled = false;
                button3.Visible = false;
                button5.Visible = false;
                toolStripProgressBar2.Visible = false;
                toolStripProgressBar2.Value = 0;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                textBox34.Text = "0";
                textBox35.Text = "";
                timer9.Stop();
                timer10.Stop();
                timer12.Stop();
                ukupno();
                textBox2.Text = "";
                label14.Text = "";
                label21.Text = "";
                label22.Text = "";
                label23.Text = "";
                listBox3.Items.Clear();
                saveVerificationDataToolStripMenuItem.Enabled = false;
                openFileLocationToolStripMenuItem2.Enabled = false;
                renameToolStripMenuItem.Enabled = false;
                verifyiso.Enabled = false;
                verifyISOFileToolStripMenuItem.Enabled = false;
                deleteiso.Enabled = false;
                checkForTheLatestVersionToolStripMenuItem.Enabled = false;
                deletesve();
                // Plays a sound before the summary when listView2 holds more than one result.
                muzika();
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                // The summary takes the genuine count from label39 and the unmatched count from
                // label40, both kept up by rezultat, followed by label47's text.
                xDialog.MsgBox.Show("Genuine: " + this.label39.Text + " items" + Environment.NewLine + "Hashes not found: " + this.label40.Text + " items" + Environment.NewLine + this.label47.Text + "min/sec |", "Verification complete!", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                muzika1();
            }
            
        }
        /// <summary>
        /// Plays the embedded sound through SoundPlayer.Play, which returns without waiting for the
        /// sound to end. It plays only when listView2 has more than one row, and any failure to
        /// load or play is swallowed.
        /// </summary>
        private void muzika()
        {
            try
            {
                if (listView2.Items.Count > 1)
                {
                    System.Media.SoundPlayer myPlay = new System.Media.SoundPlayer(WindowsGenuine_ISOVerifier.Properties.Resources.lala);
                    myPlay.Play();
                }
            }
            catch
            {}
        }
        /// <summary>
        /// Calls Stop on a new SoundPlayer over the same resource; it runs once the summary call
        /// has returned. Any exception is swallowed.
        /// </summary>
        private void muzika1()
        {
            try
            {
                System.Media.SoundPlayer myPlay = new System.Media.SoundPlayer(WindowsGenuine_ISOVerifier.Properties.Resources.lala);
                myPlay.Stop();
            }
            catch
            { }
        }
        /// <summary>
        /// Adds a row for the current file to listView2. A lblTitle6 beginning with GENUINE gives
        /// image 5 and the result text from textBox1; any other title gives image 6 and a fixed
        /// not-found text, each with its own background. The columns are the hash, the result, then
        /// textBox26, label36, textBox30 and textBox31, which were copied from the selected
        /// listView1 item.
        /// </summary>
        private void rezultat()
        {
            try
            {
                if (lblTitle6.Text.StartsWith("GENUINE"))
                {
                    var row6 = new string[] { this.txtSHA1HashData.Text, this.textBox1.Text, this.textBox26.Text, this.label36.Text, this.textBox30.Text, this.textBox31.Text };
                    var listViewItem1 = new ListViewItem(row6);
                    // FindItemWithText matches items whose text begins with the hash. A hash
                    // already shown is therefore not added again, so two identical files give one
                    // row, and label39 counts distinct genuine hashes.
                    if (listView2.FindItemWithText(txtSHA1HashData.Text) == null)
                    {
                        listView2.Items.Add(listViewItem1);
                        listView2.SmallImageList = imageList1;
                        listViewItem1.ImageIndex = 5;
                        listViewItem1.BackColor = Color.FromArgb(210, 230, 190);
                        listBox1.Items.Add(txtSHA1HashData.Text);
                        label39.Text = listBox1.Items.Count.ToString();
                    }
                }

                if (!lblTitle6.Text.StartsWith("GENUINE"))
                {
                    // Any other title, including an empty one when no check wrote it, counts as
                    // not found. Its hash goes to listBox2, whose count label40 shows.
                    var row6 = new string[] { this.txtSHA1HashData.Text, "Hash is not found in base!", this.textBox26.Text, this.label36.Text, this.textBox30.Text, this.textBox31.Text };
                    var listViewItem1 = new ListViewItem(row6);
                    if (listView2.FindItemWithText(txtSHA1HashData.Text) == null)
                    {
                        listView2.Items.Add(listViewItem1);
                        listView2.SmallImageList = imageList1;
                        listViewItem1.ImageIndex = 6;
                        listViewItem1.BackColor = Color.FromArgb(240, 230, 198);
                        listBox2.Items.Add(txtSHA1HashData.Text);
                        label40.Text = listBox2.Items.Count.ToString();
                    }

                }
                // Cleared so the next file is judged only on what its own checks write. listBox3
                // receives every hash, duplicates included, and is emptied when the batch ends or
                // is aborted.
                lblTitle6.Text = "";
                listBox3.Items.Add(txtSHA1HashData.Text);
                if (radioButton1.Checked)
                {
                    groupBox4.Text = " Result of verification SHA-1 " + " ( " + listView2.Items.Count.ToString() + " ) ";
                    button4.Text = "Verify (SHA-1)";
                }
                if (radioButton2.Checked)
                {
                    groupBox4.Text = " Result of verification SHA-256 " + " ( " + listView2.Items.Count.ToString() + " ) ";
                    button4.Text = "Verify (SHA-256)";
                }
            }
            catch
            {}
        }

        /// <summary>
        /// Builds the full path from the first column, the text in textBox25 and the second column.
        /// It also copies columns into the fields the worker start and rezultat read, so the item
        /// needs at least four columns. With no selection only FileTextBox is cleared; that happens
        /// each time sha256 deselects item 0 after starting the worker.
        /// </summary>
        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem item = listView1.SelectedItems[0];

                FileTextBox.Text = item.SubItems[0].Text + textBox25.Text + item.SubItems[1].Text;
                textBox26.Text = item.SubItems[0].Text;
                textBox30.Text = item.SubItems[1].Text;
                textBox31.Text = item.SubItems[3].Text;
                textBox2.Text = item.SubItems[0].Text + textBox25.Text + item.SubItems[1].Text;
                FileSize2();
            }
            else
            {
                FileTextBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Switches to single-file mode. It hides the multiple-file view, checks SHA-1, hides the
        /// genuine and unmatched counters, and clears the hash fields, result lists, progress bars,
        /// timers and status labels. The rows in listView1 and listView2 are kept.
        /// </summary>
        private void CheckSingleISOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                sakrimultiple();
                otkrisingle();
                panel1.Visible = true;
                textBox29.Visible = true;
                checkSingleISOToolStripMenuItem.Enabled = false;
                checkMultipleISOToolStripMenuItem.Enabled = true;
                deleteiso.Enabled = true;
                newVersionToolStripMenuItem.Enabled = true;
                checkForTheLatestVersionToolStripMenuItem.Enabled = true;
                verifyUsingSHA1ToolStripMenuItem.Enabled = false;
                verifyUsingSHA256ToolStripMenuItem.Enabled = true;
                radioButton1.Checked = true;
                radioButton2.Checked = false;
                radioButton1.Visible = true;
                radioButton2.Visible = true;
                pictureBox5.Visible = false;
                label39.Visible = false;
                pictureBox7.Visible = false;
                label40.Visible = false;
                button7.Visible = false;
                button6.Visible = true;
                button1.Enabled = true;
                button2.Enabled = true;
                btnClear.Enabled = true;
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                FileTextBox.Text = "";
                textBox4.Text = "";
                ControlBox = true;
                listBox1.Items.Clear();
                listBox2.Items.Clear();
                listBox3.Items.Clear();
                textBox30.Clear();
                textBox31.Clear();
                toolStripProgressBar2.Visible = false;
                toolStripProgressBar2.Value = 0;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                textBox34.Text = "0";
                textBox35.Text = "";
                timer9.Stop();
                timer10.Stop();
                timer12.Stop();
                ukupno();
                textBox2.Text = "";
                label14.Text = "";
                label21.Text = "";
                label22.Text = "";
                label23.Text = "";
                label10.Text = "";
                textBox8.Text = "";
                textBox9.Text = "";
                textBox10.Text = "";
                textBox17.Text = "";
                textBox18.Text = "";
                textBox19.Text = "";
                toolStripStatusLabel1.Visible = false;
                toolStripStatusLabel2.Visible = false;
                toolStripStatusLabel3.Visible = false;
                toolStripStatusLabel4.Visible = false;
                label4.Visible = true;
                label4.Text = "Ready";
                // When textBox24 holds "3", label34 and label35 are shown along with both radio
                // buttons.
                if (textBox24.Text == "3")
                {
                    radioButton1.Visible = true;
                    radioButton2.Visible = true;
                    label34.Visible = true;
                    label35.Visible = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Switches to multiple-file mode for a new batch. It empties both list views, resets
        /// label39 and label40 to "0", and clears the same per-run fields as single mode. The radio
        /// button checked before the switch picks the captions.
        /// </summary>
        private void CheckMultipleISOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                sakrisingle();
                otkrimultiple();
                panel1.Visible = false;
                textBox29.Visible = false;
                checkMultipleISOToolStripMenuItem.Enabled = false;
                checkSingleISOToolStripMenuItem.Enabled = true;
                listView1.Items.Clear();
                listView2.Items.Clear();
                radioButton1.Visible = true;
                radioButton2.Visible = true;
                saveVerificationDataToolStripMenuItem.Enabled = false;
                openFileLocationToolStripMenuItem2.Enabled = false;
                renameToolStripMenuItem.Enabled = false;
                verifyiso.Enabled = false;
                verifyISOFileToolStripMenuItem.Enabled = false;
                deleteiso.Enabled = false;
                newVersionToolStripMenuItem.Enabled = false;
                checkForTheLatestVersionToolStripMenuItem.Enabled = false;
                verifyUsingSHA1ToolStripMenuItem.Enabled = false;
                verifyUsingSHA256ToolStripMenuItem.Enabled = false;
                pictureBox5.Visible = true;
                label39.Visible = true;
                button1.Enabled = true;
                button2.Enabled = true;
                btnClear.Enabled = true;
                pictureBox7.Visible = true;
                label40.Visible = true;
                label39.Text = "0";
                label40.Text = "0";
                label10.Text = "";
                button6.Visible = false;
                button7.Visible = true;
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                lblTitle6.Text = "";
                FileTextBox.Text = "";
                textBox4.Text = "";
                ControlBox = true;
                listBox1.Items.Clear();
                listBox2.Items.Clear();
                listBox3.Items.Clear();
                textBox30.Clear();
                textBox31.Clear();
                toolStripProgressBar2.Visible = false;
                toolStripProgressBar2.Value = 0;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                textBox34.Text = "0";
                textBox35.Text = "";
                timer9.Stop();
                timer10.Stop();
                timer12.Stop();
                ukupno();
                textBox2.Text = "";
                label14.Text = "";
                label21.Text = "";
                label22.Text = "";
                label23.Text = "";
                textBox8.Text = "";
                textBox9.Text = "";
                textBox10.Text = "";
                textBox17.Text = "";
                textBox18.Text = "";
                textBox19.Text = "";
                toolStripStatusLabel1.Visible = false;
                toolStripStatusLabel2.Visible = false;
                toolStripStatusLabel3.Visible = false;
                toolStripStatusLabel4.Visible = false;
                label4.Visible = true;
                label4.Text = "Ready";
                if (radioButton1.Checked)
                {
                    groupBox4.Text = " Result of verification (SHA-1) ";
                    groupBox3.Text = " Input Files ";
                    button4.Text = "Verify (SHA-1)";
                }
                if (radioButton2.Checked)
                {
                    groupBox4.Text = " Result of verification (SHA-256) ";
                    groupBox3.Text = " Input Files ";
                    button4.Text = "Verify (SHA-256)";
                }
                if (textBox24.Text == "3")
                {
                    radioButton1.Visible = true;
                    radioButton2.Visible = true;
                    label34.Visible = true;
                    label35.Visible = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Swaps button4's image, background and colors and names the action in the status label;
        /// MouseLeave undoes each change.
        /// </summary>
        private void Button4_MouseHover(object sender, EventArgs e)
        {
            button4.Image = Resources.anim1;
            button4.BackgroundImage = Resources.podloga;
            label4.Visible = true;
            label4.Text = "Verify";
            button4.BackColor = System.Drawing.Color.LightBlue;
            button4.ForeColor = System.Drawing.Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        /// <summary>
        /// Restores the images and colors that hover changed and sets the status label back to
        /// Ready.
        /// </summary>
        private void Button4_MouseLeave(object sender, EventArgs e)
        {
            button4.Image = Resources.anim;
            button4.BackgroundImage = Resources.podloga1;
            label4.Text = "Ready";
            button4.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
            button4.ForeColor = System.Drawing.Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }

        /// <summary>
        /// Aborts the current file and is also the error path of the completion handler. Item 0
        /// gets back its third column from label36 and its first from textBox26, and the file stays
        /// listed, with textBox35 showing how many remain. Item 0 must exist; otherwise the first
        /// access throws and the catch skips every later step.
        /// </summary>
        private void Button3_Click_1(object sender, EventArgs e)
        {
            try
            {
                timer6.Stop();
                listView1.Items[0].SubItems[2].Text = label36.Text;
                // CancelAsync only sets CancellationPending. The worker stops between chunks, and
                // its completion then sees Cancelled and returns without touching the restored
                // window.
                backgroundWorker3.CancelAsync();
                backgroundWorker4.CancelAsync();
                    label3.Visible = false;
                    label25.Visible = false;
                    label23.Visible = false;
                    label24.Visible = false;
                    textBox6.Visible = false;
                    stopWatch.Stop();
                    mytimer.Enabled = false;
                    timer11.Enabled = false;
                    this.label10.Visible = false;
                    this.mylabel.Visible = false;
                    label11.Visible = false;
                    listView1.Cursor = Cursors.Default;
                    listView2.Cursor = Cursors.Default;
                    ControlBox = true;
                    ProgressBar.Visible = false;
                    this.label3.Visible = false;
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.12.34.23";
                    toolStripStatusLabel1.Visible = false;
                    toolStripStatusLabel2.Visible = false;
                    toolStripStatusLabel3.Visible = false;
                    toolStripStatusLabel4.Visible = false;
                    label4.Visible = true;
                    label4.Text = "Ready";
                    fajlToolStripMenuItem.Enabled = true;
                    openIso.Enabled = true;
                    deleteiso.Enabled = false;
                    izlaz.Enabled = true;
                    helpPomocToolStripMenuItem.Enabled = true;
                    aboutAutorToolStripMenuItem.Enabled = true;
                    infoUputstvoToolStripMenuItem.Enabled = true;
                    editToolStripMenuItem.Enabled = true;
                    osvezi.Enabled = true;
                    windowToolStripMenuItem.Enabled = true;
                    SelectFileButton.Enabled = true;
                    button1.Visible = false;
                    button2.Visible = true;
                    button4.Enabled = true;
                    btnClear.Enabled = true;
                    button1.Enabled = true;
                    button2.Enabled = true;
                    checkSingleISOToolStripMenuItem.Enabled = true;
                    newVersionToolStripMenuItem.Enabled = false;
                    checkForTheLatestVersionToolStripMenuItem.Enabled = false;
                    button3.Visible = false;
                    button5.Visible = false;
                    listView1.Items[0].Selected = false;
                    label41.Visible = false;
                    pictureBox8.Visible = false;
                    label44.Visible = false;
                    button7.Visible = true;
                    textBox30.Clear();
                    textBox31.Clear();
                    timer9.Stop();
                    toolStripProgressBar2.Value = 0;
                    textBox35.Text = listView1.Items.Count.ToString();
                    textBox34.Text = "0";
                    listBox3.Items.Clear();
                    toolStripProgressBar2.Visible = false;
                    toolStripProgressBar1.Visible = false;
                    toolStripProgressBar1.Value = 0;
                    // Clears the highlight set when the run started, and puts back the first
                    // column from textBox26.
                    listView1.Items[0].SubItems[0].BackColor = Color.White;
                    listView1.Items[0].SubItems[0].Text = textBox26.Text;
                    deletesve();
            }
            catch
            { }
        }

        /// <summary>
        /// Runs delupdtefiles, then ends the process at once with Kill. Kill skips the form's
        /// closing events and stops any worker mid-file.
        /// </summary>
        private void Button5_Click_1(object sender, EventArgs e)
        {
            try
            {
                delupdtefiles();
                Process.GetCurrentProcess().Kill();
            }
            catch
            {}
        }

        /// <summary>
        /// Shows the default cursor, which replaces the wait cursor set during a run, and names the
        /// abort action in the status label.
        /// </summary>
        private void Button3_MouseHover(object sender, EventArgs e)
        {
            Cursor.Show();
            Cursor.Current = Cursors.Default;
            label4.Visible = true;
            label4.Text = "Abort verification";
            button3.BackColor = System.Drawing.Color.LightBlue;
            button3.ForeColor = System.Drawing.Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        /// <summary>
        /// Puts button3's colors and the status label back as they were before the hover.
        /// </summary>
        private void Button3_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            button3.BackColor = System.Drawing.Color.Transparent;
            button3.ForeColor = System.Drawing.Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }

        /// <summary>
        /// Same as the abort button's hover, for the exit button.
        /// </summary>
        private void Button5_MouseHover(object sender, EventArgs e)
        {
            Cursor.Show();
            Cursor.Current = Cursors.Default;
            label4.Visible = true;
            label4.Text = "Exit";
            button5.BackColor = System.Drawing.Color.LightBlue;
            button5.ForeColor = System.Drawing.Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void Button5_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            button5.BackColor = System.Drawing.Color.Transparent;
            button5.ForeColor = System.Drawing.Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }

        /// <summary>
        /// Works like BackgroundWorker3_DoWork but computes SHA-256. It opens the path given as the
        /// argument, and any exception reaches its completion handler as e.Error.
        /// </summary>
        private void BackgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            using (Stream input = File.OpenRead((string)e.Argument)) // Argument is the filepath passed to RunWorkerAsync
            {
                using (HashAlgorithm hasher = SHA256.Create())
                {
                    long length = input.Length;
                    byte[] readAheadBuffer, buffer;
                    int readAheadBytesRead, bytesRead;
                    long totalBytesRead = 0;
                    int lastPercent = -1;

                    // Primes the look-ahead with the first chunk, so the loop always holds one
                    // chunk that has not been hashed yet.
                    buffer = new byte[4096];
                    bytesRead = input.Read(buffer, 0, buffer.Length);
                    totalBytesRead += bytesRead;

                    do
                    {
                        // Checked once per chunk. On cancellation the run ends without a Result.
                        if (((BackgroundWorker)sender).CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        readAheadBytesRead = bytesRead;
                        readAheadBuffer = buffer;

                        buffer = new byte[4096];
                        // Only a read of 0 bytes ends the loop. Shorter reads still count as data,
                        // and their real count is used for hashing.
                        bytesRead = input.Read(buffer, 0, buffer.Length);

                        totalBytesRead += bytesRead;

                        if (bytesRead == 0)
                        {
                            // Reached only when the held chunk is the last one, which completes
                            // the SHA-256 digest.
                            hasher.TransformFinalBlock(readAheadBuffer, 0, readAheadBytesRead);
                        }
                        else
                        {
                            hasher.TransformBlock(readAheadBuffer, 0, readAheadBytesRead, readAheadBuffer, 0);
                        }

                        // For a 4096-byte file, the first pass holds all 4096 bytes, reads 0,
                        // finalizes and reports 100 exactly once before the loop ends.
                        int percent = (int)((double)totalBytesRead * 100 / length);
                        if (percent != lastPercent)
                        {
                            ((BackgroundWorker)sender).ReportProgress(lastPercent = percent);
                        }
                    }
                    while (bytesRead != 0);

                    // Read after TransformFinalBlock, which the loop reaches before every normal
                    // exit.
                    e.Result = hasher.Hash;

                }
            }
        }

        /// <summary>
        /// Works like BackgroundWorker3_ProgressChanged. label20 takes the bar's value, which is
        /// the percentage set one line earlier.
        /// </summary>
        private void BackgroundWorker4_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            toolStripProgressBar1.Value = e.ProgressPercentage;
            this.label3.Text = e.ProgressPercentage + "%";
            label20.Text = ProgressBar.Value.ToString();
        }
    }
}
