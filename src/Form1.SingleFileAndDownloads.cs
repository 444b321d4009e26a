/*
 * Runs a single-file hash verification, its abort and its saved report, and fetches files from
 * addresses listed in textBox23. verifyiso_Click locks most of the window, clears the last result,
 * starts one of two background workers on the path in FileTextBox, and starts the stopwatch and
 * timers. button1_Click cancels both workers and unlocks the same controls. The save handler
 * writes what a run left in the form's controls to a text file. Download, DownloadA, homepage and
 * homepage1 each start an asynchronous WebClient transfer whose completion handler either restores
 * the form or checks, loads and deletes a temporary text file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using xDialog;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Linq;
using System.Net;
using WindowsGenuine_ISOVerifier.Properties;
using System.Net.NetworkInformation;



namespace Md5Creator
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a plain-text report from the values now held in the form's controls and writes it
        /// to a file the user picks. Any exception from the dialog or the write is caught by the
        /// empty catch, so a failed save shows no message.
        /// </summary>
        private void saveVerificationDataToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.saveFileDialog1.OverwritePrompt = true;
                this.saveFileDialog1.Title = "Save result of verification";
                // The dialog opens in the folder named by textBox2. RestoreDirectory puts the
                // process's current directory back after the dialog closes.
                this.saveFileDialog1.InitialDirectory = this.textBox2.Text;
                this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                // FilterIndex is one-based, so 2 selects the All files entry. DefaultExt still
                // appends .txt when the user types a name without an extension.
                this.saveFileDialog1.FilterIndex = 2;
                this.saveFileDialog1.RestoreDirectory = true;
                this.saveFileDialog1.DefaultExt = ".txt";
                // The suggested name is textBox4's text plus .txt. For example, a textBox4 value
                // of image.iso suggests image.iso.txt.
                this.saveFileDialog1.FileName = this.textBox4.Text + ".txt";
                if (this.saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // The using block disposes the writer, so the report is flushed and the file
                    // closed even when a later line throws. This constructor replaces an existing
                    // file, which OverwritePrompt has already asked the user to confirm.
                    using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(this.saveFileDialog1.FileName))
                    {
                        // The window caption becomes the first line of the report.
                        streamWriter.Write(this.Text);
                        streamWriter.Write("\r\n");
                        streamWriter.Write("--------------------------------------------------");
                        streamWriter.Write("\r\n");
                        streamWriter.Write("\r\n");
                        streamWriter.Write("Name verified the file:");
                        streamWriter.Write("\r\n");


                        streamWriter.Write(this.textBox4.Text);
                        streamWriter.Write("\r\n");
                        streamWriter.Write("\r\n");

                        streamWriter.Write("Result of verification:");
                        

                        // The result box's colour is the only test here. When it is red,
                        // lblTitle5's text is also written above the result text; any other colour
                        // writes the result text alone.
                        if (this.textBox1.ForeColor == System.Drawing.Color.Red)
                        {
                            streamWriter.Write("\r\n");
                            streamWriter.Write(this.lblTitle5.Text);
                        }
                        
                        streamWriter.Write("\r\n");

                        
                        streamWriter.Write(this.textBox1.Text);

                        streamWriter.Write("\r\n");
                        streamWriter.Write("File size: ");
                        // The size is copied as the display text of label7, so its format and
                        // units are whatever that label shows.
                        streamWriter.Write(this.label7.Text);

                        streamWriter.Write("\r\n");
                        streamWriter.Write("\r\n");

                        streamWriter.Write("Elapsed time of verification: |  ");
                        streamWriter.Write(this.mylabel.Text);
                        // The unit word depends on an exact match against the text mytimer_Tick
                        // writes: mm:ss followed by two spaces and a bar. Only 00:01 gets the
                        // singular word. Every other value, 00:00 included, gets the
                        // minutes/seconds wording.
                        if (this.mylabel.Text == "00:01  | ")
                        {
                            streamWriter.Write("second.");
                        }
                        else
                        {
                            streamWriter.Write("minutes/seconds.");
                        }
                        
                        streamWriter.Write("\r\n");

                        streamWriter.Write("Average speed is about: ");
                        streamWriter.Write(this.label15.Text);
                        streamWriter.Write("\r\n");
                        streamWriter.Write("\r\n");

                        streamWriter.Write("SHA-1:");
                        streamWriter.Write("\r\n");
                        streamWriter.Write(this.txtSHA1HashData.Text);
                        streamWriter.Write("\r\n");
                        streamWriter.Write("\r\n");


                        streamWriter.Write("Date and time of verification:  ");
                        // label12 holds the clock text that timer2_Tick refreshes from
                        // DateTime.Now. The saved time is therefore the time of the most recent
                        // tick.
                        streamWriter.Write(this.label12.Text);
                        this.textBox1.Focus();
                        temp = this.textBox4.Text;
                        temp = this.txtSHA1HashData.Text;
                        // Focusing textBox1 and selecting zero characters at position 0 leaves the
                        // caret at the start with nothing highlighted before the confirmation box
                        // opens.
                        this.textBox1.Select(0, 0);
                        MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                        MsgBox.Show("Result of verification have been saved!", this.Text , MsgBox.Buttons.OK, MsgBox.Icon.Info);
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Starts a single-file verification and returns at once, because the hashing runs on a
        /// background worker. It puts the form into its busy state, clears the previous result,
        /// starts the worker, starts the timers and begins a new stopwatch. button1_Click is the
        /// way back: it cancels the workers and re-enables what is disabled here.
        /// </summary>
        private void verifyiso_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The user is asked for a path only when both FileTextBox and textBox4 are empty.
                // Text in either box lets the run start.
                if (this.FileTextBox.Text == "" && textBox4.Text == "")
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    MsgBox.Show("Please find path to the file!", "Windows and Office Genuine ISO Verifier", MsgBox.Buttons.OK, MsgBox.Icon.Info);
                }
                else
                {
                    button6.Enabled = false;
                    pictureBox3.Visible = true;
                    textBox1.Visible = true;
                    textBox11.Visible = false;
                    
                    ProgressBar.Visible = true;

                    onlajnsve();
                    label6.Visible = true;
                    label7.Visible = true;
                    
                    // Turning ControlBox off removes the window's close, minimise and maximise
                    // buttons for the run. button1_Click turns it back on.
                    ControlBox = false; 
                    // button1, the abort button, takes button2's place while the run is active.
                    button1.Visible = true;
                    button2.Visible = false;

                    // btnClear's caption becomes Exit. btnClear_MouseHover reads this caption to
                    // choose its hint and image.
                    btnClear.Text = "Exit";
                    btnClear.Image = Resources.exit;
                    textBox4.Focus();
                    textBox4.Select(0, 0);

                    panel2.Visible = true;
                    panel2.BackgroundImage = Resources.SHAU;
                    

                    panel5.Visible = false;
                    label3.Visible = true;
                    mylabel.Visible = true;
                    label11.Visible = true;
                    label10.Visible = true;

                    label10.Text = "Checksum calculating...";
                    

                    // These are the controls button1_Click re-enables. Any new control that can
                    // start a run or change its input should be disabled here and re-enabled
                    // there, so the two handlers stay in step.
                    GenerateHashButton.Enabled = false;
                    verifyiso.Enabled = false;
                    GenerateHashButton1.Enabled = false;
                    verifyISOFileToolStripMenuItem.Enabled = false;
                    SelectFileButton.Enabled = false;
                    fajlToolStripMenuItem.Enabled = false;
                    
                    helpPomocToolStripMenuItem.Enabled = false;
                    newVersionToolStripMenuItem.Enabled = false;
                    windowToolStripMenuItem.Enabled = false;

                    // The old hash and result are cleared, and the result icons and titles hidden,
                    // before the worker starts. This keeps values from the last run out of the new
                    // one.
                    this.txtSHA1HashData.Text = "";
                    this.textBox1.Text = "";
                    this.lblTitle6.Visible = false;
                    this.lblTitle5.Visible = false;
                    this.pictureBox1.Visible = false;
                    this.pictureBox2.Visible = false;
                    radioButton1.Enabled = false;
                    radioButton2.Enabled = false;
                    

                    // RunWorkerAsync throws InvalidOperationException when the worker is already
                    // busy. The buttons and menus disabled above keep a second start from reaching
                    // this line. The path comes from FileTextBox alone. The SHA-256 button and menu
                    // item start the same run on backgroundWorker2.
                    if (sender == GenerateHashButton1 || sender == verifyISOFileToolStripMenuItem)
                    {
                        this.backgroundWorker2.RunWorkerAsync(this.FileTextBox.Text);
                    }
                    else
                    {
                        this.BackgroundWorker.RunWorkerAsync(this.FileTextBox.Text);
                    }

                    // timer2 keeps label12 showing the current time. Each tick of timer4 calls
                    // total, total1 and total2. button1_Click stops all three timers.
                    timer2.Enabled = true;
                    timer2.Start();

                    timer4.Enabled = true;
                    timer4.Start();

                    timer5.Enabled = true;
                    timer5.Start();
                    label23.Visible = true;
                    label23.ForeColor = Color.Yellow;
                    label25.Visible = true;

                    // A new Stopwatch is made for every run, so elapsed time starts from zero.
                    // mytimer is enabled before Start, but its Tick runs on this UI thread only
                    // after the handler returns, and by then the stopwatch is running.
                    stopWatch = new Stopwatch();
                    mytimer.Enabled = true;
                    stopWatch.Start();
                    // textBox6 is shown only when label20's text is exactly 5. AutoSize is
                    // switched off before the size is set, so the box keeps the fixed 186 by 21
                    // size.
                    if (label20.Text == "5")
                    {
                        textBox6.Visible = true;
                        textBox6.BackColor = Color.FromArgb(38, 45, 73);
                        textBox6.AutoSize = false;
                        textBox6.Size = new Size(186, 21);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-enables the menu bar, the path box, the browse button and both group boxes, the same
        /// five controls that disable() turns off. Both download completion handlers call it to end
        /// the locked state.
        /// </summary>
        private void enable()
        {
            try
            {
                this.menuStrip1.Enabled = true;
                this.FileTextBox.Enabled = true;
                this.SelectFileButton.Enabled = true;
                this.groupBox2.Enabled = true;
                this.groupBox1.Enabled = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Locks the menu bar, the path box, the browse button and both group boxes while a
        /// download runs. Disabling a container such as a group box or the menu strip also disables
        /// every control inside it.
        /// </summary>
        private void disable()
        {
            try
            {
                this.menuStrip1.Enabled = false;
                this.FileTextBox.Enabled = false;
                this.SelectFileButton.Enabled = false;
                this.groupBox2.Enabled = false;
                this.groupBox1.Enabled = false;
            }
            catch
            {
            }
        }

        
        /// <summary>
        /// Downloads the file whose address is on the ninth line of textBox23 (index 8) into the
        /// executable's folder. The transfer is asynchronous, so the form locked here is unlocked
        /// by Completed, not by this method.
        /// </summary>
        private void Download()
        {
            try
            {
                // Lines[8] throws IndexOutOfRangeException when textBox23 has fewer than nine
                // lines. The catch below handles that before disable() has run, so the form stays
                // usable.
                string address = this.textBox23.Lines[8];

                disable();
                ProgressBar.Visible = true;
                ProgressBar.Value = 0;
                pictureBox4.Visible = true;
                label10.Visible = true;
                label10.Text = "           Downloading...";
                label3.Visible = true;
                label3.Text = "0%";
                this.Text = "Downloading, please wait...";
                label4.Text = "Downloading, please wait...";

                WebClient webClient = new WebClient();
                                
                // Both handlers are attached before DownloadFileAsync starts the transfer, so no
                // progress or completion event can be raised before they are in place.
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                // The target path joins the executable's folder and the file name with a forward
                // slash, which the Windows file APIs accept as a separator. DownloadFileAsync
                // returns at once. Errors during the transfer reach Completed through e.Error, not
                // the catch below.
                webClient.DownloadFileAsync(new Uri(address), Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
            }

            catch (Exception)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show("Download is not possible!\r\nCheck your connection.", this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar"))
                {
                    File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
                }
            }
        }
        /// <summary>
        /// Copies each progress report of the Download transfer to the bar and to label3; for
        /// example, 42 shows 42%. WebClient raises this event through the synchronization context
        /// captured when the download started, so a transfer started on the UI thread can set
        /// controls here directly.
        /// </summary>
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.ProgressBar.Value = e.ProgressPercentage;
            this.label3.Text = e.ProgressPercentage.ToString() + "%";
        }
        /// <summary>
        /// Runs once when the Download transfer ends. It shows either the failure or the success
        /// message, then restores the window in the same way for both.
        /// </summary>
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // A download that ended in an error, or left a zero-length file, counts as failed and
            // its file is deleted. The error is checked first, as a failed transfer may leave no file.
            if (e.Error != null || new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar").Length == 0L)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show("Download is not possible!\r\nCheck your connection.", this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar"))
                {
                    File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
                }
            }
            else
            {
                // In this branch e.Error is null and the length is not zero, so the test always
                // passes and the centring call runs before the message.
                if (new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar").Length > 0L)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                }
                MsgBox.Show("Download completed!", this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
            }
            // Both outcomes give the window back as it was before the download.
            this.ProgressBar.Visible = false;
            enable();
            // Clearing textBox2 also clears the starting folder that the save dialog reads from
            // it.
            this.textBox2.Text = "";
            this.label3.Visible = false;
            this.label10.Visible = false;
            // The progress message in the caption is replaced by the fixed program title.
            this.Text = "Windows and Office Genuine ISO Verifier v.11.12.34.23";
            this.label4.Text = "Ready";
            this.pictureBox4.Visible = false;
        }

        /// <summary>
        /// Works like Download but takes the address from the tenth line of textBox23 (index 9),
        /// saves to the current user's Desktop and reports through ProgressChanged1 and Completed1.
        /// The two sets of methods differ only in the path and the final message, so a change to
        /// one set usually belongs in the other.
        /// </summary>
        private void DownloadA()
        {
            try
            {
                string address = this.textBox23.Lines[9];

                disable();
                ProgressBar.Visible = true;
                ProgressBar.Value = 0;
                pictureBox4.Visible = true;
                label10.Visible = true;
                label10.Text = "           Downloading...";
                label3.Visible = true;
                label3.Text = "0%";
                this.Text = "Downloading, please wait...";
                label4.Text = "Downloading, please wait...";

                WebClient webClient = new WebClient();
                
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed1);
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged1);
                // The Desktop path expression is built again in the catch below and in Completed1.
                // All of these copies must stay identical, or the check and the delete will look
                // at a different file.
                webClient.DownloadFileAsync(new Uri(address), Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
            }

            catch (Exception)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show("Download is not possible!\r\nCheck your connection.", this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
                }
            }
        }
        /// <summary>
        /// Same as ProgressChanged, for the transfer started by DownloadA.
        /// </summary>
        private void ProgressChanged1(object sender, DownloadProgressChangedEventArgs e)
        {
            this.ProgressBar.Value = e.ProgressPercentage;
            this.label3.Text = e.ProgressPercentage.ToString() + "%";
        }
        /// <summary>
        /// Makes the same decision as Completed, using the Desktop copy. An error or a zero-length
        /// file means the file is deleted and the failure message shown; otherwise the Desktop
        /// success message appears.
        /// </summary>
        private void Completed1(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null || new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar").Length == 0L)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show("Download is not possible!\r\nCheck your connection.", this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
                }
            }
            else
            {
                if (new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar").Length > 0L)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                }
                MsgBox.Show("Download to Desktop is completed!", this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
            }
            // Both outcomes give the window back as it was before the download.
            this.ProgressBar.Visible = false;
            this.enable();
            this.textBox2.Text = "";
            this.label3.Visible = false;
            this.label10.Visible = false;
            this.Text = "Windows and Office Genuine ISO Verifier v.11.12.34.23";
            this.label4.Text = "Ready";
            this.pictureBox4.Visible = false;
        }

        /// <summary>
        /// Fetches the text at the eleventh line of textBox23 (index 10) into homepage.txt beside
        /// the executable. Completed11 loads that file into textBox13 and deletes it. The user sees
        /// no progress or error, since the progress handler is empty and every exception is caught.
        /// </summary>
        private void homepage()
        {
            try
            {
                string address = this.textBox23.Lines[10];

                string path = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage.txt";

                WebClient webClient = new WebClient();
                
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed11);
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged11);
                webClient.DownloadFileAsync(new Uri(address), Path.GetDirectoryName(Application.ExecutablePath) + "/homepage.txt");
                // The hidden and system flags are ORed into the file's current attributes, so any
                // attributes it already has are kept.
                File.SetAttributes(path, File.GetAttributes(path) | FileAttributes.Hidden);
                File.SetAttributes(path, File.GetAttributes(path) | FileAttributes.System);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The body is empty, so the homepage download shows no progress.
        /// </summary>
        private void ProgressChanged11(object sender, DownloadProgressChangedEventArgs e)
        {

        }
        /// <summary>
        /// Runs once the homepage.txt transfer ends, and the order of the three steps matters. A
        /// zero-length file is deleted first, so ucitajhomepage finds nothing and leaves textBox13
        /// alone. A non-empty file is loaded, and delhomepage then removes whatever is left.
        /// e.Error is not read; the steps act on whatever file the transfer left.
        /// </summary>
        private void Completed11(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                provemptyhomepage();
                ucitajhomepage();
                delhomepage();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads homepage.txt into textBox13 when the file exists. The attributes are set to Normal
        /// before the read and hidden and system are added back after it, so the file carries those
        /// two flags both before and after. ReadAllText detects the encoding from a byte order mark
        /// and otherwise reads UTF-8.
        /// </summary>
        private void ucitajhomepage()
        {
            try
            {
                string path1 = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage.txt";
                if (File.Exists(path1))
                {
                    File.SetAttributes(path1, FileAttributes.Normal);
                    this.textBox13.Text = File.ReadAllText(path1);
                    this.textBox13.Focus();
                    File.SetAttributes(path1, File.GetAttributes(path1) | FileAttributes.Hidden);
                    File.SetAttributes(path1, File.GetAttributes(path1) | FileAttributes.System);

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes homepage.txt if it is there. A missing file returns at once, and any failure,
        /// such as a file still in use, is ignored.
        /// </summary>
        private void delhomepage()
        {
            string path = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage.txt";

            try
            {
                if (!File.Exists(path))
                {
                    return;
                }
                else
                {
                    File.Delete(path);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes homepage.txt only when it exists and is zero bytes long, so the load step then
        /// finds no file. A file of one byte or more is left for ucitajhomepage.
        /// </summary>
        private void provemptyhomepage()
        {
            try
            {
                string path = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage.txt";
                if (!File.Exists(path))
                {
                    return;
                }
                else
                {
                    if (new FileInfo(path).Length == 0L)
                    {
                        File.Delete(path);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as homepage, but it uses the twelfth line of textBox23 (index 11) and writes
        /// homepage1.txt, which Completed12 loads into textBox15.
        /// </summary>
        private void homepage1()
        {
            try
            {
                string address = this.textBox23.Lines[11];

                string path = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage1.txt";
                
                WebClient webClient = new WebClient();
                
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed12);
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged12);
                webClient.DownloadFileAsync(new Uri(address), Path.GetDirectoryName(Application.ExecutablePath) + "/homepage1.txt");
                File.SetAttributes(path, File.GetAttributes(path) | FileAttributes.Hidden);
                File.SetAttributes(path, File.GetAttributes(path) | FileAttributes.System);
            }
            catch (Exception)
            {
            }
        }
        private void ProgressChanged12(object sender, DownloadProgressChangedEventArgs e)
        {

        }
        /// <summary>
        /// Runs the empty check, load and delete steps for homepage1.txt. It then copies textBox15
        /// into textBox13 when textBox13 is null, empty or only whitespace, so the second text
        /// stands in for the first. For example, if homepage.txt arrived empty, textBox13 was left
        /// blank and now takes the text of homepage1.txt. Which completion handler runs first
        /// depends on which transfer finishes first.
        /// </summary>
        private void Completed12(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                provemptyhomepage1();
                ucitajhomepage1();
                delhomepage1();
                if (string.IsNullOrWhiteSpace(this.textBox13.Text))
                {
                    this.textBox13.Text = this.textBox15.Text;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as ucitajhomepage, but it reads homepage1.txt into textBox15.
        /// </summary>
        private void ucitajhomepage1()
        {
            try
            {
                string path1 = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage1.txt";
                if (File.Exists(path1))
                {
                    File.SetAttributes(path1, FileAttributes.Normal);
                    this.textBox15.Text = File.ReadAllText(path1);
                    this.textBox15.Focus();
                    File.SetAttributes(path1, File.GetAttributes(path1) | FileAttributes.Hidden);
                    File.SetAttributes(path1, File.GetAttributes(path1) | FileAttributes.System);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as delhomepage, for homepage1.txt.
        /// </summary>
        private void delhomepage1()
        {
            string path = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage1.txt";

            try
            {
                if (!File.Exists(path))
                {
                    return;
                }
                else
                {
                    File.Delete(path);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as provemptyhomepage: homepage1.txt is deleted only when it is zero bytes long.
        /// </summary>
        private void provemptyhomepage1()
        {
            try
            {
                string path = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage1.txt";
                if (!File.Exists(path))
                {
                    return;
                }
                else
                {
                    if (new FileInfo(path).Length == 0L)
                    {
                        File.Delete(path);
                    }
                }
            }
            catch
            {
            }
        }
        

        /// <summary>
        /// Clears both boxes and starts both homepage transfers. Those calls only start
        /// asynchronous downloads, and their completion handlers are posted to this UI thread, so
        /// none can run before this method returns. At the check below, textBox13 still has no text
        /// and the fallback branch runs; a completion handler that arrives later can replace the
        /// fallback text.
        /// </summary>
        private void homepageall()
        {
            try
            {
                textBox13.Text = "";
                textBox15.Text = "";
                homepage();
                homepage1();
                if (string.IsNullOrWhiteSpace(this.textBox13.Text))
                {
                    sveostalo();
                    // The fallback is plain concatenation of label38's text, the second line of
                    // textBox21 and .com, with no separator added. Any separator must already be
                    // part of label38's text or of that line.
                    textBox13.Text = label38.Text + textBox21.Lines[1] + ".com";
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Rebuilds the homepage address and opens it in the browser. The loading caption shows
        /// only while homepageall runs, and it is reset before any download completes. When the
        /// address is checked, textBox13 therefore holds the fallback address built in homepageall.
        /// </summary>
        private void osvezi_Click(object sender, EventArgs e)
        {
            try
            {
                Text = "Loading, please wait...";
                homepageall();
                Text = "Windows and Office Genuine ISO Verifier v.11.12.34.23";
                
                string path = this.textBox13.Text.Trim();
                Uri homepageUri;
                // Only an absolute http or https address is opened. A relative path, a file URI or
                // text that does not parse is skipped with no message.
                if (Uri.TryCreate(path, UriKind.Absolute, out homepageUri) &&
                    (homepageUri.Scheme == Uri.UriSchemeHttp || homepageUri.Scheme == Uri.UriSchemeHttps))
                {
                    // AbsoluteUri passes Process.Start the normalised, escaped form of the address
                    // instead of the raw text from textBox13.
                    System.Diagnostics.ProcessStartInfo naitml = new ProcessStartInfo(homepageUri.AbsoluteUri);
                    System.Diagnostics.Process.Start(naitml);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens input files in one of two modes, chosen by which menu item is enabled. The two
        /// tests are separate ifs: if both items are enabled, both branches run in this order, and
        /// if neither is enabled, nothing is opened after delupdtefiles.
        /// </summary>
        private void openIso_Click(object sender, EventArgs e)
        {
            try
            {
                delupdtefiles();
                if (checkMultipleISOToolStripMenuItem.Enabled)
                {
                    opensingle();
                }
                if (checkSingleISOToolStripMenuItem.Enabled)
                {
                    openmultiple();
                    // After the list is filled, the group title, the remaining-items label and
                    // textBox35 all show listView1's item count; for example, three items give "
                    // Input Files  ( 3 ) ". The radio buttons choose only button4's caption, and
                    // if neither is checked, none of these are updated.
                    if (this.radioButton1.Checked)
                    {
                        this.groupBox3.Text = " Input Files  ( " + this.listView1.Items.Count.ToString() + " ) ";
                        label41.Text = "( " + this.listView1.Items.Count.ToString() + " ) remaining items";
                        this.button4.Text = "Verify (SHA-1)";
                        textBox35.Text = this.listView1.Items.Count.ToString();
                    }
                    if (this.radioButton2.Checked)
                    {
                        this.groupBox3.Text = " Input Files  ( " + this.listView1.Items.Count.ToString() + " ) ";
                        label41.Text = "( " + this.listView1.Items.Count.ToString() + " ) remaining items";
                        this.button4.Text = "Verify (SHA-256)";
                        textBox35.Text = this.listView1.Items.Count.ToString();
                    }
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Clears the single-file input and result after a Yes/No confirmation. The empty test
        /// looks only at FileTextBox. Clearing also disables verifyiso and its menu item, so a new
        /// path has to be supplied first.
        /// </summary>
        private void deleteiso_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(FileTextBox.Text))
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    MsgBox.Show("Text boxes are already empty!", this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
                }
                else
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    DialogResult dialogResult1 = MsgBox.Show("Do you want to delete content?", "Warning - Delete", MsgBox.Buttons.YesNo, MsgBox.Icon.Warning);
                    if (dialogResult1 == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.FileTextBox.Text = "";
                        this.textBox1.Text = "";
                        this.textBox4.Text = "";
                        this.txtSHA1HashData.Text = "";
                        this.lblTitle6.Text = "";
                        this.lblTitle5.Text = "";
                        this.pictureBox1.Visible = false;
                        this.pictureBox2.Visible = false;
                        this.pictureBox3.Visible = false;
                        this.label6.Visible = false;
                        this.label7.Visible = false;
                        this.verifyiso.Enabled = false;
                        verifyISOFileToolStripMenuItem.Enabled = false;
                        
                    }
                    else if (dialogResult1 == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }

                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// label4 is the status line: each hover handler writes a hint into it and each leave
        /// handler writes Ready back. All of them hide label15 and label16.
        /// </summary>
        private void SelectFileButton_MouseHover(object sender, EventArgs e)
        {
            this.label4.Visible = true;
            this.label4.Text = "Input file (full path)";
            this.SelectFileButton.BackColor = Color.LightBlue;
            this.SelectFileButton.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void SelectFileButton_MouseLeave(object sender, EventArgs e)
        {
            this.label4.Text = "Ready";
            this.SelectFileButton.BackColor = Color.Transparent;
            this.SelectFileButton.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void GenerateHashButton_MouseHover(object sender, EventArgs e)
        {
            // On hover the button shows the anim1 and podloga images, and the leave handler puts
            // anim and podloga1 back. Renaming one of these resources means changing both
            // handlers.
            this.GenerateHashButton.Image = Resources.anim1;
            this.GenerateHashButton.BackgroundImage = Resources.podloga;

            this.label4.Visible = true;
            this.label4.Text = "Verify";
            this.GenerateHashButton.BackColor = Color.LightBlue;
            this.GenerateHashButton.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void GenerateHashButton_MouseLeave(object sender, EventArgs e)
        {
            this.GenerateHashButton.Image = Resources.anim;
            this.GenerateHashButton.BackgroundImage = Resources.podloga1;

            this.label4.Text = "Ready";
            this.GenerateHashButton.BackColor = Color.FromArgb(38, 45, 73);
            this.GenerateHashButton.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }

        /// <summary>
        /// The hash label follows the radio buttons at the time of the hover; with radioButton2
        /// checked, for example, label4 shows SHA-256: followed by the box text. If neither button
        /// is checked, label4 keeps its earlier text.
        /// </summary>
        private void txtSHA1HashData_MouseHover(object sender, EventArgs e)
        {
            label4.Visible = true;
            if (radioButton1.Checked)
            {
                this.label4.Text = "SHA-1: " + txtSHA1HashData.Text;
            }
            if (radioButton2.Checked)
            {
                this.label4.Text = "SHA-256: " + txtSHA1HashData.Text;
            }
            label15.Visible = false;
            label16.Visible = false;
        }

        private void txtSHA1HashData_MouseLeave(object sender, EventArgs e)
        {
            
            label4.Text = "Ready";
            label15.Visible = false;
            label16.Visible = false;
        }

        /// <summary>
        /// The hint and image follow btnClear's current caption, which verifyiso_Click sets to Exit
        /// and button1_Click sets to Delete. Any other caption leaves the button unchanged on
        /// hover.
        /// </summary>
        private void btnClear_MouseHover(object sender, EventArgs e)
        {
            if (btnClear.Text == "Exit")
            {
                label4.Visible = true;
                label4.Text = "Exit";
                btnClear.BackColor = Color.LightBlue;
                btnClear.ForeColor = Color.Black;
                label15.Visible = false;
                label16.Visible = false;
                btnClear.Image = Resources.exit;
            }
            if (btnClear.Text == "Delete")
            {
                label4.Visible = true;
                label4.Text = "Delete content";
                btnClear.BackColor = Color.LightBlue;
                btnClear.ForeColor = Color.Black;
                label15.Visible = false;
                label16.Visible = false;
                btnClear.Image = Resources.del;
            }
        }

        private void btnClear_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            btnClear.BackColor = Color.Transparent;
            btnClear.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void textBox1_MouseHover(object sender, EventArgs e)
        {
            this.label4.Visible = true;
            this.label4.Text = "Result of verification";
            label15.Visible = false;
            label16.Visible = false;
        }
        /// <summary>
        /// Leaving the result box also sets SelectFileButton's colours back to their normal state.
        /// </summary>
        private void textBox1_MouseLeave(object sender, EventArgs e)
        {
            this.label4.Text = "Ready";
            this.SelectFileButton.BackColor = Color.Transparent;
            this.SelectFileButton.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }



        /// <summary>
        /// Both dialogs are shown modally, so the main form takes no input until they close.
        /// </summary>
        private void aboutAutorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowsGenuine_ISOVerifier.About about = new WindowsGenuine_ISOVerifier.About();
            about.ShowDialog();
        }


        private void infoUputstvoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowsGenuine_ISOVerifier.Information informacije = new WindowsGenuine_ISOVerifier.Information();
            informacije.ShowDialog();
        }

        /// <summary>
        /// Formats the stopwatch time on each tick. Minutes and Seconds are parts of the TimeSpan,
        /// not totals, so at 1 hour 2 minutes 5 seconds mylabel shows 02:05 and the hour is not
        /// shown. label17 and label18 hold the same two-digit parts, which secunde turns back into
        /// seconds.
        /// </summary>
        private void mytimer_Tick(object sender, EventArgs e)
        {
            mylabel.Text = stopWatch.Elapsed.Minutes.ToString("00") + ":" + stopWatch.Elapsed.Seconds.ToString("00") + "  | ";
            label18.Text = stopWatch.Elapsed.Seconds.ToString("00");
            label17.Text = stopWatch.Elapsed.Minutes.ToString("00");
        }

        /// <summary>
        /// Aborts a run. CancelAsync only sets the workers' CancellationPending flag, so each
        /// worker stops when its own work code checks that flag. It has no effect on an idle
        /// worker, but it throws InvalidOperationException on a worker whose
        /// WorkerSupportsCancellation is false. The remaining lines undo the changes
        /// verifyiso_Click made and stop mytimer and timers 2, 4 and 5. The stopwatch keeps
        /// running, but its time is no longer displayed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.BackgroundWorker.CancelAsync();
            this.backgroundWorker2.CancelAsync();
            textBox6.Visible = false;
            textBox6.BackColor = Color.FromArgb(38, 45, 73);
            this.mylabel.Visible = false;
            label11.Visible = false;
            label10.Visible = false;
            this.label3.Visible = false;
            this.ProgressBar.Visible = false;
            this.panel2.Visible = false;
            panel3.Visible = false;
            this.panel5.Visible = false;
            this.panel6.Visible = false;
            
            btnClear.Visible = true;
            button1.Visible = false;
            button2.Visible = true;
            // Turning ControlBox back on restores the window's close button.
            this.ControlBox = true;
            this.label4.Text = "Ready";
            pictureBox3.Visible = false;
            this.GenerateHashButton.Enabled = true;
            this.GenerateHashButton1.Enabled = true;
            this.verifyiso.Enabled = true;
            verifyISOFileToolStripMenuItem.Enabled = true;
            this.SelectFileButton.Enabled = true;
            this.fajlToolStripMenuItem.Enabled = true;
            
            helpPomocToolStripMenuItem.Enabled = true;
            newVersionToolStripMenuItem.Enabled = true;
            // btnClear's caption goes back to Delete, the caption btnClear_MouseHover uses to show
            // the delete hint.
            btnClear.Text = "Delete";
            windowToolStripMenuItem.Enabled = true;

            btnClear.Image = Resources.del;

            button6.Enabled = true;

            openIso.Enabled = true;
            deleteiso.Enabled = true;
            izlaz.Enabled = true;
            label26.Visible = false;
            label25.Visible = false;
            label24.Visible = false;
            label23.Visible = false;
            label13.Visible = false;

            radioButton1.Enabled = true;
            radioButton2.Enabled = true;

            this.textBox4.Focus();
            this.textBox4.Select(0, 0);
            mytimer.Stop();

            timer2.Stop();
            timer4.Stop();
            timer5.Stop();
        }

        private void button1_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            label4.Visible = true;
            label4.Text = "Abort verification";
            this.button1.BackColor = Color.LightBlue;
            this.button1.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            this.button1.BackColor = Color.Transparent;
            this.button1.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void button2_MouseHover(object sender, EventArgs e)
        {
            this.label4.Visible = true;
            this.label4.Text = "Check SHA-1 for Windows and Office";
            this.button2.BackColor = Color.LightBlue;
            this.button2.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
            this.label4.Text = "Ready";
            this.button2.BackColor = Color.Transparent;
            this.button2.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }

        /// <summary>
        /// Writes the current local date and time in the culture's default format. The saved report
        /// copies this text.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            label12.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Gives the new-version menu item a random colour on each tick. Random.Next excludes its
        /// upper bound, so each value is between 0 and 254. Color.FromArgb(a, r, g, b) takes alpha
        /// first, so the value named red sets transparency and green, blue and alfa set the red,
        /// green and blue channels.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            Random random = new Random();
            int red = random.Next(0, 255);
            int green = random.Next(0, 255);
            int blue = random.Next(0, 255);
            int alfa = random.Next(0, 255);
            this.newVersionToolStripMenuItem.ForeColor = Color.FromArgb(red, green, blue, alfa);

        }

        /// <summary>
        /// Calls total, total1 and total2 in that order on every tick of timer4, which
        /// verifyiso_Click starts and button1_Click stops.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            total();
            total1();
            total2();
        }

        /// <summary>
        /// Turns the minute and second texts that mytimer_Tick writes into label17 and label18 into
        /// a total number of seconds in label19. Both texts must parse as integers, or nothing
        /// changes. The minute text must exactly match a two-digit value from 00 to 10, and each
        /// minute adds 60; for example, 03 and 25 give 180 + 25 = 205. A minute text of 11 or more
        /// matches no branch, and label19 keeps its previous text.
        /// </summary>
        private void secunde()
        {
            try
            {
                int min, sec;
                if(int.TryParse(label17.Text,out min) && int.TryParse(label18.Text,out sec))
                {
                    if (label17.Text == "00")
                    {
                        label19.Text = sec.ToString();
                    }
                    if (label17.Text == "01")
                    {
                        label19.Text = (60 + sec).ToString();
                    }
                    if (label17.Text == "02")
                    {
                        label19.Text = (120 + sec).ToString();
                    }
                    if (label17.Text == "03")
                    {
                        label19.Text = (180 + sec).ToString();
                    }
                    if (label17.Text == "04")
                    {
                        label19.Text = (240 + sec).ToString();
                    }
                    if (label17.Text == "05")
                    {
                        label19.Text = (300 + sec).ToString();
                    }
                    if (label17.Text == "06")
                    {
                        label19.Text = (360 + sec).ToString();
                    }
                    if (label17.Text == "07")
                    {
                        label19.Text = (420 + sec).ToString();
                    }
                    if (label17.Text == "08")
                    {
                        label19.Text = (480 + sec).ToString();
                    }
                    if (label17.Text == "09")
                    {
                        label19.Text = (540 + sec).ToString();
                    }
                    if (label17.Text == "10")
                    {
                        label19.Text = (600 + sec).ToString();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
