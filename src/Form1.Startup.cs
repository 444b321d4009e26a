/*
 * Handles startup and housekeeping for the main form. Form1_Load shows a loading state and
 * enforces a single running instance through a named mutex. It then calls path(), which reads
 * three persisted marker values from the registry into label31, label32 and label33, and from
 * those either adds or removes Explorer context-menu entries for .exe, .iso and .img files. The
 * markers are the Check value under HKCR\*, the Detect value under HKLM SOFTWARE\Classes\Classes
 * and the Provjer value under HKCU SOFTWARE\Classes; the labels carry them between the reader
 * methods and path(). Other handlers cancel or start background workers, attach balloon tooltips,
 * reset the UI from a timer, guard closing, and copy verification results into hidden text boxes
 * that decide whether renaming is offered. Nearly every method swallows exceptions in an empty
 * catch, so a missing key, missing rights or an empty control leaves state as it was.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using xDialog;
using System.Drawing;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Security.Policy;
using System.Linq;
using System.Media;
using System.Net.Sockets;

namespace Md5Creator
{  
    public partial class Form1 : Form
    {
        

        private void SelectFileButton_Click(object sender, EventArgs e)
        {
            // The two menu items' Enabled flags pick the open path: opensingle runs when
            // checkMultipleISOToolStripMenuItem is enabled, and openmultiple runs when
            // checkSingleISOToolStripMenuItem is enabled. Any exception, including one from the
            // open methods, is swallowed and ends the handler.
            try
            {
                //Deleting folder Updte
                delupdtefiles();

                //Background worker cancelation
                if (backgroundWorker5.WorkerSupportsCancellation == true)
                {
                    // CancelAsync only sets CancellationPending, and the worker must observe it,
                    // so a worker may still be running while the new file is opened. The
                    // WorkerSupportsCancellation check avoids the InvalidOperationException that
                    // CancelAsync throws when cancellation is not supported.
                    backgroundWorker5.CancelAsync();
                }
                if (backgroundWorker6.WorkerSupportsCancellation == true)
                {
                    backgroundWorker6.CancelAsync();
                }

                //Opening the single input file
                if (checkMultipleISOToolStripMenuItem.Enabled == true)
                {
                    opensingle();
                }

                //Opening the multiple input files (multiVERIFICATION)
                if (checkSingleISOToolStripMenuItem.Enabled == true)
                {
                    openmultiple();
                    // timer10 is started only after openmultiple has filled listView1, so the
                    // counts written below reflect the newly opened list.
                    timer10.Start();
                    // Both radio branches write the same counts and differ only in button4's
                    // label. For example, with 3 items groupBox3 shows " Input Files  ( 3 ) " (two
                    // spaces, from joining two padded literals), label41 shows "( 3 ) remaining
                    // items" and textBox35 shows "3". If neither radio button is checked, none of
                    // these are updated.
                    if (radioButton1.Checked == true)
                    {
                        groupBox3.Text = " Input Files " + " ( " + listView1.Items.Count.ToString() + " ) ";
                        label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                        button4.Text = "Verify (SHA-1)";
                        textBox35.Text = listView1.Items.Count.ToString();
                    }
                    if (radioButton2.Checked == true)
                    {
                        groupBox3.Text = " Input Files " + " ( " + listView1.Items.Count.ToString() + " ) ";
                        label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                        button4.Text = "Verify (SHA-256)";
                        textBox35.Text = listView1.Items.Count.ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Each tooltip helper creates a new ToolTip instance and binds it to one control. Calling
        /// a helper again attaches another instance rather than reusing the first. Delays are in
        /// milliseconds: text stays up for 5000 ms, and this one appears after 200 ms instead of
        /// the 1000 ms used by most of the others.
        /// </summary>
        private void tooltipbut2()
        {
            //Open File button2
            ToolTip toolTip2 = new ToolTip();
            toolTip2.ToolTipTitle = "Check SHA hashes for Windows and Office";
            toolTip2.UseFading = true;
            toolTip2.UseAnimation = true;
            toolTip2.IsBalloon = true;
            toolTip2.ShowAlways = true;
            toolTip2.AutoPopDelay = 5000;
            toolTip2.InitialDelay = 200;
            toolTip2.ReshowDelay = 500;
            toolTip2.SetToolTip(this.button2, "Verification includes all edition, all languages:" + "\r\n" + "Windows OS, Windows Server and Office (MSDN, VLSC).");
        }

        /// <summary>
        /// Binds the hint to SelectFileButton.
        /// </summary>
        private void tooltipbut3()
        {
            //Open File button3
            ToolTip toolTip3 = new ToolTip();
            toolTip3.ToolTipTitle = "Input files";
            toolTip3.UseFading = true;
            toolTip3.UseAnimation = true;
            toolTip3.IsBalloon = true;
            toolTip3.ShowAlways = true;
            toolTip3.AutoPopDelay = 5000;
            toolTip3.InitialDelay = 1000;
            toolTip3.ReshowDelay = 500;
            toolTip3.SetToolTip(this.SelectFileButton, "Input files (full path)");
        }

        /// <summary>
        /// GenerateHashButton and GenerateHashButton1 (tooltipbut8) get identical text, because
        /// provjeradalijepokrenutprogram enables only one of them at a time.
        /// </summary>
        private void tooltipbut4()
        {
            //GenerateHashButton
            ToolTip toolTip4 = new ToolTip();
            toolTip4.ToolTipTitle = "Verify file";
            toolTip4.UseFading = true;
            toolTip4.UseAnimation = true;
            toolTip4.IsBalloon = true;
            toolTip4.ShowAlways = true;
            toolTip4.AutoPopDelay = 5000;
            toolTip4.InitialDelay = 1000;
            toolTip4.ReshowDelay = 500;
            toolTip4.SetToolTip(this.GenerateHashButton, "Verification includes all edition, all languages:" + "\r\n" + "Windows OS, Windows Server and Office (MSDN, VLSC...)."); 
        }

        private void tooltipbut8()
        {
            //GenerateHashButton1
            ToolTip toolTip8 = new ToolTip();
            toolTip8.ToolTipTitle = "Verify file";
            toolTip8.UseFading = true;
            toolTip8.UseAnimation = true;
            toolTip8.IsBalloon = true;
            toolTip8.ShowAlways = true;
            toolTip8.AutoPopDelay = 5000;
            toolTip8.InitialDelay = 1000;
            toolTip8.ReshowDelay = 500;
            toolTip8.SetToolTip(this.GenerateHashButton1, "Verification includes all edition, all languages:" + "\r\n" + "Windows OS, Windows Server and Office (MSDN, VLSC...).");
        }

        /// <summary>
        /// Binds its text to btnClear, whose click handler either clears the input fields or ends
        /// the process, depending on the button text.
        /// </summary>
        private void tooltipbut5()
        {
            //Delete button             
            ToolTip toolTip5 = new ToolTip();
            toolTip5.ToolTipTitle = "Delete content";
            toolTip5.UseFading = true;
            toolTip5.UseAnimation = true;
            toolTip5.IsBalloon = true;
            toolTip5.ShowAlways = true;
            toolTip5.AutoPopDelay = 5000;
            toolTip5.InitialDelay = 1000;
            toolTip5.ReshowDelay = 500;
            toolTip5.SetToolTip(this.btnClear, "Delete all content");
        }

        private void tooltipbut5a()
        {
            //Exit button             
            ToolTip toolTip5 = new ToolTip();
            toolTip5.ToolTipTitle = "Exit";
            toolTip5.UseFading = true;
            toolTip5.UseAnimation = true;
            toolTip5.IsBalloon = true;
            toolTip5.ShowAlways = true;
            toolTip5.AutoPopDelay = 5000;
            toolTip5.InitialDelay = 1000;
            toolTip5.ReshowDelay = 500;
            toolTip5.SetToolTip(this.btnClear, "Cancel");
        }

        /// <summary>
        /// Binds to button1.
        /// </summary>
        private void tooltipbut6()
        {
            //Abort Button             
            ToolTip toolTip6 = new ToolTip();
            toolTip6.ToolTipTitle = "Abort";
            toolTip6.UseFading = true;
            toolTip6.UseAnimation = true;
            toolTip6.IsBalloon = true;
            toolTip6.ShowAlways = true;
            toolTip6.AutoPopDelay = 5000;
            toolTip6.InitialDelay = 1000;
            toolTip6.ReshowDelay = 500;
            toolTip6.SetToolTip(this.button1, "Abort verification");
        }

        /// <summary>
        /// Binds to pictureBox6.
        /// </summary>
        private void tooltippicbox7()
        {
            //Author picture box             
            ToolTip toolTip7 = new ToolTip();
            toolTip7.ToolTipTitle = "Jane Example - Sampletown";
            toolTip7.UseFading = true;
            toolTip7.UseAnimation = true;
            toolTip7.IsBalloon = true;
            toolTip7.ShowAlways = true;
            toolTip7.AutoPopDelay = 5000;
            toolTip7.InitialDelay = 1000;
            toolTip7.ReshowDelay = 500;
            toolTip7.SetToolTip(this.pictureBox6, "Author of this program");
        }

        /// <summary>
        /// tooltippicbox9, 10 and 11 are identical except for the picture box they target.
        /// </summary>
        private void tooltippicbox9()
        {
            //pictureBox_Donate9
            ToolTip toolTip9 = new ToolTip();
            toolTip9.ToolTipTitle = "Thank you!";
            toolTip9.UseFading = true;
            toolTip9.UseAnimation = true;
            toolTip9.IsBalloon = true;
            toolTip9.ShowAlways = true;
            toolTip9.AutoPopDelay = 5000;
            toolTip9.InitialDelay = 1000;
            toolTip9.ReshowDelay = 500;
            toolTip9.SetToolTip(this.pictureBox9, "Thank you for your donation!");
        }

        private void tooltippicbox10()
        {
            //pictureBox_Donate10
            ToolTip toolTip10 = new ToolTip();
            toolTip10.ToolTipTitle = "Thank you!";
            toolTip10.UseFading = true;
            toolTip10.UseAnimation = true;
            toolTip10.IsBalloon = true;
            toolTip10.ShowAlways = true;
            toolTip10.AutoPopDelay = 5000;
            toolTip10.InitialDelay = 1000;
            toolTip10.ReshowDelay = 500;
            toolTip10.SetToolTip(this.pictureBox10, "Thank you for your donation!");
        }

        private void tooltippicbox11()
        {
            //pictureBox_Donate11
            ToolTip toolTip11 = new ToolTip();
            toolTip11.ToolTipTitle = "Thank you!";
            toolTip11.UseFading = true;
            toolTip11.UseAnimation = true;
            toolTip11.IsBalloon = true;
            toolTip11.ShowAlways = true;
            toolTip11.AutoPopDelay = 5000;
            toolTip11.InitialDelay = 1000;
            toolTip11.ReshowDelay = 500;
            toolTip11.SetToolTip(this.pictureBox11, "Thank you for your donation!");
        }

        /// <summary>
        /// Same text as tooltipbut4, bound to button4, which SelectFileButton_Click relabels for
        /// the SHA-1 or SHA-256 mode.
        /// </summary>
        private void tooltipbut4a()
        {
            //GenerateHashButton
            ToolTip toolTip4a = new ToolTip();
            toolTip4a.ToolTipTitle = "Verify file";
            toolTip4a.UseFading = true;
            toolTip4a.UseAnimation = true;
            toolTip4a.IsBalloon = true;
            toolTip4a.ShowAlways = true;
            toolTip4a.AutoPopDelay = 5000;
            toolTip4a.InitialDelay = 1000;
            toolTip4a.ReshowDelay = 500;
            toolTip4a.SetToolTip(this.button4, "Verification includes all edition, all languages:" + "\r\n" + "Windows OS, Windows Server and Office (MSDN, VLSC...).");
        }

        /// <summary>
        /// IsBalloon is not set here, unlike the other helpers, so this tooltip uses the default
        /// rectangular style.
        /// </summary>
        private void tooltiptext()
        {
            //Text Box with result
            ToolTip toolTiptext = new ToolTip();
            toolTiptext.ToolTipTitle = "Result of verification";
            toolTiptext.UseFading = true;
            toolTiptext.UseAnimation = true;
            toolTiptext.ShowAlways = true;
            toolTiptext.AutoPopDelay = 5000;
            toolTiptext.InitialDelay = 1000;
            toolTiptext.ReshowDelay = 500;
            toolTiptext.SetToolTip(this.textBox1, "Verification includes all edition, all languages:" + "\r\n" + "Windows OS, Windows Server and Office (MSDN, VLSC...).");
        }

        /// <summary>
        /// Registers a shell verb under HKCR\exefile\Shell, the ProgID key for executables, rather
        /// than under SystemFileAssociations like exe1. The default value is the menu text, and
        /// "icon" points at the executable in textBox12 with ", 0" (its first icon resource). There
        /// is no try/catch, so a registry failure such as missing administrator rights propagates
        /// to the caller. deleteexe1 removes this key tree.
        /// </summary>
        private void exe() //Context Menu ISO/EXE/ESD Verifier
        {
            //Enable - .exe files                                   
            RegistryKey key = Registry.ClassesRoot.CreateSubKey("exefile\\Shell\\Windows and Office Genuine ISO Verifier");

            key.SetValue("", "Windows and Office Genuine ISO Verifier");
            key.SetValue("icon", textBox12.Text + ", 0");
            key.Close();

            RegistryKey key2 = Registry.ClassesRoot.CreateSubKey("exefile\\Shell\\Windows and Office Genuine ISO Verifier\\command");
            // Explorer replaces %1 with the selected file's path when the verb is invoked.
            // textBox12 must already hold the bare executable path, which path() sets, or the
            // quoted command is wrong.
            key2.SetValue("", "\"" + textBox12.Text + "\" %1");
            key2.Close();
        }

        /// <summary>
        /// Writes the verb key "subtitle" under SystemFileAssociations\.exe\shell, which applies to
        /// every .exe regardless of its ProgID. The icon and command values are built from
        /// textBox12, so path() must have filled it first. deleteexe removes the same "subtitle"
        /// tree.
        /// </summary>
        private void exe1() //Context Menu .exe
        {
            try
            {
                //Enable - .exe files                   
                RegistryKey key = Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.exe\\shell\\subtitle");

                key.SetValue("", "Windows and Office Genuine ISO Verifier");
                key.SetValue("icon", textBox12.Text + ", 0");
                key.Close();

                RegistryKey key2 = Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.exe\\shell\\subtitle\\command");
                // Quoting the program path and %1 makes Explorer keep a path containing spaces whole.
                key2.SetValue("", "\"" + textBox12.Text + "\" \"%1\"");
                key2.Close();
            }
            catch{ }
        }

        /// <summary>
        /// Same layout as exe1 for .iso files; deleteiso1 removes it. Errors are swallowed, so on
        /// failure the entry may exist only partly, for example the verb without its command
        /// subkey.
        /// </summary>
        private void iso() //Context Menu .iso
        {
            try
            {
                //Enable - .iso files
                RegistryKey key = Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.iso\\shell\\subtitle");

                key.SetValue("", "Windows and Office Genuine ISO Verifier");
                key.SetValue("icon", textBox12.Text + ", 0");
                key.Close();

                RegistryKey key2 = Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.iso\\shell\\subtitle\\command");
                key2.SetValue("", "\"" + textBox12.Text + "\" \"%1\"");
                key2.Close();
            }
            catch { }
        }

        /// <summary>
        /// Same layout as exe1 for .img files; deleteesd1 removes it.
        /// </summary>
        private void esd() //Context Menu .img (ESD)
        {
            try
            {
                //Enable - .img files
                RegistryKey key = Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.img\\shell\\subtitle");

                key.SetValue("", "Windows and Office Genuine ISO Verifier");
                key.SetValue("icon", textBox12.Text + ", 0");
                key.Close();

                RegistryKey key2 = Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.img\\shell\\subtitle\\command");
                key2.SetValue("", "\"" + textBox12.Text + "\" \"%1\"");
                key2.Close();
            }
            catch{ }
        }

        /// <summary>
        /// Stores the "Check" marker as a named value directly on HKCR\*. enabledisable later reads
        /// it back into label31, where path() treats "Enabled" as on and "Disabled" (set by checkD)
        /// as off.
        /// </summary>
        private void checkE() //Check
        {
            try
            {   
                //Enable - All files                  
                RegistryKey key = Registry.ClassesRoot.CreateSubKey("*");
                key.SetValue("Check", "Enabled");
                key.Close();
            }
            catch { }
        }

        private void checkD() //Check
        {
            try
            {
                //Enable - All files                  
                RegistryKey key = Registry.ClassesRoot.CreateSubKey("*");
                key.SetValue("Check", "Disabled");
                key.Close();
            }
            catch { }
        }

        /// <summary>
        /// Removes the "Check" value. With throwOnMissingValue false, an absent value is not an
        /// error. If HKCR\* cannot be opened for writing, OpenSubKey returns null and the resulting
        /// NullReferenceException is swallowed.
        /// </summary>
        private void deletecheck() //Check
        {     
            try
            {
                String strKeyPath = "*";
                using (RegistryKey _winKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strKeyPath, true))
                {
                    _winKey.DeleteValue("Check", false);
                }
            }
            catch { }
        }

        /// <summary>
        /// The HKLM counterpart of deletecheck. Opening HKLM for writing normally needs elevation,
        /// and otherwise the failure is silently ignored.
        /// </summary>
        private void deleteverify() //Verification
        {
            try
            {
                String strKeyPath = @"SOFTWARE\Classes\Classes";
                using (RegistryKey _winKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true))
                {                    
                    _winKey.DeleteValue("Detect", false);
                }
            }
            catch { }
        }

        /// <summary>
        /// The HKCU counterpart, for the Provjer value, which does not need elevation.
        /// </summary>
        private void deleteprovjer() //Update
        {
            try
            {
                String strKeyPath = @"SOFTWARE\Classes";
                using (RegistryKey _winKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strKeyPath, true))
                {
                    _winKey.DeleteValue("Provjer", false);
                }
            }
            catch { }
        }

        /// <summary>
        /// verifyE and verifyD write "ON" or "OFF" as Detect; enabledisable1 copies that value into
        /// label32 for path().
        /// </summary>
        private void verifyE() //Verification
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Classes\Classes");
                key.SetValue("Detect", "ON");
                key.Close();
            }
            catch { }
        }

        private void verifyD() //Verification
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Classes\Classes");
                key.SetValue("Detect", "OFF");
                key.Close();
            }
            catch { }
        }

        /// <summary>
        /// provjerE and provjerD write "Uklj" or "Isklj" as Provjer under HKCU; path() compares
        /// label33 against exactly these two strings, so the spelling must stay in step.
        /// </summary>
        private void provjerE() //Update
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Classes");
                key.SetValue("Provjer", "Uklj");
                key.Close();
            }
            catch{ }
        }

        private void provjerD() //Update
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Classes");
                key.SetValue("Provjer", "Isklj");
                key.Close();
            }
            catch { }
        }

        /// <summary>
        /// When the key or the "Check" value is missing, GetValue returns null and ToString throws.
        /// The catch then leaves label31 with whatever text it had before, which path() then
        /// evaluates. enabledisable1 and enabledisable2 behave the same for label32 and label33.
        /// </summary>
        private void enabledisable()
        {
            try
            {
                using (RegistryKey _winKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("*"))
                {
                    label31.Text = _winKey.GetValue("Check").ToString();
                }
            }

            catch { }
        }

        private void enabledisable1()
        {
            try
            {
                using (RegistryKey _winKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\Classes"))
                {
                    label32.Text = _winKey.GetValue("Detect").ToString();
                }
            }

            catch { }
        }
        
        private void enabledisable2()
        {
            try
            {
                using (RegistryKey _winKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes"))
                {
                    label33.Text = _winKey.GetValue("Provjer").ToString();
                }
            }

            catch { }
        }

        /// <summary>
        /// Syncs the context-menu entries with the stored markers. textBox12 gets the bare
        /// executable path first because exe1, iso and esd build their values from it. The three
        /// branches are tested in order, and each uses OR. Any "off" marker wins: with label31
        /// "Enabled" and label32 "OFF", the first branch removes everything. The second branch
        /// needs no "off" marker but at least one "on" marker. The third runs when a label is
        /// empty. If a label holds any other text and nothing matches, nothing changes.
        /// </summary>
        private void path() //Adding path (original)
        {
            try
            {
                textBox12.Text = System.Windows.Forms.Application.ExecutablePath;

                enabledisable();
                enabledisable1();
                enabledisable2();

                if (label31.Text == "Disabled" || label32.Text == "OFF" || label33.Text == "Isklj")
                {
                    // Removes the verb keys and the marker values, then blanks the labels, so the
                    // next path() call lands in the empty-label branch unless a marker is written
                    // again.
                    deleteiso1();
                    deleteesd1();
                    deleteexe();
                    deletecheck();
                    deleteverify();
                    deleteprovjer();
                    obrisi();
                    obrisi1();
                    obrisi2();

                    label31.Text = "";
                    label32.Text = "";
                    label33.Text = "";

                    enabledToolStripMenuItem.Enabled = true;
                    disabledToolStripMenuItem.Enabled = false;
                    programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu - OFF";
                    programOnTheContextMenuToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
                    programOnTheContextMenuToolStripMenuItem.Image = WindowsGenuine_ISOVerifier.Properties.Resources.off;
                }

                else if (label31.Text == "Enabled" || label32.Text == "ON" || label33.Text == "Uklj")
                {                    
                    // Re-registers the .exe, .iso and .img verbs with the current executable path,
                    // so the entries follow the program if it is moved. The markers themselves are
                    // left as they are.
                    exe1();
                    iso();
                    esd();
                    enabledToolStripMenuItem.Enabled = false;
                    disabledToolStripMenuItem.Enabled = true;
                    programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu - ON";
                    programOnTheContextMenuToolStripMenuItem.ForeColor = System.Drawing.Color.Green;
                    programOnTheContextMenuToolStripMenuItem.Image = WindowsGenuine_ISOVerifier.Properties.Resources.on;

                    // Re-reads the markers so the labels match the registry after the writes
                    // above.
                    enabledisable();
                    enabledisable1();
                    enabledisable2();
                }

                else if (label31.Text == "" || label32.Text == "" || label33.Text == "")
                {
                    // Does the same clean-up as the "off" branch. Blank labels come from missing
                    // markers or from an earlier clean-up.
                    deleteiso1();
                    deleteesd1();
                    deleteexe();
                    deletecheck();
                    deleteverify();
                    deleteprovjer();
                    obrisi();
                    obrisi1();
                    obrisi2();

                    label31.Text = "";
                    label32.Text = "";
                    label33.Text = "";

                    enabledToolStripMenuItem.Enabled = true;
                    disabledToolStripMenuItem.Enabled = false;
                    programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu - OFF";
                    programOnTheContextMenuToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
                    programOnTheContextMenuToolStripMenuItem.Image = WindowsGenuine_ISOVerifier.Properties.Resources.off;
                }
            }
            catch { }
        }

        private void path1() //Adding path (context menu - command)
        {
            // Leaves textBox12 holding the path followed by an unquoted " %1", for example
            // C:\Tools\app.exe %1, instead of the bare path that exe1, iso and esd expect.
            textBox12.Text = System.Windows.Forms.Application.ExecutablePath + " %1";
        }

        /// <summary>
        /// DeleteSubKeyTree with throwOnMissingSubKey false removes the "subtitle" verb together
        /// with its command subkey and ignores an absent verb. If the shell key itself is missing,
        /// OpenSubKey returns null and the exception is swallowed.
        /// </summary>
        private void deleteexe() //.exe
        {
            try
            {
                String strKeyPath = @"SystemFileAssociations\.exe\shell";
                using (RegistryKey _winKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strKeyPath, true))
                {                   
                    _winKey.DeleteSubKeyTree("subtitle", false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Removes the ProgID verb written by exe(). path() calls only deleteexe, so this key tree
        /// is cleared only where deleteexe1 is called.
        /// </summary>
        private void deleteexe1() //.exe
        {            
            try
            {
                String strKeyPath = @"exefile\Shell";
                using (RegistryKey _winKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strKeyPath, true))
                {                   
                    _winKey.DeleteSubKeyTree("Windows and Office Genuine ISO Verifier", false);
                }
            }
            catch { }
        }

        private void deleteiso1() //.iso
        {
            try
            {
                String strKeyPath = @"SystemFileAssociations\.iso\shell";
                using (RegistryKey _winKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strKeyPath, true))
                {
                    _winKey.DeleteSubKeyTree("subtitle", false);
                }
            }
            catch { }
        }

        private void deleteesd1() //.img
        {
            try
            { 
                String strKeyPath = @"SystemFileAssociations\.img\shell";
                using (RegistryKey _winKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strKeyPath, true))
                {
                    _winKey.DeleteSubKeyTree("subtitle", false);
                }
            }
            catch { }
        }

        /// <summary>
        /// obrisi, obrisi1 and obrisi2 target the same names as the marker values, but as subkeys,
        /// so they remove only keys of those names. The values themselves are removed by
        /// deletecheck, deleteverify and deleteprovjer.
        /// </summary>
        private void obrisi() //Check All files
        {
            try
            {
                String strKeyPath = "*";
                using (RegistryKey _winKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strKeyPath, true))
                {
                    _winKey.DeleteSubKeyTree("Check", false);
                }
            }
            catch { }
        }

        private void obrisi1() //Verification
        {
            try
            {
                String strKeyPath2 = @"SOFTWARE\Classes\Classes";
                using (RegistryKey _winKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath2, true))
                {
                    _winKey.DeleteSubKeyTree("Detect", false);
                }
            }
            catch { }           
        }

        private void obrisi2() //Update
        {
            try
            {
                String strKeyPath4 = @"SOFTWARE\Classes";
                using (RegistryKey _winKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strKeyPath4, true))
                {
                    _winKey.DeleteSubKeyTree("Provjer", false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs on load to allow one instance: the named Mutex is requested with initial ownership,
        /// and the out flag is true only when this process created it. The mutex is kept in the
        /// form's mutex field so that the reference lasts as long as the form.
        /// </summary>
        private void provjeradalijepokrenutprogram() //One instance of the program
        {
            try
            {                
                bool instanceCountOne = false;
                mutex = new System.Threading.Mutex(true, "Windows and Office Genuine ISO Verifier v.11.12.34.23exe", out instanceCountOne);

                if (!instanceCountOne)
                {
                    // Application.Exit returns to the caller, so Form1_Load still runs its
                    // remaining steps, such as drajvsve and deletesve, before the message loop
                    // ends.
                    System.Windows.Forms.MessageBox.Show("The program is already running.", "Windows and Office Genuine ISO Verifier v.11.12.34.23exe", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Application.Exit();
                }

                if (instanceCountOne)
                {
                    //Form1
                    this.BackColor = Color.FromArgb(38, 45, 73);

                    //Textbox1 Visible
                    textBox1.Visible = true;
                    textBox11.Visible = false;                   

                    //Verify is off before information about verifyon/off is collected                            
                    path();
                    Upis1();                    

                    //Verify button ENABLE
                    if (FileTextBox.TextLength > 0)
                    {
                        izadji();
                    }

                    //Verify button DISABLE
                    if (textBox4.TextLength == 0)
                    {
                        saveVerificationDataToolStripMenuItem.Enabled = false;
                        this.textBox2.Focus();
                        this.textBox2.Select();
                    }

                    //Verify button ENABLE
                    if (textBox4.TextLength > 0)
                    {
                        this.textBox2.Focus();
                        this.textBox2.Select();
                        GenerateHashButton.Enabled = true;
                        verifyiso.Enabled = true;
                        GenerateHashButton1.Enabled = false;
                        verifyISOFileToolStripMenuItem.Enabled = false;
                    }
                  
                    //ToolTips
                    tooltipbut2();
                    tooltipbut3();
                    tooltipbut4();
                    tooltipbut8();
                    tooltipbut6();
                    tooltiptext();
                    tooltippicbox7();
                    tooltippicbox9();
                    tooltippicbox10();
                    tooltippicbox11();
                    tooltiptext1();
                    tooltiptext2();
                    tooltipbut4a();
                    label10tol();
                }
            }
            catch { }
        }

        /// <summary>
        /// Stays up longer than the button tooltips, at 10000 ms with a 500 ms initial delay.
        /// tooltiptext2 puts the same text on label35.
        /// </summary>
        private void tooltiptext1()
        {
            //Tooltip Key ISO Verifier
            ToolTip toolTiptext5 = new ToolTip();
            toolTiptext5.ToolTipTitle = "Important note";
            toolTiptext5.UseFading = true;
            toolTiptext5.UseAnimation = true;
            toolTiptext5.IsBalloon = true;
            toolTiptext5.ShowAlways = true;
            toolTiptext5.AutoPopDelay = 10000;
            toolTiptext5.InitialDelay = 500;
            toolTiptext5.ReshowDelay = 200;
            toolTiptext5.SetToolTip(this.label34, "Check Verify using SHA-256 to verify Windows 10 and Windows Server (updated January 2022)");
        }

        private void tooltiptext2()
        {
            //Tooltip SHA-1/SHA-256
            ToolTip toolTiptext6 = new ToolTip();
            toolTiptext6.ToolTipTitle = "Important note";
            toolTiptext6.UseFading = true;
            toolTiptext6.UseAnimation = true;
            toolTiptext6.IsBalloon = true;
            toolTiptext6.ShowAlways = true;
            toolTiptext6.AutoPopDelay = 10000;
            toolTiptext6.InitialDelay = 500;
            toolTiptext6.ReshowDelay = 200;
            toolTiptext6.SetToolTip(this.label35, "Check Verify using SHA-256 to verify Windows 10 and Windows Server (updated January 2022)");
        }

        /// <summary>
        /// Binds the progress hint to label10, which timer1_Tick hides once ProgressBar reaches
        /// 100.
        /// </summary>
        private void label10tol()
        {
            //Checksums calculating
            ToolTip toolTiptext7 = new ToolTip();
            toolTiptext7.ToolTipTitle = "Checksums calculating";
            toolTiptext7.UseFading = true;
            toolTiptext7.UseAnimation = true;
            toolTiptext7.IsBalloon = true;
            toolTiptext7.ShowAlways = true;
            toolTiptext7.AutoPopDelay = 10000;
            toolTiptext7.InitialDelay = 500;
            toolTiptext7.ReshowDelay = 200;
            toolTiptext7.SetToolTip(this.label10, "Please wait...Checksums calculating...");
        }

        /// <summary>
        /// Runs onlineall only when textBox7 and textBox16 are both empty, and swallows any
        /// exception it raises.
        /// </summary>
        private void onlajnsve() //Online ALL
        {
            try
            {
                if (textBox7.Text == "" && textBox16.Text == "")
                {
                    onlineall();
                }
            }
            catch { }
        }

        /// <summary>
        /// CancelAsync throws InvalidOperationException when WorkerSupportsCancellation is false;
        /// here the catch absorbs it instead of checking the flag first as ugasi1 does.
        /// </summary>
        public void ugasi()
        {
            try
            {
                backgroundWorker1.CancelAsync();
            }
            catch { }
        }

        /// <summary>
        /// RunWorkerAsync throws when backgroundWorker1 is already busy, so a second call during a
        /// run is silently ignored.
        /// </summary>
        public void upali()
        {
            try
            {
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        /// <summary>
        /// If backgroundWorker5 is busy its RunWorkerAsync throws, and the catch then skips
        /// starting backgroundWorker6 as well.
        /// </summary>
        public void upali1()
        {
            try
            {
                backgroundWorker5.RunWorkerAsync();
                backgroundWorker6.RunWorkerAsync();
            }
            catch { }
        }

        public void ugasi1()
        {
            try
            {
                if (backgroundWorker5.WorkerSupportsCancellation == true)
                {                    
                    backgroundWorker5.CancelAsync();
                }
                if (backgroundWorker6.WorkerSupportsCancellation == true)
                {
                    backgroundWorker6.CancelAsync();
                }
            }
            catch { }
        }

        /// <summary>
        /// Form1
        /// </summary>

        //Form1_Load
        private void Form1_Load(object sender, EventArgs e)
        {
            // Startup order matters. The loading text is shown first. The single-instance check
            // then also runs path() and the tooltips. Drives are detected and leftover temporary
            // data is deleted before timer7 starts. Finally this form is stored in the form1
            // field.
            try
            {
                //Loader
                progressBar1.Visible = true;
                progressBar1.Value = 90;
                this.Text = "The program is loading. Please wait ...";
                label4.Text = "The program is loading. Please wait ...";

                //One instance of the program
                provjeradalijepokrenutprogram();

                //Delete and detect all drives
                drajvsve();

                //Deleting journal
                deletesve();

                //Timer 7
                timer7.Start();

                //FORM1
                form1 = this;

                //Verification
                if (radioButton1.Checked == true)
                {
                    textBox28.Text = "sha-1";
                }
                if (radioButton2.Checked == true)
                {
                    textBox28.Text = "sha-256";
                }

                /* SCROLLING TEXT */
                panel1.Parent = textBox29;
                textBox29.Controls.Add(panel1);
                panel1.BackColor = Color.Transparent;
                panel1.Cursor = Cursors.Default;
                panel1.Dock = DockStyle.Left;
                /* /SCROLLING TEXT */
            }
            catch { }
        }

        //Timer1
        private void timer1_Tick(object sender, System.EventArgs e) //Timer for Progress bar
        {
            // secunde and SumAndDisplay run on every tick. Only when ProgressBar reaches 100 are
            // the stopwatch and timers stopped, including timer1 itself, and the progress labels
            // hidden.
            secunde();
            SumAndDisplay(); 

            if (ProgressBar.Value == 100)
            {
                stopWatch.Stop();
                mytimer.Enabled = false;
                timer2.Enabled = false;             
                timer2.Stop();
                timer1.Stop();
                label10.Visible = false;
                mylabel.Visible = false;
                label11.Visible = false;
            }

            //Progress bar 
            ProgressBar.Value = 0;
            ProgressBar.Visible = false;

            //Text in title Form1
            this.Text = "Windows and Office Genuine ISO Verifier v.11.12.34.23";

            //Card visible false
            textBox6.Visible = false;
            label3.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            panel6.Visible = false;

            label25.Visible = false;
            label23.Visible = false;
            label24.Visible = false;
        }

        //Delete button
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Killing the process ends it at once, so FormClosing and deletesve do not run and
                // temporary data is left in place.
                if (btnClear.Text == "Exit")
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                    btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.exit;
                }

                // An empty FileTextBox stops the handler before any confirmation, even when other
                // result boxes still hold text.
                if (String.IsNullOrEmpty(FileTextBox.Text) == true)
                {
                    // Each MsgBox.Show in this file is preceded by
                    // MsgBoxHelper.PrepToCenterMsgBoxOnForm(this); keep that pairing when adding
                    // dialogs.
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    MsgBox.Show("Text boxes are already empty!", this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
                    return;
                }

                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult dialogResult = MsgBox.Show("Do you want to delete content?", "Warning - Delete", MsgBox.Buttons.YesNo, MsgBox.Icon.Warning);
                if (dialogResult == DialogResult.Yes)
                {                   
                    // On Yes, the input, result and hash fields are cleared, and the result
                    // pictures and the verify commands are hidden or disabled until a new file is
                    // loaded.
                    FileTextBox.Text = "";
                    textBox1.Text = "";
                    textBox4.Text = "";
                    textBox29.Text = "";                   
                    txtSHA1HashData.Text = "";
                    lblTitle6.Text = "";
                    lblTitle5.Text = "";

                    pictureBox1.Visible = false;
                    pictureBox2.Visible = false;
                    pictureBox3.Visible = false;
                    label6.Visible = false;
                    label7.Visible = false;
                    verifyiso.Enabled = false;
                    verifyISOFileToolStripMenuItem.Enabled = false;
                }
                if (dialogResult == DialogResult.No)
                {                    
                    return;
                }
            }
            catch { }
        }

        //Protection exit without verification
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The prompt appears only when temp differs from both textBox4 and
                // txtSHA1HashData. If it equals either one, the form closes without asking and
                // without calling deletesve.
                if (temp != textBox4.Text && temp != txtSHA1HashData.Text)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    var result = MsgBox.Show("Do you want to exit?", "Exit", MsgBox.Buttons.YesNo, MsgBox.Icon.Question);
                    // Only Yes and No are offered, so the else branch runs on No. There it still
                    // deletes the temporary data before cancelling the close, and the form stays
                    // open without those files.
                    if (result == DialogResult.Yes)
                    {
                        deletesve();
                    }
                    else if (result == DialogResult.No || txtSHA1HashData.Text == "" || textBox1.Text == "")
                    {
                        deletesve();
                        e.Cancel = true;
                    }
                }                                
            }

            catch { }
        }

        /// <summary>
        /// Runs the five deletion helpers in order. An exception escaping one of them skips those
        /// after it, because the single catch wraps them all.
        /// </summary>
        private void deletesve() //Delete all content before closing app
        {
            try
            {
                delupdtponline();       //Deleting folder Update Online
                delupdtponlineA();      //Deleting folder Update OnlineA
                delhomepage();          //Deleting (ISOVerifier.hp.tmp)
                delhomepage1();         //Deleting (Info_WSearch)
                delupdtefiles();        //Deleting folder Updte
            }
            
            catch { }
        }

        private void izlaz_Click(object sender, EventArgs e) //EXIT
        {
            try
            {
                // Close raises FormClosing, so after this clean-up the exit prompt may still
                // appear and cancel the close.
                deletesve();
                Close();
            }            
            catch { }
        }

        /// <summary>
        /// Renaming input files
        /// </summary>

        private void rename()
        {
            // Copies the current result into working text boxes and decides whether renaming is
            // offered. textBox8 holds the input path, textBox17 its folder, textBox9 the textBox4
            // text, and textBox19, textBox18 and textBox10 the textBox1 text.
            try
            {
                //Original path of the input file, edition/language and version of file in Textox1
                textBox8.Text = FileTextBox.Text;

                //Saving the original directory/path of the input file in Textbox
                // GetDirectoryName returns null for a root path and throws for invalid path
                // characters. A throw is caught and skips the rest of rename(), leaving the menu
                // state unchanged.
                textBox17.Text = System.IO.Path.GetDirectoryName(textBox8.Text);

                //Verification - Edition/Language
                textBox9.Text = textBox4.Text;

                //Verification - Version of file
                textBox19.Text = textBox1.Text;

                //Verification result in textbox
                textBox18.Text = textBox19.Text;

                //Editing file in textbox
                textBox10.Text = textBox19.Text;

                //Renaming - file is included in verification
                if (textBox9.Text == textBox18.Text)
                {
                    renameToolStripMenuItem.Enabled = false;
                }
                //Renaming - file is NOT included in verification
                if (textBox9.Text != textBox18.Text)
                {
                    renameToolStripMenuItem.Enabled = true;
                }
            }
            catch{ }
        }

        //Removing the text before ":" (Windows Server 2012-Core >> 9200.16384.WINBLUE_RTMQFE.130821-1623_x64FRE_Server_EN-US-IR3_SSS_X64FREE_EN-US_DV5.iso: 15589C4C9E6785514B2CA57F81D93FB0) 
        private void removebefore()
        {
            try
            {
                // Remove(0, idx) keeps the colon itself: "name.iso: 1558" becomes ": 1558". Text
                // without a colon is left as it is.
                String existingString7 = textBox19.Text;
                int spaceComma7 = existingString7.IndexOf(":");
                if (spaceComma7 != -1)
                {
                    textBox19.Text = existingString7.Remove(0, spaceComma7);
                }
            }

            catch { }
        }

        //Removing the text before "- " (Windows Server 2012-Core >> 9200.16384.WINBLUE_RTMQFE.130821-1623_x64FRE_Server_EN-US-IR3_SSS_X64FREE_EN-US_DV5.iso: 15589C4C9E6785514B2CA57F81D93FB0)
        private void removebefore1()
        {
            try
            {
                // Same trim up to the first "- ", which is kept: "A - B" becomes "- B". Text
                // without "- " is left as it is.
                string str = textBox19.Text;
                int idx = str.IndexOf("- ");

                if (idx != -1)
                {
                    textBox19.Text = str.Remove(0, idx);
                }
            }
            catch { }
        }

        private void textBox1_TextChanged(object sender, EventArgs e) //Rename
        {
            try
            {
                // When the result is empty, saving is disabled and every rename working box is
                // cleared.
                if (textBox1.TextLength > 0)
                {
                    saveVerificationDataToolStripMenuItem.Enabled = true;
                }
                if (textBox1.TextLength == 0)
                {
                    saveVerificationDataToolStripMenuItem.Enabled = false;
                    textBox8.Text = "";
                    textBox9.Text = "";
                    textBox10.Text = "";
                    textBox17.Text = "";
                    textBox18.Text = "";
                    textBox19.Text = "";
                    renameToolStripMenuItem.Enabled = false;
                }
                // For empty text, Lines is an empty array, so Lines[0] throws. The catch then
                // skips rename() as well, which is why the clearing above is done here.
                if (textBox1.Lines[0] == "Hash is not found in base!")
                {
                    renameToolStripMenuItem.Enabled = false;
                }
                // rename() runs after the not-found check and sets renameToolStripMenuItem again
                // from its own textBox4/textBox1 comparison, so its setting is the one that stays.
                rename();
            }

            catch { }
        }
    }        
}
