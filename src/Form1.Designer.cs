using System;

namespace Md5Creator
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void VerifyUsingSHA1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox28.Text = "";
            txtSHA1HashData.Text = "";

            GenerateHashButton.Visible = true;
            GenerateHashButton.Enabled = true;
            GenerateHashButton1.Visible = false;
            GenerateHashButton1.Enabled = false;

            verifyUsingSHA1ToolStripMenuItem.Enabled = false;
            verifyUsingSHA1ToolStripMenuItem1.Enabled = true;

            radioButton1.Checked = true;
            radioButton2.Checked = false;

            label2.Text = "SHA-1";
            label2.Location = new System.Drawing.Point(65, 56);

            verifyiso.Visible = true;
                verifyISOFileToolStripMenuItem.Visible = false;

            lblTitle6.Visible = false;
            lblTitle5.Visible = false;
            lblTitle6.Text = "";
            lblTitle5.Text = "";

            pictureBox1.Visible = false;
            pictureBox2.Visible = false;

            textBox1.Text = "";

            textBox28.Text = "sha-1";

            if (textBox4.Text != "")
            {
                verifyiso.Enabled = true;
            }

            if (textBox4.Text == "")
            {
                verifyiso.Enabled = false;
            }

        }

        private void VerifyUsingSHA1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            textBox28.Text = "";
            txtSHA1HashData.Text = "";

            GenerateHashButton.Visible = false;
            GenerateHashButton.Enabled = false;
            GenerateHashButton1.Visible = true;
            GenerateHashButton1.Enabled = true;

            verifyUsingSHA1ToolStripMenuItem.Enabled = true;
            verifyUsingSHA1ToolStripMenuItem1.Enabled = false;

            radioButton1.Checked = false;
            radioButton2.Checked = true;

            label2.Text = "SHA-256";
            label2.Location = new System.Drawing.Point(48, 56);

            verifyiso.Visible = false;
                verifyISOFileToolStripMenuItem.Visible = true;

            lblTitle6.Visible = false;
            lblTitle5.Visible = false;
            lblTitle6.Text = "";
            lblTitle5.Text = "";

            pictureBox1.Visible = false;
            pictureBox2.Visible = false;

            textBox1.Text = "";

            textBox28.Text = "sha-256";

            if (textBox4.Text != "")
            {
                verifyISOFileToolStripMenuItem.Enabled = true;
            }

            if (textBox4.Text == "")
            {
                verifyISOFileToolStripMenuItem.Enabled = false;
            }

        }

        private System.Windows.Forms.Button GenerateHashButton;
        private System.ComponentModel.BackgroundWorker BackgroundWorker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSHA1HashData;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStripMenuItem verifyiso;
        private System.Windows.Forms.Label lblTitle5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label lblTitle6;
        private System.Windows.Forms.Button GenerateHashButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ToolStripMenuItem verifyISOFileToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.ToolStripMenuItem verifyUsingSHA1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verifyUsingSHA1ToolStripMenuItem1;

        private void BackgroundWorker5_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
                for (int i = 1; (i <= 10); i++)
                {
                    if ((worker.CancellationPending == true))
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        worker.ReportProgress((i * 10));
                        Hashonline();
                        Hash1();
                            
                            Hash_1();
                            Hash1a();
                            Hash2();
                            Hash2a();
                            Hash3();
                            Hash4();
                            Hash5();
                            Hash5a();
                            Hash6();
                            Hash7();
                            Hash8();
                            Hash8a();
                            Hash9();
                            Hash10();
                            Hash10a();
                            Hash11();
                            Hash12();
                            Hash13();
                            Hash14();
                            Hash14a();
                            Hash15();
                            Hash16();
                            Hash17();
                            Hash18();
                            Hash18a();
                            Hash19();
                            Hash20();
                            Hash20a();
                            Hash21();
                            Hash22();
                            Hash22a();
                            Hash23();
                            Hash24();
                            Hash25();
                            Hash25a();
                            Hash26();
                            Hash27();
                            Hash28();
                            Hash28a();
                            Hash29();
                            Hash30();
                            Hash30a();
                            Hash31();
                            Hash32();
                            Hash33();
                            Hash33a();
                            Hash34();
                            Hash35();
                            Hash35a();
                            Hash36();
                            Hash37();
                            Hash38();
                            Hash38a();
                            Hash39();
                            Hash40();
                            Hash40a();
                            Hash41();
                            Hash42();
                            Hash42a();
                            Hash43();
                            Hash44();
                            Hash45();
                            Hash45a();
                            Hash46();
                            Hash47();
                            Hash48();
                            Hash48a();
                            Hash49();
                            Hash50();
                            Hash50a();
                            Hash51();
                            Hash52();
                            Hash52a();
                            Hash53();
                            Hash53a();
                            Hash54();
                        dodatak();
                        dodatak1();
                        dodatak2();
                        dodatak2a();
                        dodatak2b();
                    }
                }
            }
            catch
            {
            }
        }

        private void BackgroundWorker5_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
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

        private void BackgroundWorker6_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
                for (int i = 1; (i <= 10); i++)
                {
                    if ((worker.CancellationPending == true))
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        worker.ReportProgress((i * 10));
                        Hashonline();
                        Hash_1();
                            Hash_1a();
                            Hash_2();
                            Hash_2a();
                            Hash_3();
                            Hash_4();
                            Hash_5();
                            Hash_5a();
                            Hash_6();
                            Hash_7();
                            Hash_8();
                            Hash_8a();
                            Hash_9();
                            Hash_10();
                            Hash_10a();
                            Hash_11();
                            Hash_12();
                            Hash_13();
                            Hash_14();
                            Hash_14a();
                            Hash_15();
                            Hash_16();
                            Hash_17();
                            Hash_18();
                            Hash_18a();
                            Hash_19();
                            Hash_20();
                            Hash_20a();
                            Hash_21();
                            Hash_22();
                            Hash_22a();
                            Hash_23();
                            Hash_24();
                            Hash_25();
                            Hash_25a();
                            Hash_26();
                            Hash_27();
                            Hash_28();
                            Hash_28a();
                            Hash_29();
                            Hash_30();
                            Hash_30a();
                            Hash_31();
                            Hash_32();
                            Hash_33();
                            Hash_33a();
                            Hash_34();
                            Hash_35();
                            Hash_35a();
                            Hash_36();
                            Hash_37();
                            Hash_38();
                            Hash_38a();
                            Hash_39();
                            Hash_40();
                            Hash_40a();
                            Hash_41();
                            Hash_42();
                            Hash_42a();
                            Hash_43();
                            Hash_44();
                            Hash_45();
                            Hash_45a();
                            Hash_46();
                            Hash_47();
                            Hash_48();
                            Hash_48a();
                            Hash_49();
                            Hash_50();
                            Hash_50a();
                            Hash_51();
                            Hash_52();
                            Hash_52a();
                            Hash_53();
                            Hash_53a();
                            Hash_54();
                        dodatak_();
                        dodatak_1();
                        dodatak_2();
                        dodatak_2a();
                        dodatak_2b();
                    }
                }
            }
            catch
            {
            }
        }

        private void BackgroundWorker6_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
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

        private System.ComponentModel.BackgroundWorker backgroundWorker5;
        private System.ComponentModel.BackgroundWorker backgroundWorker6;

        private void PictureBox9_Click(object sender, EventArgs e)
        {

            try
            {
                string targetURL = "https://www.paypal.com/paypalme/SampleDonationPage";
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(targetURL);
                System.Diagnostics.Process.Start(info);
            }
            catch
            {
            }
        }

        private void PayPalToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                string targetURL = "https://www.paypal.com/paypalme/SampleDonationPage";
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(targetURL);
                System.Diagnostics.Process.Start(info);
            }
            catch
            {
            }
        }

        private void PictureBox10_Click(object sender, EventArgs e)
        {

            try
            {
                string targetURL = "https://www.paypal.com/paypalme/SampleDonationPage";
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(targetURL);
                System.Diagnostics.Process.Start(info);
            }
            catch
            {
            }
        }

        private void PictureBox11_Click(object sender, EventArgs e)
        {

            try
            {
                string targetURL = "https://www.paypal.com/paypalme/SampleDonationPage";
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(targetURL);
                System.Diagnostics.Process.Start(info);
            }
            catch
            {
            }
        }

    }
}
