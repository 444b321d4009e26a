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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fajlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openIso = new System.Windows.Forms.ToolStripMenuItem();
            this.verifyiso = new System.Windows.Forms.ToolStripMenuItem();
            this.verifyISOFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveVerificationDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileLocationToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteiso = new System.Windows.Forms.ToolStripMenuItem();
            this.izlaz = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verifyUsingSHA1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verifyUsingSHA256ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programOnTheContextMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkSingleISOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkMultipleISOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpPomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoUputstvoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAutorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.osvezi = new System.Windows.Forms.ToolStripMenuItem();
            this.newVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForTheLatestVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payPalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.copySelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSelectedInNotepadToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip();
            this.copySelectedRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copySelectedHashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllHashesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copySelectedResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllHashesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllContentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllHashesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllContentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileLocationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openSelectedInNotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameInputFileToOriginalFileNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameAllInputFileToOriginalFileNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tryCheckUsingSHA256ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectFileButton = new System.Windows.Forms.Button();
            this.FileTextBox = new System.Windows.Forms.TextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label39 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GenerateHashButton = new System.Windows.Forms.Button();
            this.GenerateHashButton1 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSHA1HashData = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTitle6 = new System.Windows.Forms.Label();
            this.lblTitle5 = new System.Windows.Forms.Label();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mylabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.listView2 = new System.Windows.Forms.ListView();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.office = new System.Windows.Forms.Label();
            this.win = new System.Windows.Forms.Label();
            this.update = new System.Windows.Forms.Label();
            this.business = new System.Windows.Forms.Label();
            this.consumer = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.timer9 = new System.Windows.Forms.Timer(this.components);
            this.timer10 = new System.Windows.Forms.Timer(this.components);
            this.timer11 = new System.Windows.Forms.Timer(this.components);
            this.timer12 = new System.Windows.Forms.Timer(this.components);
            this.mytimer = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.BackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker5 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker6 = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.textBox29.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fajlToolStripMenuItem,
            this.editToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpPomocToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(760, 24);
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fajlToolStripMenuItem
            // 
            this.fajlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openIso,
            this.verifyiso,
            this.verifyISOFileToolStripMenuItem,
            this.saveVerificationDataToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.openFileLocationToolStripMenuItem2,
            this.deleteiso,
            this.izlaz});
            this.fajlToolStripMenuItem.Name = "fajlToolStripMenuItem";
            this.fajlToolStripMenuItem.Text = "File";
            // 
            // openIso
            // 
            this.openIso.Name = "openIso";
            this.openIso.Text = "Open file(s)";
            this.openIso.Click += new System.EventHandler(this.openIso_Click);
            // 
            // verifyiso
            // 
            this.verifyiso.Name = "verifyiso";
            this.verifyiso.Text = "Verify (SHA-1)";
            this.verifyiso.Enabled = false;
            this.verifyiso.Click += new System.EventHandler(this.verifyiso_Click);
            // 
            // verifyISOFileToolStripMenuItem
            // 
            this.verifyISOFileToolStripMenuItem.Name = "verifyISOFileToolStripMenuItem";
            this.verifyISOFileToolStripMenuItem.Click += new System.EventHandler(this.verifyiso_Click);
            this.verifyISOFileToolStripMenuItem.Text = "Verify (SHA-256)";
            this.verifyISOFileToolStripMenuItem.Enabled = false;
            this.verifyISOFileToolStripMenuItem.Visible = false;
            // 
            // saveVerificationDataToolStripMenuItem
            // 
            this.saveVerificationDataToolStripMenuItem.Name = "saveVerificationDataToolStripMenuItem";
            this.saveVerificationDataToolStripMenuItem.Text = "Save verification data";
            this.saveVerificationDataToolStripMenuItem.Enabled = false;
            this.saveVerificationDataToolStripMenuItem.Click += new System.EventHandler(this.saveVerificationDataToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            this.renameToolStripMenuItem.Text = "Rename to original file name";
            this.renameToolStripMenuItem.Enabled = false;
            // 
            // openFileLocationToolStripMenuItem2
            // 
            this.openFileLocationToolStripMenuItem2.Name = "openFileLocationToolStripMenuItem2";
            this.openFileLocationToolStripMenuItem2.Click += new System.EventHandler(this.openFileLocationToolStripMenuItem2_Click);
            this.openFileLocationToolStripMenuItem2.Text = "Open file location";
            this.openFileLocationToolStripMenuItem2.Enabled = false;
            // 
            // deleteiso
            // 
            this.deleteiso.Name = "deleteiso";
            this.deleteiso.Text = "Delete content";
            this.deleteiso.Click += new System.EventHandler(this.deleteiso_Click);
            // 
            // izlaz
            // 
            this.izlaz.Name = "izlaz";
            this.izlaz.Text = "Exit";
            this.izlaz.Click += new System.EventHandler(this.izlaz_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verifyUsingSHA1ToolStripMenuItem,
            this.verifyUsingSHA256ToolStripMenuItem,
            this.programOnTheContextMenuToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // verifyUsingSHA1ToolStripMenuItem
            // 
            this.verifyUsingSHA1ToolStripMenuItem.Name = "verifyUsingSHA1ToolStripMenuItem";
            this.verifyUsingSHA1ToolStripMenuItem.Text = "Verify using SHA-1";
            this.verifyUsingSHA1ToolStripMenuItem.Enabled = false;
            this.verifyUsingSHA1ToolStripMenuItem.Click += new System.EventHandler(this.VerifyUsingSHA1ToolStripMenuItem_Click);
            // 
            // verifyUsingSHA256ToolStripMenuItem
            // 
            this.verifyUsingSHA256ToolStripMenuItem.Name = "verifyUsingSHA256ToolStripMenuItem";
            this.verifyUsingSHA256ToolStripMenuItem.Text = "Verify using SHA-256";
            this.verifyUsingSHA256ToolStripMenuItem.Click += new System.EventHandler(this.VerifyUsingSHA256ToolStripMenuItem_Click);
            // 
            // programOnTheContextMenuToolStripMenuItem
            // 
            this.programOnTheContextMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enabledToolStripMenuItem,
            this.disabledToolStripMenuItem});
            this.programOnTheContextMenuToolStripMenuItem.Name = "programOnTheContextMenuToolStripMenuItem";
            this.programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu";
            // 
            // enabledToolStripMenuItem
            // 
            this.enabledToolStripMenuItem.Name = "enabledToolStripMenuItem";
            this.enabledToolStripMenuItem.Click += new System.EventHandler(this.enabledToolStripMenuItem_Click);
            this.enabledToolStripMenuItem.Text = "Enabled";
            // 
            // disabledToolStripMenuItem
            // 
            this.disabledToolStripMenuItem.Name = "disabledToolStripMenuItem";
            this.disabledToolStripMenuItem.Click += new System.EventHandler(this.disabledToolStripMenuItem_Click);
            this.disabledToolStripMenuItem.Text = "Disabled";
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkSingleISOToolStripMenuItem,
            this.checkMultipleISOToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Text = "Window";
            // 
            // checkSingleISOToolStripMenuItem
            // 
            this.checkSingleISOToolStripMenuItem.Name = "checkSingleISOToolStripMenuItem";
            this.checkSingleISOToolStripMenuItem.Text = "Check single ISO";
            this.checkSingleISOToolStripMenuItem.Enabled = false;
            this.checkSingleISOToolStripMenuItem.Click += new System.EventHandler(this.CheckSingleISOToolStripMenuItem_Click);
            // 
            // checkMultipleISOToolStripMenuItem
            // 
            this.checkMultipleISOToolStripMenuItem.Name = "checkMultipleISOToolStripMenuItem";
            this.checkMultipleISOToolStripMenuItem.Text = "Check multiple ISO";
            this.checkMultipleISOToolStripMenuItem.Click += new System.EventHandler(this.CheckMultipleISOToolStripMenuItem_Click);
            // 
            // helpPomocToolStripMenuItem
            // 
            this.helpPomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoUputstvoToolStripMenuItem,
            this.aboutAutorToolStripMenuItem,
            this.osvezi,
            this.newVersionToolStripMenuItem,
            this.checkForTheLatestVersionToolStripMenuItem,
            this.payPalToolStripMenuItem});
            this.helpPomocToolStripMenuItem.Name = "helpPomocToolStripMenuItem";
            this.helpPomocToolStripMenuItem.Text = "Help";
            // 
            // infoUputstvoToolStripMenuItem
            // 
            this.infoUputstvoToolStripMenuItem.Name = "infoUputstvoToolStripMenuItem";
            this.infoUputstvoToolStripMenuItem.Text = "Information";
            this.infoUputstvoToolStripMenuItem.Click += new System.EventHandler(this.infoUputstvoToolStripMenuItem_Click);
            // 
            // aboutAutorToolStripMenuItem
            // 
            this.aboutAutorToolStripMenuItem.Name = "aboutAutorToolStripMenuItem";
            this.aboutAutorToolStripMenuItem.Text = "About";
            this.aboutAutorToolStripMenuItem.Click += new System.EventHandler(this.aboutAutorToolStripMenuItem_Click);
            // 
            // osvezi
            // 
            this.osvezi.Name = "osvezi";
            this.osvezi.Text = "Homepage";
            this.osvezi.Click += new System.EventHandler(this.osvezi_Click);
            // 
            // newVersionToolStripMenuItem
            // 
            this.newVersionToolStripMenuItem.Name = "newVersionToolStripMenuItem";
            this.newVersionToolStripMenuItem.Click += new System.EventHandler(this.newVersionToolStripMenuItem_Click);
            this.newVersionToolStripMenuItem.Text = "New version";
            // 
            // checkForTheLatestVersionToolStripMenuItem
            // 
            this.checkForTheLatestVersionToolStripMenuItem.Name = "checkForTheLatestVersionToolStripMenuItem";
            this.checkForTheLatestVersionToolStripMenuItem.Click += new System.EventHandler(this.checkForTheLatestVersionToolStripMenuItem_Click);
            this.checkForTheLatestVersionToolStripMenuItem.Text = "Check for the latest version";
            // 
            // payPalToolStripMenuItem
            // 
            this.payPalToolStripMenuItem.Name = "payPalToolStripMenuItem";
            this.payPalToolStripMenuItem.Text = "Donate (PayPal)";
            this.payPalToolStripMenuItem.Click += new System.EventHandler(this.PayPalToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copySelectedToolStripMenuItem,
            this.copyAllToolStripMenuItem,
            this.deleteSelectedToolStripMenuItem,
            this.clearAllToolStripMenuItem,
            this.openFileLocationToolStripMenuItem,
            this.openSelectedInNotepadToolStripMenuItem1});
            this.contextMenuStrip1.Size = new System.Drawing.Size(260, 136);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // copySelectedToolStripMenuItem
            // 
            this.copySelectedToolStripMenuItem.Name = "copySelectedToolStripMenuItem";
            this.copySelectedToolStripMenuItem.Text = "Copy selected";
            this.copySelectedToolStripMenuItem.Click += new System.EventHandler(this.CopySelectedToolStripMenuItem_Click);
            // 
            // copyAllToolStripMenuItem
            // 
            this.copyAllToolStripMenuItem.Name = "copyAllToolStripMenuItem";
            this.copyAllToolStripMenuItem.Text = "Copy all";
            this.copyAllToolStripMenuItem.Click += new System.EventHandler(this.CopyAllToolStripMenuItem_Click);
            // 
            // deleteSelectedToolStripMenuItem
            // 
            this.deleteSelectedToolStripMenuItem.Name = "deleteSelectedToolStripMenuItem";
            this.deleteSelectedToolStripMenuItem.Text = "Delete selected";
            this.deleteSelectedToolStripMenuItem.Click += new System.EventHandler(this.DeleteSelectedToolStripMenuItem_Click);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.Text = "Clear all";
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.ClearAllToolStripMenuItem_Click);
            // 
            // openFileLocationToolStripMenuItem
            // 
            this.openFileLocationToolStripMenuItem.Name = "openFileLocationToolStripMenuItem";
            this.openFileLocationToolStripMenuItem.Text = "Open file location";
            this.openFileLocationToolStripMenuItem.Click += new System.EventHandler(this.OpenFileLocationToolStripMenuItem_Click);
            // 
            // openSelectedInNotepadToolStripMenuItem1
            // 
            this.openSelectedInNotepadToolStripMenuItem1.Name = "openSelectedInNotepadToolStripMenuItem1";
            this.openSelectedInNotepadToolStripMenuItem1.Click += new System.EventHandler(this.OpenSelectedInNotepadToolStripMenuItem1_Click);
            this.openSelectedInNotepadToolStripMenuItem1.Text = "Open selected in Notepad";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copySelectedRowToolStripMenuItem,
            this.copySelectedHashToolStripMenuItem,
            this.copyAllHashesToolStripMenuItem,
            this.copySelectedResultToolStripMenuItem,
            this.copyAllResultToolStripMenuItem,
            this.copyAllTableToolStripMenuItem,
            this.copyAllHashesToolStripMenuItem1,
            this.copyAllContentToolStripMenuItem,
            this.copyAllHashesToolStripMenuItem2,
            this.copyAllContentToolStripMenuItem1,
            this.openFileLocationToolStripMenuItem1,
            this.openSelectedInNotepadToolStripMenuItem,
            this.renameInputFileToOriginalFileNameToolStripMenuItem,
            this.renameAllInputFileToOriginalFileNameToolStripMenuItem,
            this.clearAllItemsToolStripMenuItem,
            this.toolStripSeparator13,
            this.tryCheckUsingSHA256ToolStripMenuItem});
            this.contextMenuStrip2.Size = new System.Drawing.Size(330, 380);
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip2_Opening);
            // 
            // copySelectedRowToolStripMenuItem
            // 
            this.copySelectedRowToolStripMenuItem.Name = "copySelectedRowToolStripMenuItem";
            this.copySelectedRowToolStripMenuItem.Text = "Copy selected row";
            this.copySelectedRowToolStripMenuItem.Click += new System.EventHandler(this.CopySelectedRowToolStripMenuItem_Click);
            // 
            // copySelectedHashToolStripMenuItem
            // 
            this.copySelectedHashToolStripMenuItem.Name = "copySelectedHashToolStripMenuItem";
            this.copySelectedHashToolStripMenuItem.Text = "Copy selected hash";
            this.copySelectedHashToolStripMenuItem.Click += new System.EventHandler(this.CopySelectedHashToolStripMenuItem_Click);
            // 
            // copyAllHashesToolStripMenuItem
            // 
            this.copyAllHashesToolStripMenuItem.Name = "copyAllHashesToolStripMenuItem";
            this.copyAllHashesToolStripMenuItem.Text = "Copy all hashes";
            this.copyAllHashesToolStripMenuItem.Click += new System.EventHandler(this.CopyAllHashesToolStripMenuItem_Click);
            // 
            // copySelectedResultToolStripMenuItem
            // 
            this.copySelectedResultToolStripMenuItem.Name = "copySelectedResultToolStripMenuItem";
            this.copySelectedResultToolStripMenuItem.Text = "Copy selected result";
            this.copySelectedResultToolStripMenuItem.Click += new System.EventHandler(this.CopySelectedResultToolStripMenuItem_Click);
            // 
            // copyAllResultToolStripMenuItem
            // 
            this.copyAllResultToolStripMenuItem.Name = "copyAllResultToolStripMenuItem";
            this.copyAllResultToolStripMenuItem.Text = "Copy all results";
            this.copyAllResultToolStripMenuItem.Click += new System.EventHandler(this.CopyAllResultToolStripMenuItem_Click);
            // 
            // copyAllTableToolStripMenuItem
            // 
            this.copyAllTableToolStripMenuItem.Name = "copyAllTableToolStripMenuItem";
            this.copyAllTableToolStripMenuItem.Text = "Copy all table";
            this.copyAllTableToolStripMenuItem.Click += new System.EventHandler(this.CopyAllTableToolStripMenuItem_Click);
            // 
            // copyAllHashesToolStripMenuItem1
            // 
            this.copyAllHashesToolStripMenuItem1.Name = "copyAllHashesToolStripMenuItem1";
            this.copyAllHashesToolStripMenuItem1.Text = "Copy all hashes (genuine)";
            this.copyAllHashesToolStripMenuItem1.Click += new System.EventHandler(this.CopyAllHashesToolStripMenuItem1_Click);
            // 
            // copyAllContentToolStripMenuItem
            // 
            this.copyAllContentToolStripMenuItem.Name = "copyAllContentToolStripMenuItem";
            this.copyAllContentToolStripMenuItem.Text = "Copy all content (genuine)";
            this.copyAllContentToolStripMenuItem.Click += new System.EventHandler(this.CopyAllContentToolStripMenuItem_Click);
            // 
            // copyAllHashesToolStripMenuItem2
            // 
            this.copyAllHashesToolStripMenuItem2.Name = "copyAllHashesToolStripMenuItem2";
            this.copyAllHashesToolStripMenuItem2.Text = "Copy all hashes (not found)";
            this.copyAllHashesToolStripMenuItem2.Click += new System.EventHandler(this.CopyAllHashesToolStripMenuItem2_Click);
            // 
            // copyAllContentToolStripMenuItem1
            // 
            this.copyAllContentToolStripMenuItem1.Name = "copyAllContentToolStripMenuItem1";
            this.copyAllContentToolStripMenuItem1.Text = "Copy all content (not found)";
            this.copyAllContentToolStripMenuItem1.Click += new System.EventHandler(this.CopyAllContentToolStripMenuItem1_Click);
            // 
            // openFileLocationToolStripMenuItem1
            // 
            this.openFileLocationToolStripMenuItem1.Name = "openFileLocationToolStripMenuItem1";
            this.openFileLocationToolStripMenuItem1.Text = "Open file location";
            this.openFileLocationToolStripMenuItem1.Click += new System.EventHandler(this.OpenFileLocationToolStripMenuItem1_Click);
            // 
            // openSelectedInNotepadToolStripMenuItem
            // 
            this.openSelectedInNotepadToolStripMenuItem.Name = "openSelectedInNotepadToolStripMenuItem";
            this.openSelectedInNotepadToolStripMenuItem.Click += new System.EventHandler(this.OpenSelectedInNotepadToolStripMenuItem_Click);
            this.openSelectedInNotepadToolStripMenuItem.Text = "Open selected in Notepad";
            // 
            // renameInputFileToOriginalFileNameToolStripMenuItem
            // 
            this.renameInputFileToOriginalFileNameToolStripMenuItem.Name = "renameInputFileToOriginalFileNameToolStripMenuItem";
            this.renameInputFileToOriginalFileNameToolStripMenuItem.Click += new System.EventHandler(this.RenameInputFileToOriginalFileNameToolStripMenuItem_Click);
            this.renameInputFileToOriginalFileNameToolStripMenuItem.Text = "Rename input file to original file name";
            // 
            // renameAllInputFileToOriginalFileNameToolStripMenuItem
            // 
            this.renameAllInputFileToOriginalFileNameToolStripMenuItem.Name = "renameAllInputFileToOriginalFileNameToolStripMenuItem";
            this.renameAllInputFileToOriginalFileNameToolStripMenuItem.Click += new System.EventHandler(this.RenameAllInputFileToOriginalFileNameToolStripMenuItem_Click);
            this.renameAllInputFileToOriginalFileNameToolStripMenuItem.Text = "Rename all input files to original file name";
            // 
            // clearAllItemsToolStripMenuItem
            // 
            this.clearAllItemsToolStripMenuItem.Name = "clearAllItemsToolStripMenuItem";
            this.clearAllItemsToolStripMenuItem.Text = "Clear all items";
            this.clearAllItemsToolStripMenuItem.Click += new System.EventHandler(this.ClearAllItemsToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Visible = false;
            // 
            // tryCheckUsingSHA256ToolStripMenuItem
            // 
            this.tryCheckUsingSHA256ToolStripMenuItem.Name = "tryCheckUsingSHA256ToolStripMenuItem";
            this.tryCheckUsingSHA256ToolStripMenuItem.Click += new System.EventHandler(this.TryCheckUsingSHA256ToolStripMenuItem_Click);
            this.tryCheckUsingSHA256ToolStripMenuItem.Text = "Try check using SHA-256";
            this.tryCheckUsingSHA256ToolStripMenuItem.Visible = false;
            // 
            // SelectFileButton
            // 
            this.SelectFileButton.Location = new System.Drawing.Point(12, 30);
            this.SelectFileButton.Size = new System.Drawing.Size(130, 28);
            this.SelectFileButton.Name = "SelectFileButton";
            this.SelectFileButton.Text = "Choose file(s)";
            this.SelectFileButton.ForeColor = System.Drawing.Color.White;
            this.SelectFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectFileButton.Click += new System.EventHandler(this.SelectFileButton_Click);
            this.SelectFileButton.MouseHover += new System.EventHandler(this.SelectFileButton_MouseHover);
            this.SelectFileButton.MouseLeave += new System.EventHandler(this.SelectFileButton_MouseLeave);
            // 
            // FileTextBox
            // 
            this.FileTextBox.Location = new System.Drawing.Point(150, 34);
            this.FileTextBox.Size = new System.Drawing.Size(598, 20);
            this.FileTextBox.Name = "FileTextBox";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(12, 64);
            this.radioButton1.Size = new System.Drawing.Size(80, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "SHA-1";
            this.radioButton1.Checked = true;
            this.radioButton1.ForeColor = System.Drawing.Color.White;
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(95, 64);
            this.radioButton2.Size = new System.Drawing.Size(90, 20);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "SHA-256";
            this.radioButton2.ForeColor = System.Drawing.Color.White;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(190, 66);
            this.label34.Size = new System.Drawing.Size(110, 16);
            this.label34.Name = "label34";
            this.label34.Text = "Important note";
            this.label34.ForeColor = System.Drawing.Color.Yellow;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(300, 66);
            this.label35.Size = new System.Drawing.Size(40, 16);
            this.label35.Name = "label35";
            this.label35.Text = "(?)";
            this.label35.ForeColor = System.Drawing.Color.Yellow;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(470, 64);
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Visible = false;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(490, 66);
            this.label39.Size = new System.Drawing.Size(40, 16);
            this.label39.Name = "label39";
            this.label39.Text = "0";
            this.label39.ForeColor = System.Drawing.Color.LightGreen;
            this.label39.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(535, 64);
            this.pictureBox7.Size = new System.Drawing.Size(16, 16);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Visible = false;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(555, 66);
            this.label40.Size = new System.Drawing.Size(40, 16);
            this.label40.Name = "label40";
            this.label40.Text = "0";
            this.label40.ForeColor = System.Drawing.Color.Orange;
            this.label40.Visible = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(600, 64);
            this.pictureBox8.Size = new System.Drawing.Size(16, 16);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Visible = false;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(620, 66);
            this.label44.Size = new System.Drawing.Size(60, 16);
            this.label44.Name = "label44";
            this.label44.Text = "Verifying";
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Visible = false;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(680, 66);
            this.label41.Size = new System.Drawing.Size(75, 16);
            this.label41.Name = "label41";
            this.label41.Text = "";
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Location = new System.Drawing.Point(12, 90);
            this.groupBox1.Size = new System.Drawing.Size(736, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = " Input file ";
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(15, 22);
            this.textBox4.Size = new System.Drawing.Size(706, 20);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 54);
            this.label6.Size = new System.Drawing.Size(70, 16);
            this.label6.Name = "label6";
            this.label6.Text = "File size:";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(90, 54);
            this.label7.Size = new System.Drawing.Size(250, 16);
            this.label7.Name = "label7";
            this.label7.Text = "";
            this.label7.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(697, 50);
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.GenerateHashButton);
            this.groupBox2.Controls.Add(this.GenerateHashButton1);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Controls.Add(this.button6);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtSHA1HashData);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.textBox11);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.lblTitle6);
            this.groupBox2.Controls.Add(this.lblTitle5);
            this.groupBox2.Controls.Add(this.ProgressBar);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.mylabel);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.textBox6);
            this.groupBox2.Controls.Add(this.panel5);
            this.groupBox2.Controls.Add(this.panel6);
            this.groupBox2.Location = new System.Drawing.Point(12, 180);
            this.groupBox2.Size = new System.Drawing.Size(736, 262);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = " Verification ";
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            // 
            // GenerateHashButton
            // 
            this.GenerateHashButton.Location = new System.Drawing.Point(15, 20);
            this.GenerateHashButton.Size = new System.Drawing.Size(130, 28);
            this.GenerateHashButton.Name = "GenerateHashButton";
            this.GenerateHashButton.Text = "Verify";
            this.GenerateHashButton.ForeColor = System.Drawing.Color.White;
            this.GenerateHashButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateHashButton.Click += new System.EventHandler(this.verifyiso_Click);
            this.GenerateHashButton.MouseHover += new System.EventHandler(this.GenerateHashButton_MouseHover);
            this.GenerateHashButton.MouseLeave += new System.EventHandler(this.GenerateHashButton_MouseLeave);
            // 
            // GenerateHashButton1
            // 
            this.GenerateHashButton1.Location = new System.Drawing.Point(15, 20);
            this.GenerateHashButton1.Size = new System.Drawing.Size(130, 28);
            this.GenerateHashButton1.Name = "GenerateHashButton1";
            this.GenerateHashButton1.Click += new System.EventHandler(this.verifyiso_Click);
            this.GenerateHashButton1.Text = "Verify (SHA-256)";
            this.GenerateHashButton1.ForeColor = System.Drawing.Color.White;
            this.GenerateHashButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenerateHashButton1.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(155, 20);
            this.button1.Size = new System.Drawing.Size(110, 28);
            this.button1.Name = "button1";
            this.button1.Text = "Abort";
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseHover += new System.EventHandler(this.button1_MouseHover);
            this.button1.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(155, 20);
            this.button2.Size = new System.Drawing.Size(110, 28);
            this.button2.Name = "button2";
            this.button2.Text = "Check";
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Click += new System.EventHandler(this.verifyiso_Click);
            this.button2.MouseHover += new System.EventHandler(this.button2_MouseHover);
            this.button2.MouseLeave += new System.EventHandler(this.button2_MouseLeave);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(275, 20);
            this.btnClear.Size = new System.Drawing.Size(110, 28);
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "Delete";
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.MouseHover += new System.EventHandler(this.btnClear_MouseHover);
            this.btnClear.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(395, 20);
            this.button6.Size = new System.Drawing.Size(150, 28);
            this.button6.Name = "button6";
            this.button6.Text = "Check multiple files";
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Click += new System.EventHandler(this.CheckMultipleISOToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(697, 18);
            this.panel2.Size = new System.Drawing.Size(24, 24);
            this.panel2.Name = "panel2";
            this.panel2.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(667, 18);
            this.panel3.Size = new System.Drawing.Size(24, 24);
            this.panel3.Name = "panel3";
            this.panel3.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(65, 56);
            this.label2.Size = new System.Drawing.Size(55, 16);
            this.label2.Name = "label2";
            this.label2.Text = "SHA-1";
            // 
            // txtSHA1HashData
            // 
            this.txtSHA1HashData.Location = new System.Drawing.Point(120, 53);
            this.txtSHA1HashData.Size = new System.Drawing.Size(601, 20);
            this.txtSHA1HashData.Name = "txtSHA1HashData";
            this.txtSHA1HashData.ReadOnly = true;
            this.txtSHA1HashData.MouseHover += new System.EventHandler(this.txtSHA1HashData_MouseHover);
            this.txtSHA1HashData.MouseLeave += new System.EventHandler(this.txtSHA1HashData_MouseLeave);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(15, 82);
            this.textBox1.Size = new System.Drawing.Size(706, 60);
            this.textBox1.Name = "textBox1";
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.MouseHover += new System.EventHandler(this.textBox1_MouseHover);
            this.textBox1.MouseLeave += new System.EventHandler(this.textBox1_MouseLeave);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(15, 82);
            this.textBox11.Size = new System.Drawing.Size(706, 60);
            this.textBox11.Name = "textBox11";
            this.textBox11.Multiline = true;
            this.textBox11.ReadOnly = true;
            this.textBox11.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(15, 150);
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(15, 150);
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Visible = false;
            // 
            // lblTitle6
            // 
            this.lblTitle6.Location = new System.Drawing.Point(45, 154);
            this.lblTitle6.Size = new System.Drawing.Size(676, 16);
            this.lblTitle6.Name = "lblTitle6";
            this.lblTitle6.Text = "";
            this.lblTitle6.ForeColor = System.Drawing.Color.LightGreen;
            this.lblTitle6.Visible = false;
            // 
            // lblTitle5
            // 
            this.lblTitle5.Location = new System.Drawing.Point(45, 154);
            this.lblTitle5.Size = new System.Drawing.Size(676, 16);
            this.lblTitle5.Name = "lblTitle5";
            this.lblTitle5.Text = "";
            this.lblTitle5.ForeColor = System.Drawing.Color.Orange;
            this.lblTitle5.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(15, 182);
            this.ProgressBar.Size = new System.Drawing.Size(706, 16);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 204);
            this.label3.Size = new System.Drawing.Size(45, 16);
            this.label3.Name = "label3";
            this.label3.Text = "0%";
            this.label3.Visible = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(60, 204);
            this.label10.Size = new System.Drawing.Size(200, 16);
            this.label10.Name = "label10";
            this.label10.Text = "";
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(270, 204);
            this.label11.Size = new System.Drawing.Size(60, 16);
            this.label11.Name = "label11";
            this.label11.Text = "Elapsed:";
            this.label11.Visible = false;
            // 
            // mylabel
            // 
            this.mylabel.Location = new System.Drawing.Point(330, 204);
            this.mylabel.Size = new System.Drawing.Size(70, 16);
            this.mylabel.Name = "mylabel";
            this.mylabel.Text = "";
            this.mylabel.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(405, 204);
            this.label12.Size = new System.Drawing.Size(150, 16);
            this.label12.Name = "label12";
            this.label12.Text = "";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(560, 204);
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.Name = "label15";
            this.label15.Text = "";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(660, 204);
            this.label16.Size = new System.Drawing.Size(60, 16);
            this.label16.Name = "label16";
            this.label16.Text = "average";
            this.label16.Visible = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(15, 228);
            this.label23.Size = new System.Drawing.Size(250, 16);
            this.label23.Name = "label23";
            this.label23.Text = "";
            this.label23.Visible = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(270, 228);
            this.label24.Size = new System.Drawing.Size(60, 16);
            this.label24.Name = "label24";
            this.label24.Text = "done";
            this.label24.Visible = false;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(335, 228);
            this.label25.Size = new System.Drawing.Size(60, 16);
            this.label25.Name = "label25";
            this.label25.Text = "MB";
            this.label25.Visible = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(405, 228);
            this.label13.Size = new System.Drawing.Size(150, 16);
            this.label13.Name = "label13";
            this.label13.Text = "";
            this.label13.Visible = false;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(560, 228);
            this.textBox6.Size = new System.Drawing.Size(160, 20);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(637, 18);
            this.panel5.Size = new System.Drawing.Size(24, 24);
            this.panel5.Name = "panel5";
            this.panel5.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(607, 18);
            this.panel6.Size = new System.Drawing.Size(24, 24);
            this.panel6.Name = "panel6";
            this.panel6.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listView1);
            this.groupBox3.Location = new System.Drawing.Point(12, 90);
            this.groupBox3.Size = new System.Drawing.Size(736, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = " Input Files ";
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Visible = false;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            new System.Windows.Forms.ColumnHeader() { Text = "Path", Width = 200 },
            new System.Windows.Forms.ColumnHeader() { Text = "File Name", Width = 180 },
            new System.Windows.Forms.ColumnHeader() { Text = "Size", Width = 80 },
            new System.Windows.Forms.ColumnHeader() { Text = "Extension", Width = 70 },
            new System.Windows.Forms.ColumnHeader() { Text = "Modified", Width = 90 },
            new System.Windows.Forms.ColumnHeader() { Text = "Created", Width = 90 }});
            this.listView1.Location = new System.Drawing.Point(10, 20);
            this.listView1.Size = new System.Drawing.Size(716, 140);
            this.listView1.Name = "listView1";
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
            this.listView1.Click += new System.EventHandler(this.ListView1_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.listView2);
            this.groupBox4.Location = new System.Drawing.Point(12, 264);
            this.groupBox4.Size = new System.Drawing.Size(736, 170);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = " Result of verification ";
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Visible = false;
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            new System.Windows.Forms.ColumnHeader() { Text = "Hash", Width = 200 },
            new System.Windows.Forms.ColumnHeader() { Text = "Result", Width = 220 },
            new System.Windows.Forms.ColumnHeader() { Text = "Path", Width = 140 },
            new System.Windows.Forms.ColumnHeader() { Text = "Size", Width = 70 },
            new System.Windows.Forms.ColumnHeader() { Text = "File Name", Width = 120 },
            new System.Windows.Forms.ColumnHeader() { Text = "Extension", Width = 60 }});
            this.listView2.Location = new System.Drawing.Point(10, 20);
            this.listView2.Size = new System.Drawing.Size(716, 140);
            this.listView2.Name = "listView2";
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.FullRowSelect = true;
            this.listView2.HideSelection = false;
            this.listView2.MultiSelect = false;
            this.listView2.ContextMenuStrip = this.contextMenuStrip2;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(12, 440);
            this.button4.Size = new System.Drawing.Size(140, 28);
            this.button4.Name = "button4";
            this.button4.Text = "Verify (SHA-1)";
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.Button4_Click);
            this.button4.MouseHover += new System.EventHandler(this.Button4_MouseHover);
            this.button4.MouseLeave += new System.EventHandler(this.Button4_MouseLeave);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(160, 440);
            this.button3.Size = new System.Drawing.Size(110, 28);
            this.button3.Name = "button3";
            this.button3.Text = "Abort";
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.Button3_Click_1);
            this.button3.MouseHover += new System.EventHandler(this.Button3_MouseHover);
            this.button3.MouseLeave += new System.EventHandler(this.Button3_MouseLeave);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(278, 440);
            this.button5.Size = new System.Drawing.Size(110, 28);
            this.button5.Name = "button5";
            this.button5.Text = "Exit";
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.Button5_Click_1);
            this.button5.MouseHover += new System.EventHandler(this.Button5_MouseHover);
            this.button5.MouseLeave += new System.EventHandler(this.Button5_MouseLeave);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(396, 440);
            this.button7.Size = new System.Drawing.Size(150, 28);
            this.button7.Name = "button7";
            this.button7.Text = "Check single file";
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.CheckSingleISOToolStripMenuItem_Click);
            // 
            // textBox29
            // 
            this.textBox29.Controls.Add(this.panel1);
            this.textBox29.Location = new System.Drawing.Point(12, 476);
            this.textBox29.Size = new System.Drawing.Size(736, 22);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(20, 20);
            this.panel1.Name = "panel1";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 506);
            this.label4.Size = new System.Drawing.Size(420, 16);
            this.label4.Name = "label4";
            this.label4.Text = "Ready";
            this.label4.ForeColor = System.Drawing.Color.White;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(440, 506);
            this.progressBar1.Size = new System.Drawing.Size(150, 14);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(596, 502);
            this.pictureBox4.Size = new System.Drawing.Size(24, 24);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Visible = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(628, 502);
            this.pictureBox9.Size = new System.Drawing.Size(24, 24);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Click += new System.EventHandler(this.PictureBox9_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(656, 502);
            this.pictureBox10.Size = new System.Drawing.Size(24, 24);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Click += new System.EventHandler(this.PictureBox10_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(684, 502);
            this.pictureBox11.Size = new System.Drawing.Size(24, 24);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Click += new System.EventHandler(this.PictureBox11_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(716, 502);
            this.pictureBox6.Size = new System.Drawing.Size(24, 24);
            this.pictureBox6.Name = "pictureBox6";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripProgressBar1,
            this.toolStripStatusLabel4,
            this.toolStripProgressBar2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 538);
            this.statusStrip1.Size = new System.Drawing.Size(760, 22);
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "Elapsed:";
            this.toolStripStatusLabel1.Visible = false;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = "00:00";
            this.toolStripStatusLabel2.Visible = false;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Text = "File:";
            this.toolStripStatusLabel3.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Size = new System.Drawing.Size(150, 16);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Text = "All files:";
            this.toolStripStatusLabel4.Visible = false;
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Size = new System.Drawing.Size(150, 16);
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Size = new System.Drawing.Size(10, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.Visible = false;
            // 
            // textBox8
            // 
            this.textBox8.Size = new System.Drawing.Size(10, 20);
            this.textBox8.Name = "textBox8";
            this.textBox8.Visible = false;
            // 
            // textBox9
            // 
            this.textBox9.Size = new System.Drawing.Size(10, 20);
            this.textBox9.Name = "textBox9";
            this.textBox9.Visible = false;
            // 
            // textBox10
            // 
            this.textBox10.Size = new System.Drawing.Size(10, 20);
            this.textBox10.Name = "textBox10";
            this.textBox10.Visible = false;
            // 
            // textBox12
            // 
            this.textBox12.Size = new System.Drawing.Size(10, 20);
            this.textBox12.Name = "textBox12";
            this.textBox12.Visible = false;
            // 
            // textBox13
            // 
            this.textBox13.Size = new System.Drawing.Size(10, 20);
            this.textBox13.Name = "textBox13";
            this.textBox13.Visible = false;
            // 
            // textBox15
            // 
            this.textBox15.Size = new System.Drawing.Size(10, 20);
            this.textBox15.Name = "textBox15";
            this.textBox15.Visible = false;
            // 
            // textBox17
            // 
            this.textBox17.Size = new System.Drawing.Size(10, 20);
            this.textBox17.Name = "textBox17";
            this.textBox17.Visible = false;
            // 
            // textBox18
            // 
            this.textBox18.Size = new System.Drawing.Size(10, 20);
            this.textBox18.Name = "textBox18";
            this.textBox18.Visible = false;
            // 
            // textBox19
            // 
            this.textBox19.Size = new System.Drawing.Size(10, 20);
            this.textBox19.Name = "textBox19";
            this.textBox19.Visible = false;
            // 
            // textBox26
            // 
            this.textBox26.Size = new System.Drawing.Size(10, 20);
            this.textBox26.Name = "textBox26";
            this.textBox26.Visible = false;
            // 
            // textBox28
            // 
            this.textBox28.Size = new System.Drawing.Size(10, 20);
            this.textBox28.Name = "textBox28";
            this.textBox28.Visible = false;
            // 
            // textBox30
            // 
            this.textBox30.Size = new System.Drawing.Size(10, 20);
            this.textBox30.Name = "textBox30";
            this.textBox30.Visible = false;
            // 
            // textBox31
            // 
            this.textBox31.Size = new System.Drawing.Size(10, 20);
            this.textBox31.Name = "textBox31";
            this.textBox31.Visible = false;
            // 
            // textBox34
            // 
            this.textBox34.Size = new System.Drawing.Size(10, 20);
            this.textBox34.Name = "textBox34";
            this.textBox34.Visible = false;
            // 
            // textBox35
            // 
            this.textBox35.Size = new System.Drawing.Size(10, 20);
            this.textBox35.Name = "textBox35";
            this.textBox35.Visible = false;
            // 
            // textBox7
            // 
            this.textBox7.Size = new System.Drawing.Size(10, 20);
            this.textBox7.Name = "textBox7";
            this.textBox7.Multiline = true;
            this.textBox7.Visible = false;
            // 
            // textBox16
            // 
            this.textBox16.Size = new System.Drawing.Size(10, 20);
            this.textBox16.Name = "textBox16";
            this.textBox16.Multiline = true;
            this.textBox16.Visible = false;
            // 
            // textBox21
            // 
            this.textBox21.Size = new System.Drawing.Size(10, 20);
            this.textBox21.Name = "textBox21";
            this.textBox21.Multiline = true;
            this.textBox21.Visible = false;
            // 
            // textBox22
            // 
            this.textBox22.Size = new System.Drawing.Size(10, 20);
            this.textBox22.Name = "textBox22";
            this.textBox22.Multiline = true;
            this.textBox22.Visible = false;
            // 
            // textBox23
            // 
            this.textBox23.Size = new System.Drawing.Size(10, 20);
            this.textBox23.Name = "textBox23";
            this.textBox23.Multiline = true;
            this.textBox23.Visible = false;
            // 
            // textBox24
            // 
            this.textBox24.Size = new System.Drawing.Size(10, 20);
            this.textBox24.Name = "textBox24";
            this.textBox24.Text = "3";
            this.textBox24.Visible = false;
            // 
            // textBox25
            // 
            this.textBox25.Size = new System.Drawing.Size(10, 20);
            this.textBox25.Name = "textBox25";
            this.textBox25.Text = "/";
            this.textBox25.Visible = false;
            // 
            // label14
            // 
            this.label14.Size = new System.Drawing.Size(10, 16);
            this.label14.Name = "label14";
            this.label14.Text = "";
            this.label14.Visible = false;
            // 
            // label17
            // 
            this.label17.Size = new System.Drawing.Size(10, 16);
            this.label17.Name = "label17";
            this.label17.Text = "";
            this.label17.Visible = false;
            // 
            // label18
            // 
            this.label18.Size = new System.Drawing.Size(10, 16);
            this.label18.Name = "label18";
            this.label18.Text = "";
            this.label18.Visible = false;
            // 
            // label19
            // 
            this.label19.Size = new System.Drawing.Size(10, 16);
            this.label19.Name = "label19";
            this.label19.Text = "";
            this.label19.Visible = false;
            // 
            // label20
            // 
            this.label20.Size = new System.Drawing.Size(10, 16);
            this.label20.Name = "label20";
            this.label20.Text = "";
            this.label20.Visible = false;
            // 
            // label21
            // 
            this.label21.Size = new System.Drawing.Size(10, 16);
            this.label21.Name = "label21";
            this.label21.Text = "";
            this.label21.Visible = false;
            // 
            // label22
            // 
            this.label22.Size = new System.Drawing.Size(10, 16);
            this.label22.Name = "label22";
            this.label22.Text = "";
            this.label22.Visible = false;
            // 
            // label26
            // 
            this.label26.Size = new System.Drawing.Size(10, 16);
            this.label26.Name = "label26";
            this.label26.Text = "";
            this.label26.Visible = false;
            // 
            // label31
            // 
            this.label31.Size = new System.Drawing.Size(10, 16);
            this.label31.Name = "label31";
            this.label31.Text = "";
            this.label31.Visible = false;
            // 
            // label32
            // 
            this.label32.Size = new System.Drawing.Size(10, 16);
            this.label32.Name = "label32";
            this.label32.Text = "";
            this.label32.Visible = false;
            // 
            // label33
            // 
            this.label33.Size = new System.Drawing.Size(10, 16);
            this.label33.Name = "label33";
            this.label33.Text = "";
            this.label33.Visible = false;
            // 
            // label36
            // 
            this.label36.Size = new System.Drawing.Size(10, 16);
            this.label36.Name = "label36";
            this.label36.Text = "";
            this.label36.Visible = false;
            // 
            // label37
            // 
            this.label37.Size = new System.Drawing.Size(10, 16);
            this.label37.Name = "label37";
            this.label37.Text = "http://";
            this.label37.Visible = false;
            // 
            // label38
            // 
            this.label38.Size = new System.Drawing.Size(10, 16);
            this.label38.Name = "label38";
            this.label38.Text = "http://www.";
            this.label38.Visible = false;
            // 
            // label42
            // 
            this.label42.Size = new System.Drawing.Size(10, 16);
            this.label42.Name = "label42";
            this.label42.Text = "GENUINE - ";
            this.label42.Visible = false;
            // 
            // label47
            // 
            this.label47.Size = new System.Drawing.Size(10, 16);
            this.label47.Name = "label47";
            this.label47.Text = "";
            this.label47.Visible = false;
            // 
            // office
            // 
            this.office.Size = new System.Drawing.Size(10, 16);
            this.office.Name = "office";
            this.office.Text = "_office_";
            this.office.Visible = false;
            // 
            // win
            // 
            this.win.Size = new System.Drawing.Size(10, 16);
            this.win.Name = "win";
            this.win.Text = "_windows_";
            this.win.Visible = false;
            // 
            // update
            // 
            this.update.Size = new System.Drawing.Size(10, 16);
            this.update.Name = "update";
            this.update.Text = "_updated_";
            this.update.Visible = false;
            // 
            // business
            // 
            this.business.Size = new System.Drawing.Size(10, 16);
            this.business.Name = "business";
            this.business.Text = "_windows_10_business_editions_version_";
            this.business.Visible = false;
            // 
            // consumer
            // 
            this.consumer.Size = new System.Drawing.Size(10, 16);
            this.consumer.Name = "consumer";
            this.consumer.Text = "_windows_10_consumer_editions_version_";
            this.consumer.Visible = false;
            // 
            // listBox1
            // 
            this.listBox1.Size = new System.Drawing.Size(10, 20);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1.Visible = false;
            // 
            // listBox2
            // 
            this.listBox2.Size = new System.Drawing.Size(10, 20);
            this.listBox2.Name = "listBox2";
            this.listBox2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox2.Visible = false;
            // 
            // listBox3
            // 
            this.listBox3.Size = new System.Drawing.Size(10, 20);
            this.listBox3.Name = "listBox3";
            this.listBox3.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox3.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 500;
            this.timer3.Enabled = true;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 100;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Interval = 1000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // timer6
            // 
            this.timer6.Interval = 100;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // timer7
            // 
            this.timer7.Interval = 500;
            this.timer7.Tick += new System.EventHandler(this.timer7_Tick);
            // 
            // timer9
            // 
            this.timer9.Interval = 100;
            this.timer9.Tick += new System.EventHandler(this.timer9_Tick);
            // 
            // timer10
            // 
            this.timer10.Interval = 100;
            // 
            // timer11
            // 
            this.timer11.Interval = 1000;
            this.timer11.Tick += new System.EventHandler(this.timer11_Tick);
            // 
            // timer12
            // 
            this.timer12.Interval = 100;
            // 
            // mytimer
            // 
            this.mytimer.Interval = 100;
            this.mytimer.Tick += new System.EventHandler(this.mytimer_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            for (int i = 0; i < 7; i++) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // saveFileDialog1
            // 
            // 
            // BackgroundWorker
            // 
            this.BackgroundWorker.WorkerReportsProgress = true;
            this.BackgroundWorker.WorkerSupportsCancellation = true;
            this.BackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker3_DoWork);
            this.BackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker3_ProgressChanged);
            this.BackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker4_DoWork);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker3_ProgressChanged);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.WorkerReportsProgress = true;
            this.backgroundWorker3.WorkerSupportsCancellation = true;
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker3_DoWork);
            this.backgroundWorker3.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker3_ProgressChanged);
            this.backgroundWorker3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker3_RunWorkerCompleted);
            // 
            // backgroundWorker4
            // 
            this.backgroundWorker4.WorkerReportsProgress = true;
            this.backgroundWorker4.WorkerSupportsCancellation = true;
            this.backgroundWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker4_DoWork);
            this.backgroundWorker4.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker4_ProgressChanged);
            this.backgroundWorker4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker4_RunWorkerCompleted);
            // 
            // backgroundWorker5
            // 
            this.backgroundWorker5.WorkerReportsProgress = true;
            this.backgroundWorker5.WorkerSupportsCancellation = true;
            this.backgroundWorker5.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker5_DoWork);
            this.backgroundWorker5.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker5_RunWorkerCompleted);
            // 
            // backgroundWorker6
            // 
            this.backgroundWorker6.WorkerReportsProgress = true;
            this.backgroundWorker6.WorkerSupportsCancellation = true;
            this.backgroundWorker6.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker6_DoWork);
            this.backgroundWorker6.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker6_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.ForeColor = System.Drawing.Color.White;
            this.Controls.Add(this.listBox3);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.consumer);
            this.Controls.Add(this.business);
            this.Controls.Add(this.update);
            this.Controls.Add(this.win);
            this.Controls.Add(this.office);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBox25);
            this.Controls.Add(this.textBox24);
            this.Controls.Add(this.textBox23);
            this.Controls.Add(this.textBox22);
            this.Controls.Add(this.textBox21);
            this.Controls.Add(this.textBox16);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.textBox35);
            this.Controls.Add(this.textBox34);
            this.Controls.Add(this.textBox31);
            this.Controls.Add(this.textBox30);
            this.Controls.Add(this.textBox28);
            this.Controls.Add(this.textBox26);
            this.Controls.Add(this.textBox19);
            this.Controls.Add(this.textBox18);
            this.Controls.Add(this.textBox17);
            this.Controls.Add(this.textBox15);
            this.Controls.Add(this.textBox13);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.textBox10);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox29);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.FileTextBox);
            this.Controls.Add(this.SelectFileButton);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Windows and Office Genuine ISO Verifier v.11.12.34.23";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.textBox29.ResumeLayout(false);
            this.textBox29.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fajlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openIso;
        private System.Windows.Forms.ToolStripMenuItem saveVerificationDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFileLocationToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem deleteiso;
        private System.Windows.Forms.ToolStripMenuItem izlaz;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programOnTheContextMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enabledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disabledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkSingleISOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkMultipleISOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpPomocToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoUputstvoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutAutorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem osvezi;
        private System.Windows.Forms.ToolStripMenuItem newVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForTheLatestVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem payPalToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copySelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFileLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSelectedInNotepadToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem copySelectedRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copySelectedHashToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyAllHashesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copySelectedResultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyAllResultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyAllTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyAllHashesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyAllContentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyAllHashesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem copyAllContentToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openFileLocationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openSelectedInNotepadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameInputFileToOriginalFileNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameAllInputFileToOriginalFileNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem tryCheckUsingSHA256ToolStripMenuItem;
        private System.Windows.Forms.Button SelectFileButton;
        private System.Windows.Forms.TextBox FileTextBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label mylabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label office;
        private System.Windows.Forms.Label win;
        private System.Windows.Forms.Label update;
        private System.Windows.Forms.Label business;
        private System.Windows.Forms.Label consumer;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Timer timer6;
        private System.Windows.Forms.Timer timer7;
        private System.Windows.Forms.Timer timer9;
        private System.Windows.Forms.Timer timer10;
        private System.Windows.Forms.Timer timer11;
        private System.Windows.Forms.Timer timer12;
        private System.Windows.Forms.Timer mytimer;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.ComponentModel.BackgroundWorker backgroundWorker4;

        private void VerifyUsingSHA1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox28.Text = "";
            txtSHA1HashData.Text = "";

            GenerateHashButton.Visible = true;
            GenerateHashButton.Enabled = true;
            GenerateHashButton1.Visible = false;
            GenerateHashButton1.Enabled = false;

            verifyUsingSHA1ToolStripMenuItem.Enabled = false;
            verifyUsingSHA256ToolStripMenuItem.Enabled = true;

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

        private void VerifyUsingSHA256ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox28.Text = "";
            txtSHA1HashData.Text = "";

            GenerateHashButton.Visible = false;
            GenerateHashButton.Enabled = false;
            GenerateHashButton1.Visible = true;
            GenerateHashButton1.Enabled = true;

            verifyUsingSHA1ToolStripMenuItem.Enabled = true;
            verifyUsingSHA256ToolStripMenuItem.Enabled = false;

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
        private System.Windows.Forms.ToolStripMenuItem verifyUsingSHA256ToolStripMenuItem;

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
