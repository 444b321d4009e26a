/*
 * Finishes each background hashing run and then either starts the next queued file or restores the
 * idle form, and also handles the clipboard, delete, clear and open actions for the input list
 * (listView1) and the results list (listView2). The completion handler turns the worker's byte
 * array into hex text, runs a fixed chain of Hash_ and dodatak_ steps with scripted progress,
 * removes the finished row and clicks button4 again while rows remain. listView1 works as a queue
 * whose first row is the file in progress. The result counters in label39 and label40 are set by
 * ClearAllItemsToolStripMenuItem_Click, read in the final summary, and decide which copy items
 * ContextMenuStrip2_Opening enables. Most menu handlers swallow every exception, so a failed
 * clipboard call simply does nothing.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Text;
using System.Diagnostics;
using WindowsGenuine_ISOVerifier.Properties;
using System.Resources;
using Md5Creator;
using xDialog;
using System.Drawing.Text;
using System.Net.NetworkInformation;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Raised when the hashing BackgroundWorker ends; in WinForms this arrives on the UI
        /// thread, so it updates controls directly. It is one link in a loop: on success it removes
        /// the first listView1 row and, if rows remain, clicks button4 to hash the next file.
        /// </summary>
        private void BackgroundWorker4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Records the toolStripProgressBar2 value as text in textBox34 before any branch, so
            // the value is kept even after a cancelled or failed run.
            textBox34.Text = toolStripProgressBar2.Value.ToString();

            // Stops timer9 for every outcome (cancelled, failed or successful).
            timer9.Enabled = false;
            // A cancelled run changes nothing more here, and Result is never read, because
            // RunWorkerCompletedEventArgs.Result throws when the run was cancelled or failed.
            if (e.Cancelled == true)
            {
            }
            // A failed run, such as on a file removed after it was listed, has no Result either.
            // The controls come back as after an abort, the item stays in the list, and the
            // error is shown.
            else if (e.Error != null)
            {
                Button3_Click_1(sender, e);
                // Every MsgBox.Show in this file is preceded by this call, which takes the form
                // and runs right before the box opens.
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show(e.Error.Message, this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Warning);
            }
            else
            {

                // Builds the uppercase hex text of the digest, two characters per byte: bytes
                // 0x0A, 0xFF give "0AFF"; a 20-byte digest gives 40 characters and a 32-byte one
                // gives 64.
                StringBuilder stringBuilder = new StringBuilder();
                label3.Visible = false;
                // e.Result must be a byte array; any other type makes this cast throw.
                foreach (byte singleByte in (byte[])e.Result)
                {
                    stringBuilder.AppendFormat("{0:X2}", singleByte);
                }

                txtSHA1HashData.Text = stringBuilder.ToString();


                // Both paths set label3 to "100" and the bar to 100 before the step chain below
                // sets the bar back to 1.
                if (ProgressBar.Value == 99)
                {
                    label3.Text = "100";
                }
                ProgressBar.Value = 100;
                label3.Text = "100";
                // button1 and btnClear stay disabled while the step chain runs. When the queue
                // empties they are set again further down, where btnClear is re-enabled and
                // button1 is hidden.
                button1.Enabled = false;
                btnClear.Enabled = false;


                // The Hash_ steps run one after another on the UI thread in this fixed order; the
                // progress values between them are written in code and are not measured. Steps are
                // spaced about 2 points apart, so after Hash_10a the bar reads 20.
                Hashonline();
                Hash_1();
                // ProgressBar.Value must stay within the bar's Minimum and Maximum. Every value
                // written here lies between 1 and 100.
                ProgressBar.Value = 1;
                label3.Text = "1%";
                Hash_1a();
                ProgressBar.Value = 2;
                label3.Text = "2%";
                Hash_2();
                Hash_2a();
                ProgressBar.Value = 4;
                label3.Text = "4%";
                Hash_3();
                ProgressBar.Value = 6;
                label3.Text = "6%";
                Hash_4();
                ProgressBar.Value = 8;
                label3.Text = "8%";
                Hash_5();
                Hash_5a();
                ProgressBar.Value = 10;
                label3.Text = "10%";
                Hash_6();
                ProgressBar.Value = 12;
                label3.Text = "12%";
                Hash_7();
                ProgressBar.Value = 14;
                label3.Text = "14%";
                Hash_8();
                Hash_8a();
                ProgressBar.Value = 16;
                label3.Text = "16%";
                Hash_9();
                ProgressBar.Value = 18;
                label3.Text = "18%";
                Hash_10();
                Hash_10a();
                ProgressBar.Value = 20;
                label3.Text = "20%";
                Hash_11();
                ProgressBar.Value = 22;
                label3.Text = "22%";
                Hash_12();
                ProgressBar.Value = 24;
                label3.Text = "24%";
                Hash_13();
                ProgressBar.Value = 26;
                label3.Text = "26%";
                Hash_14();
                ProgressBar.Value = 27;
                label3.Text = "27%";
                Hash14a();
                Hash_14a();
                ProgressBar.Value = 28;
                label3.Text = "28%";
                Hash_15();
                ProgressBar.Value = 30;
                label3.Text = "30%";
                Hash_16();
                ProgressBar.Value = 32;
                label3.Text = "32%";
                Hash_17();
                ProgressBar.Value = 34;
                label3.Text = "34%";
                Hash_18();
                Hash_18a();
                ProgressBar.Value = 36;
                label3.Text = "36%";
                Hash_19();
                ProgressBar.Value = 38;
                label3.Text = "38%";
                Hash_20();
                Hash_20a();
                ProgressBar.Value = 40;
                label3.Text = "40%";
                Hash_21();
                ProgressBar.Value = 42;
                label3.Text = "42%";
                Hash_22();
                Hash_22a();
                ProgressBar.Value = 44;
                label3.Text = "44%";
                Hash_23();
                ProgressBar.Value = 46;
                label3.Text = "46%";
                Hash_24();
                ProgressBar.Value = 48;
                label3.Text = "48%";
                Hash_25();
                Hash_25a();
                ProgressBar.Value = 50;
                label3.Text = "50%";
                Hash_26();
                ProgressBar.Value = 52;
                label3.Text = "52%";
                Hash_27();
                ProgressBar.Value = 54;
                label3.Text = "54%";
                Hash_28();
                Hash_28a();
                ProgressBar.Value = 56;
                label3.Text = "56%";
                Hash_29();
                ProgressBar.Value = 58;
                label3.Text = "58%";
                Hash_30();
                Hash_30a();
                ProgressBar.Value = 60;
                label3.Text = "60%";
                Hash_31();
                ProgressBar.Value = 62;
                label3.Text = "62%";
                Hash_32();
                ProgressBar.Value = 64;
                label3.Text = "64%";
                Hash_33();
                Hash_33a();
                ProgressBar.Value = 66;
                label3.Text = "66%";
                Hash_34();
                ProgressBar.Value = 68;
                label3.Text = "68%";
                Hash_35();
                ProgressBar.Value = 70;
                label3.Text = "70%";
                Hash_35a();
                ProgressBar.Value = 71;
                label3.Text = "71%";
                Hash_36();
                ProgressBar.Value = 72;
                label3.Text = "72%";
                Hash_37();
                ProgressBar.Value = 74;
                label3.Text = "74%";
                Hash_38();
                Hash_38a();
                ProgressBar.Value = 76;
                label3.Text = "76%";
                Hash_39();
                ProgressBar.Value = 78;
                label3.Text = "78%";
                Hash_40();
                Hash_40a();
                ProgressBar.Value = 80;
                label3.Text = "80%";
                Hash_41();
                ProgressBar.Value = 82;
                label3.Text = "82%";
                Hash_42();
                Hash_42a();
                ProgressBar.Value = 84;
                label3.Text = "84%";
                Hash_43();
                ProgressBar.Value = 86;
                label3.Text = "86%";
                Hash_44();
                ProgressBar.Value = 88;
                label3.Text = "88%";
                Hash_45();
                ProgressBar.Value = 90;
                label3.Text = "90%";
                Hash_45a();
                ProgressBar.Value = 91;
                label3.Text = "91%";
                Hash_46();
                ProgressBar.Value = 92;
                label3.Text = "92%";
                Hash_47();
                ProgressBar.Value = 94;
                label3.Text = "94%";
                Hash_48();
                ProgressBar.Value = 95;
                label3.Text = "95%";
                Hash_48a();
                Hash_49();
                ProgressBar.Value = 96;
                label3.Text = "96%";
                Hash_50();
                Hash_50a();
                ProgressBar.Value = 97;
                label3.Text = "97%";
                Hash51();
                Hash_51();
                ProgressBar.Value = 98;
                label3.Text = "98%";
                Hash_52();
                Hash_52a();
                ProgressBar.Value = 99;
                label3.Text = "99%";
                Hash_53();
                Hash_53a();
                Hash_54();
                // The dodatak_ steps come after the last Hash_ step, before the bar is set to 100.
                dodatak_();
                dodatak_1();
                dodatak_2();
                dodatak_2a();
                dodatak_2b();
                // The bar reaches 100 only after every step has returned. If a step throws, the
                // code below is skipped, and the row is neither removed nor followed by the next
                // one.
                ProgressBar.Value = 100;
                label3.Text = "100%";
                SelectFileButton.Enabled = true;
                // The next two lines reset textBox1 to black regular text in size 10. The second
                // Font keeps the family and drops back to the regular style.
                textBox1.ForeColor = Color.Black;
                textBox1.Font = new Font(textBox1.Font, FontStyle.Regular);
                textBox1.Font = new Font(textBox1.Font.FontFamily, 10);
                // deletesve runs here after each file and once more when the queue ends, and
                // rezultat runs after button4 gets its image back.
                deletesve();
                this.button4.Image = global::WindowsGenuine_ISOVerifier.Properties.Resources.anim;
                rezultat();


                // The list may have been cleared while the file was hashed.
                if (listView1.Items.Count > 0)
                {
                    // Row 0 is the file that was just hashed. It is whitened and selected so that
                    // the loop below removes it.
                    listView1.Items[0].SubItems[0].BackColor = Color.White;
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                }

                // Removes every selected row. After a removal the next row moves down to index i,
                // so i is stepped back to check that index again: with rows A(selected), B, the
                // loop removes A at i=0 and then checks B at i=0.
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    var item = listView1.Items[i];
                    if (item.Selected)
                    {
                        item.Remove();
                        i--;
                    }
                }

                // The counts and the verify button's label follow whichever hash radio button is
                // checked. If neither is checked, none of these change.
                if (radioButton1.Checked)
                {
                    this.groupBox3.Text = " Input Files  ( " + listView1.Items.Count + " ) ";
                    this.label41.Text = "( " + listView1.Items.Count + " ) remaining items";
                    this.button4.Text = "Verify (SHA-1)";
                }
                if (radioButton2.Checked)
                {
                    this.groupBox3.Text = " Input Files  ( " + listView1.Items.Count + " ) ";
                    this.label41.Text = "( " + listView1.Items.Count + " ) remaining items";
                    this.button4.Text = "Verify (SHA-256)";
                }


                // If files remain, the new first row is selected and button4 is clicked again,
                // which starts the next run from inside this handler. button4 is enabled first
                // because PerformClick raises Click only on a control that can be selected.
                if (listView1.Items.Count > 0)
                {
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                    this.button4.Enabled = true;
                    this.button4.PerformClick();

                }
                // The queue is empty, so everything shown during the run is hidden, timers and the
                // stopwatch stop, menus come back and the summary is shown.
                if (listView1.Items.Count == 0)
                {
                    listView1.Cursor = Cursors.Default;
                    listView2.Cursor = Cursors.Default;
                    label3.Visible = false;
                    label25.Visible = false;
                    label23.Visible = false;
                    label24.Visible = false;
                    textBox6.Visible = false;
                    label11.Visible = false;
                    // Cursor.Current changes only the cursor in use now; it is set back to the
                    // default together with both lists' Cursor properties.
                    Cursor.Current = Cursors.Default;
                    ControlBox = true;
                    ProgressBar.Value = 100;
                    pictureBox8.Visible = false;

                    label41.Visible = false;
                    label44.Visible = false;
                    button7.Visible = true;
                    label3.Text = "100%";
                    ProgressBar.Visible = false;
                    mylabel.Visible = false;
                    // Puts the form title back to its fixed idle text.
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.12.34.23";
                    toolStripStatusLabel1.Visible = false;
                    toolStripStatusLabel2.Visible = false;
                    toolStripStatusLabel3.Visible = false;
                    toolStripStatusLabel4.Visible = false;
                    this.label4.Visible = true;
                    this.label4.Text = "Ready";
                    fajlToolStripMenuItem.Enabled = true;
                    openIso.Enabled = true;
                    izlaz.Enabled = true;
                    helpPomocToolStripMenuItem.Enabled = true;
                    aboutAutorToolStripMenuItem.Enabled = true;
                    infoUputstvoToolStripMenuItem.Enabled = true;
                    editToolStripMenuItem.Enabled = true;
                    windowToolStripMenuItem.Enabled = true;
                    osvezi.Enabled = true;
                    GenerateHashButton.Enabled = true;
                    GenerateHashButton1.Enabled = true;
                    SelectFileButton.Enabled = true;
                    btnClear.Enabled = true;
                    btnClear.Text = "Delete";
                    btnClear.Image = global::WindowsGenuine_ISOVerifier.Properties.Resources.del;
                    button1.Visible = false;
                    button2.Visible = true;
                    button4.Enabled = true;
                    checkSingleISOToolStripMenuItem.Enabled = true;
                    // Stopping stopWatch freezes the elapsed time, which label47 shows in the
                    // summary below.
                    stopWatch.Stop();
                    mytimer.Enabled = false;

                    label10.Visible = false;
                    mylabel.Visible = false;
                    timer11.Enabled = false;
                    timer6.Enabled = false;
                    button3.Visible = false;
                    button5.Visible = false;
                    // These file actions are turned off because there is no current file left to
                    // act on.
                    saveVerificationDataToolStripMenuItem.Enabled = false;
                    openFileLocationToolStripMenuItem2.Enabled = false;
                    renameToolStripMenuItem.Enabled = false;
                    verifyiso.Enabled = false;
                    verifyISOFileToolStripMenuItem.Enabled = false;
                    deleteiso.Enabled = false;
                    newVersionToolStripMenuItem.Enabled = false;
                    checkForTheLatestVersionToolStripMenuItem.Enabled = false;
                    textBox30.Clear();
                    textBox31.Clear();
                    // Both status-strip bars are hidden and set back to 0, and textBox34 goes back
                    // to "0", so the next batch starts from zero.
                    toolStripProgressBar2.Visible = false;
                    toolStripProgressBar2.Value = 0;
                    toolStripProgressBar1.Visible = false;
                    toolStripProgressBar1.Value = 0;
                    textBox34.Text = "0";
                    textBox35.Text = "";
                    timer9.Stop();
                    timer10.Stop();
                    timer12.Stop();
                    // ukupno runs before the text fields are cleared and before the summary dialog
                    // opens.
                    ukupno();
                    textBox2.Text = "";
                    label14.Text = "";
                    label21.Text = "";
                    label22.Text = "";
                    label23.Text = "";
                    listBox3.Items.Clear();
                    deletesve();
                    muzika();
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    // The summary takes the genuine count from label39, the not-found count from
                    // label40 and the time from label47, all as text. muzika runs before the
                    // dialog and muzika1 after it closes.
                    MsgBox.Show("Genuine: " + label39.Text + " items" + Environment.NewLine + "Hashes not found: " + label40.Text + " items" + Environment.NewLine + label47.Text + "min/sec |", "Verification complete!", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                    muzika1();

                }

            }

        }







        /// <summary>
        /// Copies the selected listView1 rows as labelled blocks. Columns 0, 1, 2, 3 and 5 are used
        /// and column 4 is skipped. With no selection the text is empty; Clipboard.SetText throws
        /// on an empty string and the catch leaves the clipboard as it was.
        /// </summary>
        private void CopySelectedValuesToClipboard()
        {

            try
            {
                var builder = new StringBuilder();
                foreach (ListViewItem item in listView1.SelectedItems)
                    builder.AppendLine("Path: " + item.SubItems[0].Text + Environment.NewLine + "File Name: " + item.SubItems[1].Text + Environment.NewLine + "Size: " + item.SubItems[2].Text + Environment.NewLine + "Extension: " + item.SubItems[3].Text + Environment.NewLine + "Created: " + item.SubItems[5].Text);
                Clipboard.SetText(builder.ToString());
            }
            catch
            {

            }
        }

        /// <summary>
        /// The helper already catches its own errors, so this outer try adds no further handling.
        /// </summary>
        private void CopySelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                this.CopySelectedValuesToClipboard();
            }

            catch
            {

            }

        }




        /// <summary>
        /// Removes the selected listView1 rows and refreshes the three places that show the row
        /// count.
        /// </summary>
        private void DeleteSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // BeginUpdate stops redrawing during the removals. EndUpdate is in finally so the
                // list draws again even if a removal throws.
                listView1.BeginUpdate();
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    listView1.Items.Remove(item);
                }
            }
            finally
            {
                // The counts are written in finally, so they match the list even after a failed
                // removal.
                listView1.EndUpdate();
                this.groupBox3.Text = " Input Files  ( " + listView1.Items.Count + " ) ";
                this.label41.Text = "( " + listView1.Items.Count + " ) remaining items";
                this.textBox35.Text = listView1.Items.Count.ToString();
            }

        }

        /// <summary>
        /// Selects listView1 rows one at a time and rewrites the clipboard after each, every time
        /// with all rows selected so far. With 3 rows the clipboard is set 3 times and ends with 3
        /// blocks. An empty list leaves the clipboard as it was.
        /// </summary>
        private void CopyAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // MultiSelect is turned on first so that selecting one row keeps the rows before
                // it selected.
                listView1.MultiSelect = true;
                foreach (ListViewItem item in listView1.Items)
                {
                    item.Selected = true;
                    var builder = new StringBuilder();
                    foreach (ListViewItem item2 in listView1.SelectedItems)
                        builder.AppendLine("File:" + Environment.NewLine + "Path: " + item2.SubItems[0].Text + Environment.NewLine + "File Name: " + item2.SubItems[1].Text + Environment.NewLine + "Size: " + item2.SubItems[2].Text + Environment.NewLine + "Extension: " + item2.SubItems[3].Text + Environment.NewLine + "Created: " + item2.SubItems[5].Text + Environment.NewLine + " ");


                    Clipboard.SetText(builder.ToString());
                }
                // Afterwards the list goes back to single selection and nothing is left selected.
                listView1.MultiSelect = false;
                listView1.SelectedIndices.Clear();
            }

            catch
            {

            }

        }

        /// <summary>
        /// Empties listView1 only after a Yes in the confirmation. The counts then read 0 and
        /// textBox35 becomes empty rather than "0".
        /// </summary>
        private void ClearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult dialogClearAll = MsgBox.Show("Do you want to delete content?", "Warning - Delete", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Warning);
                // A No returns at once, and any other answer also leaves the list as it was.
                if (dialogClearAll == DialogResult.Yes)
                {
                    listView1.Items.Clear();

                    this.groupBox3.Text = " Input Files  ( " + listView1.Items.Count + " ) ";
                    this.label41.Text = "( " + listView1.Items.Count + " ) remaining items";
                    this.textBox35.Text = "";
                }
                else if (dialogClearAll == DialogResult.No)
                {
                    return;
                }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Enables the six listView1 context actions when the list has rows and disables them when
        /// it is empty. The check runs each time the menu opens, so it undoes any earlier
        /// disabling.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (listView1.Items.Count == 0)
                {

                    copySelectedToolStripMenuItem.Enabled = false;
                    copyAllToolStripMenuItem.Enabled = false;
                    deleteSelectedToolStripMenuItem.Enabled = false;
                    clearAllToolStripMenuItem.Enabled = false;
                    openFileLocationToolStripMenuItem.Enabled = false;
                    openSelectedInNotepadToolStripMenuItem1.Enabled = false;
                }

                if (listView1.Items.Count > 0)
                {

                    copySelectedToolStripMenuItem.Enabled = true;
                    copyAllToolStripMenuItem.Enabled = true;
                    deleteSelectedToolStripMenuItem.Enabled = true;
                    clearAllToolStripMenuItem.Enabled = true;
                    openFileLocationToolStripMenuItem.Enabled = true;
                    openSelectedInNotepadToolStripMenuItem1.Enabled = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Passes column 0 of each selected listView1 row to Process.Start. No exception is caught
        /// here, so a path that cannot be opened raises out of the handler.
        /// </summary>
        private void OpenFileLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
            {
                if (!item.Selected)
                {
                    // Any unselected row disables this menu item; ContextMenuStrip1_Opening turns
                    // it on again the next time the menu opens with rows present.
                    openFileLocationToolStripMenuItem.Enabled = false;
                }
                if (item.Selected)
                {

                    string filePath = item.SubItems[0].Text;
                    Process.Start(filePath);

                }

            }
        }

        /// <summary>
        /// Copies the selected result rows as labelled blocks: hash from column 0, result from 1,
        /// path from 2, input name from 4, then size from 3.
        /// </summary>
        private void CopySelectedRowToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                var builder = new StringBuilder();
                foreach (ListViewItem item in listView2.SelectedItems)
                    builder.AppendLine("File:" + Environment.NewLine + "Hash: " + item.SubItems[0].Text + Environment.NewLine + "Result of verification: " + item.SubItems[1].Text + Environment.NewLine + "Path: " + item.SubItems[2].Text + Environment.NewLine + "Name of input file: " + item.SubItems[4].Text + Environment.NewLine + "Size: " + item.SubItems[3].Text + Environment.NewLine);
                // As with the other copy handlers, an empty selection makes SetText throw, and the
                // exception is swallowed.
                Clipboard.SetText(builder.ToString());
            }

            catch
            {

            }

        }

        /// <summary>
        /// Copies only column 0, the hash, of each selected result row, one per line.
        /// </summary>
        private void CopySelectedHashToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                var builder = new StringBuilder();
                foreach (ListViewItem item in listView2.SelectedItems)
                    builder.AppendLine(item.SubItems[0].Text);
                Clipboard.SetText(builder.ToString());
            }

            catch
            {

            }

        }

        /// <summary>
        /// Uses the same growing-selection method as CopyAllToolStripMenuItem_Click: each pass
        /// rewrites the clipboard, and the last pass holds column 0 of every row.
        /// </summary>
        private void CopyAllHashesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                listView2.MultiSelect = true;
                foreach (ListViewItem item in listView2.Items)
                {
                    item.Selected = true;
                    var builder = new StringBuilder();
                    foreach (ListViewItem item2 in listView2.SelectedItems)
                        builder.AppendLine(item2.SubItems[0].Text);
                    Clipboard.SetText(builder.ToString());
                }
                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();
            }

            catch
            {

            }

        }
        /// <summary>
        /// Copies only column 1, the verification result, of each selected row, one per line.
        /// </summary>
        private void CopySelectedResultToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                var builder = new StringBuilder();
                foreach (ListViewItem item in listView2.SelectedItems)
                    builder.AppendLine(item.SubItems[1].Text);
                Clipboard.SetText(builder.ToString());
            }

            catch
            {

            }

        }

        /// <summary>
        /// Same growing method as above, using column 1. The final clipboard lists every row's
        /// result in list order.
        /// </summary>
        private void CopyAllResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listView2.MultiSelect = true;
                foreach (ListViewItem item in listView2.Items)
                {
                    item.Selected = true;
                    var builder = new StringBuilder();
                    foreach (ListViewItem item2 in listView2.SelectedItems)
                        builder.AppendLine(item2.SubItems[1].Text);

                    Clipboard.SetText(builder.ToString());
                }
                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();
            }

            catch
            {

            }

        }
        /// <summary>
        /// Full labelled blocks for every result row, built the same way; each block ends with a
        /// line holding one space.
        /// </summary>
        private void CopyAllTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listView2.MultiSelect = true;
                foreach (ListViewItem item in listView2.Items)
                {
                    item.Selected = true;
                    var builder = new StringBuilder();
                    foreach (ListViewItem item2 in listView2.SelectedItems)
                        builder.AppendLine("File:" + Environment.NewLine + "Hash: " + item2.SubItems[0].Text + Environment.NewLine + "Result of verification: " + item2.SubItems[1].Text + Environment.NewLine + "Path: " + item2.SubItems[2].Text + Environment.NewLine + "Name of input file: " + item2.SubItems[4].Text + Environment.NewLine + "Size: " + item2.SubItems[3].Text + Environment.NewLine + " ");

                    Clipboard.SetText(builder.ToString());
                }
                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();
            }

            catch
            {

            }

        }

        /// <summary>
        /// Selects every listBox1 entry and copies their text one per line. An empty box shows an
        /// info message instead.
        /// </summary>
        private void CopyAllHashesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.listBox1.Items.Count == 0)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                }

                else if (this.listBox1.Items.Count > 0)
                {
                    this.listBox1.SelectedItems.Clear();//deselect all selected items

                    for (int index = 0; index < this.listBox1.Items.Count; index++)
                    {
                        // SetSelected is called for every index in turn, so SelectedItems then
                        // contains all entries in order.
                        this.listBox1.SetSelected(index, true);
                    }
                    StringBuilder sbuilder = new StringBuilder();//holds the copied contents

                    //Iterate through the selected items and store them in a StringBuilder
                    foreach (var itemChecked in this.listBox1.SelectedItems)
                    {
                        sbuilder.Append(itemChecked.ToString());
                        sbuilder.AppendLine(); //add new line to each item stored 
                    }
                    // Cuts the trailing newline: entries "A", "B" give "A\r\nB" on Windows. There
                    // is at least one entry here, so the cut never starts before index 0.
                    sbuilder.Remove(sbuilder.Length - Environment.NewLine.Length, Environment.NewLine.Length);//remove last newline

                    Clipboard.SetData(DataFormats.Text, sbuilder.ToString());//copy the selected and stored contents to Clipboard    
                }
            }
            catch (Exception ex)
            {
                // Unlike the listView handlers, errors here are shown to the user rather than
                // swallowed.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Selects every listView2 row whose result is not the not-found text and rewrites the
        /// clipboard after each one. Rows with that text are deselected. If no row qualifies, the
        /// clipboard stays as it was.
        /// </summary>
        private void kopi1a()
        {
            try
            {


                foreach (ListViewItem item in listView2.Items)
                {
                    // Each qualifying row rebuilds the text from all rows selected at that moment,
                    // so the final text comes from the last qualifying row's pass.
                    if (item.SubItems[1].Text != "Hash is not found in base!")
                    {
                        item.Selected = true;
                        var builder = new StringBuilder();
                        foreach (ListViewItem item2 in listView2.SelectedItems)
                            builder.AppendLine("File" + Environment.NewLine + "Hash: " + item2.SubItems[0].Text + Environment.NewLine + "Result of verification: " + item2.SubItems[1].Text + Environment.NewLine + "Path: " + item2.SubItems[2].Text + Environment.NewLine + "Name of input file: " + item2.SubItems[4].Text + Environment.NewLine + "Size: " + item2.SubItems[3].Text + Environment.NewLine + " ");
                        Clipboard.SetText(builder.ToString());
                    }
                    // The comparison is exact, so a result with any other wording counts as found
                    // and gets copied.
                    if (item.SubItems[1].Text == "Hash is not found in base!")
                    {
                        item.Selected = false;
                    }



                }
            }

            catch
            {

            }

        }

        /// <summary>
        /// The mirror of kopi1a: rows carrying the not-found text are selected and copied, and all
        /// others are deselected.
        /// </summary>
        private void kopi1b()
        {
            try
            {


                foreach (ListViewItem item in listView2.Items)
                {
                    if (item.SubItems[1].Text != "Hash is not found in base!")
                    {
                        item.Selected = false;

                    }
                    if (item.SubItems[1].Text == "Hash is not found in base!")
                    {
                        item.Selected = true;
                        var builder = new StringBuilder();
                        foreach (ListViewItem item2 in listView2.SelectedItems)
                            builder.AppendLine("File" + Environment.NewLine + "Hash: " + item2.SubItems[0].Text + Environment.NewLine + "Result of verification: " + item2.SubItems[1].Text + Environment.NewLine + "Path: " + item2.SubItems[2].Text + Environment.NewLine + "Name of input file: " + item2.SubItems[4].Text + Environment.NewLine + "Size: " + item2.SubItems[3].Text + Environment.NewLine + " ");
                        Clipboard.SetText(builder.ToString());
                    }
                }
            }

            catch
            {

            }

        }
        /// <summary>
        /// Copies the full rows counted as found, via kopi1a. The empty check is made on listBox1,
        /// not on listView2.
        /// </summary>
        private void CopyAllContentToolStripMenuItem_Click(object sender, EventArgs e)
        {



            if (this.listBox1.Items.Count == 0)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
            }

            else if (this.listBox1.Items.Count > 0)
            {
                // MultiSelect is needed while kopi1a selects rows so that they add up. The
                // selection is cleared afterwards.
                listView2.MultiSelect = true;
                kopi1a();
                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();

            }

        }

        /// <summary>
        /// Same as the listBox1 copy above, applied to listBox2.
        /// </summary>
        private void CopyAllHashesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.listBox2.Items.Count == 0)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                }

                else if (this.listBox2.Items.Count > 0)
                {
                    this.listBox2.SelectedItems.Clear();//deselect all selected items

                    for (int index = 0; index < this.listBox2.Items.Count; index++)
                    {
                        this.listBox2.SetSelected(index, true);
                    }
                    StringBuilder sbuilder = new StringBuilder();//holds the copied contents

                    //Iterate through the selected items and store them in a StringBuilder
                    foreach (var itemChecked in this.listBox2.SelectedItems)
                    {
                        sbuilder.Append(itemChecked.ToString());
                        sbuilder.AppendLine(); //add new line to each item stored 
                    }
                    // The same trailing-newline cut as above, made safe by the non-empty check.
                    sbuilder.Remove(sbuilder.Length - Environment.NewLine.Length, Environment.NewLine.Length);//remove last newline

                    Clipboard.SetData(DataFormats.Text, sbuilder.ToString());//copy the selected and stored contents to Clipboard    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Copies the full rows that carry the not-found text, via kopi1b, only when listBox2 has
        /// entries.
        /// </summary>
        private void CopyAllContentToolStripMenuItem1_Click(object sender, EventArgs e)
        {



            if (this.listBox2.Items.Count == 0)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
            }

            else if (this.listBox2.Items.Count > 0)
            {
                listView2.MultiSelect = true;
                kopi1b();
                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();

            }

        }


        /// <summary>
        /// Opens column 2 (the path) of each selected result row through Process.Start. Unselected
        /// rows disable the item, as in the listView1 version.
        /// </summary>
        private void OpenFileLocationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView2.Items)
            {
                if (!item.Selected)
                {
                    openFileLocationToolStripMenuItem1.Enabled = false;
                }
                if (item.Selected)
                {

                    // Column 2 holds the path in listView2, while listView1 keeps its path in
                    // column 0.
                    string filePath = item.SubItems[2].Text;
                    Process.Start(filePath);

                }

            }
        }

        /// <summary>
        /// After a Yes, empties the results list together with both list boxes, the hash and file
        /// text boxes and both counters.
        /// </summary>
        private void ClearAllItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult dialogClearAll = MsgBox.Show("Do you want to delete content?", "Warning - Delete", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Warning);
                if (dialogClearAll == DialogResult.Yes)
                {
                    listView2.Items.Clear();
                    // Picks the heading for the checked hash type; the count shown is always 0
                    // right after clearing.
                    if (radioButton1.Checked)
                    {
                        this.groupBox4.Text = " Result of verification SHA-1  ( " + listView2.Items.Count + " ) ";
                        this.button4.Text = "Verify (SHA-1)";
                    }
                    if (radioButton2.Checked)
                    {
                        this.groupBox4.Text = " Result of verification SHA-256  ( " + listView2.Items.Count + " ) ";
                        this.button4.Text = "Verify (SHA-256)";
                    }
                    // Counters go back to "0", which makes ContextMenuStrip2_Opening disable the
                    // found and not-found copy items.
                    this.label39.Text = "0";
                    this.label40.Text = "0";
                    listBox1.Items.Clear();
                    listBox2.Items.Clear();
                    txtSHA1HashData.Text = "";
                    textBox1.Text = "";
                    FileTextBox.Text = "";
                    textBox4.Text = "";
                    textBox30.Clear();
                    textBox31.Clear();

                    ControlBox = true;
                }
                else if (dialogClearAll == DialogResult.No)
                {
                    return;
                }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Sets which listView2 context items can be used each time the menu opens. Several blocks
        /// can touch the same items, so the one that runs last decides.
        /// </summary>
        private void ContextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The SHA-256 retry item and its separator start hidden; trysha256 below may show
                // them, and the listView1 check after it hides them again.
                tryCheckUsingSHA256ToolStripMenuItem.Visible = false;
                toolStripSeparator13.Visible = false;
                if (listView2.Items.Count == 0)
                {
                    copySelectedRowToolStripMenuItem.Enabled = false;
                    copySelectedHashToolStripMenuItem.Enabled = false;
                    copyAllHashesToolStripMenuItem.Enabled = false;
                    copySelectedResultToolStripMenuItem.Enabled = false;
                    copyAllResultToolStripMenuItem.Enabled = false;
                    copyAllTableToolStripMenuItem.Enabled = false;
                    copyAllHashesToolStripMenuItem1.Enabled = false;
                    copyAllContentToolStripMenuItem.Enabled = false;
                    copyAllHashesToolStripMenuItem2.Enabled = false;
                    copyAllContentToolStripMenuItem1.Enabled = false;
                    openFileLocationToolStripMenuItem1.Enabled = false;
                    clearAllItemsToolStripMenuItem.Enabled = false;
                    openSelectedInNotepadToolStripMenuItem.Enabled = false;
                }

                // Renaming all rows needs more than one row: with 1 row it is disabled and with 2
                // it is enabled.
                if (listView2.Items.Count > 1)
                {
                    this.renameAllInputFileToOriginalFileNameToolStripMenuItem.Enabled = true;
                }

                if (listView2.Items.Count > 1 == false)
                {
                    this.renameAllInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                }

                // The disable here and the enable below use opposite conditions, so with rows
                // present the found copy items end enabled exactly when label39 is not "0". The
                // not-found items work the same way with label40.
                if (listView2.Items.Count > 0 && this.label39.Text == "0")
                {
                    copyAllHashesToolStripMenuItem1.Enabled = false;
                    copyAllContentToolStripMenuItem.Enabled = false;

                }

                if (listView2.Items.Count > 0 && this.label40.Text == "0")
                {

                    copyAllHashesToolStripMenuItem2.Enabled = false;
                    copyAllContentToolStripMenuItem1.Enabled = false;
                }

                // This block comes after the label checks, so it does not change the found and
                // not-found copy items they set.
                if (listView2.Items.Count > 0)
                {
                    copySelectedRowToolStripMenuItem.Enabled = true;
                    copySelectedHashToolStripMenuItem.Enabled = true;
                    copyAllHashesToolStripMenuItem.Enabled = true;
                    copySelectedResultToolStripMenuItem.Enabled = true;
                    copyAllResultToolStripMenuItem.Enabled = true;
                    copyAllTableToolStripMenuItem.Enabled = true;
                    openFileLocationToolStripMenuItem1.Enabled = true;
                    clearAllItemsToolStripMenuItem.Enabled = true;
                    openSelectedInNotepadToolStripMenuItem.Enabled = true;
                }

                if (listView2.Items.Count > 0 && this.label39.Text != "0")
                {
                    copyAllHashesToolStripMenuItem1.Enabled = true;
                    copyAllContentToolStripMenuItem.Enabled = true;
                }

                if (listView2.Items.Count > 0 && this.label40.Text != "0")
                {

                    copyAllHashesToolStripMenuItem2.Enabled = true;
                    copyAllContentToolStripMenuItem1.Enabled = true;
                }


                // trysha256 runs after the copy items are set, and the hide that follows wins
                // whenever listView1 still has rows.
                trysha256();
                if (listView1.Items.Count > 0)
                {
                    tryCheckUsingSHA256ToolStripMenuItem.Visible = false;
                    toolStripSeparator13.Visible = false;
                }

                // Renaming one file is disabled for a not-found result or when textBox9 equals
                // textBox18, and enabled otherwise. This check does not depend on the row count.
                if (textBox10.Text == "Hash is not found in base!")
                {
                    this.renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                }
                else if (textBox9.Text == textBox18.Text)
                {
                    this.renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                }
                else if (textBox9.Text != textBox18.Text)
                {
                    this.renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = true;
                }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Handles clicks on the input list. If the list is empty, writing to row 0 throws, and the
        /// catch ends the handler silently.
        /// </summary>
        private void ListView1_Click(object sender, EventArgs e)
        {
            try
            {
                delupdtefiles();
                // Row 0's first column is set from textBox26 on every click, after delupdtefiles
                // has run.
                listView1.Items[0].SubItems[0].Text = textBox26.Text;
                // pictureBox8 is hidden by the completion handler only when the queue is finished,
                // so while it shows a run is under way and the click is refused with a warning.
                if (pictureBox8.Visible == true)
                {
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    MsgBox.Show("Operations are in progress!" + Environment.NewLine + "Please wait...", "Warning!", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Warning);

                    if (listView1.Items.Count > 0)
                    {
                        listView1.Items[0].Selected = true;
                        listView1.Select();
                        // Row 0 has just been selected and is the lowest selected index, so
                        // SelectedItems[0] is row 0 itself. The click ends with row 0 deselected.
                        listView1.SelectedItems[0].Selected = false;
                        listView1.Items[0].SubItems[0].Text = textBox26.Text;
                    }
                }
            }
            catch
            {

            }
        }
    }
}
