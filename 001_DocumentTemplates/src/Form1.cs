/*
 * Runs the main window of a disclaimer template editor: a flat tree of named disclaimers on the
 * left and a rich text editor on the right, backed by a remote service reached through DOCTemp
 * with the username, password and serial held in the login form's text boxes. ThreadGroups runs on
 * the calling thread, while the other Threading* methods each start a new thread for a loader. The
 * loaders fill the tree and the options, licence and registration forms, and write the XML caches
 * Templates.xml, Computers.xml and Usernames.xml under the APPDATA product folder. Selecting a
 * node reads its text from Templates.xml, and saving writes the text to the service and into that
 * cache. The flags _saveDisclaimer and _Autopaster track unsaved edits and turn that tracking off
 * while code loads text.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.Data;
using RTBExCs;
using FenriRio.Net.Utilities;

namespace Template_Creator
{
    /// <summary>
    /// One window holds all state: the selected node's id sits in the hidden textBox1, the
    /// credentials sit in frmLogMeIn, and the option strings sit in _OptionDefaults and
    /// _OptionTemplateDefaults. Loader threads read and write these fields and controls directly.
    /// </summary>
    public class Form1 : Form
    {
        #region Form Designer
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        /// <summary>
        /// Attached to the editor, not the tree: it holds the placeholder inserts
        /// (&lt;TimeStamp&gt;, &lt;TZ&gt;, &lt;DateStamp&gt;, &lt;UserName&gt;, &lt;FullName&gt;,
        /// &lt;DisplayName&gt;) and Cut, Copy, Paste and Delete, which all act on richTextBoxEx1's
        /// selection.
        /// </summary>
        private ContextMenuStrip contextMenuNonSelectedTree;
        private ToolStripMenuItem refreshGroupsToolStripMenuItem;
        private ToolStripMenuItem createGroupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem websiteToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem deleteDisclaimerToolStripMenuItem;
        private ToolStripMenuItem newDisclaimerToolStripMenuItem;
        private ToolStripMenuItem renameDisclaimerToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem licensingToolStripMenuItem;
        private ToolStripMenuItem viewEditDisclaimerRightsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripButton toolStripButton12;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton13;
        /// <summary>
        /// Hidden at start, and its Click runs the import dialog, not a save.
        /// </summary>
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// Hidden font list. The constructor fills it with every installed font family name, and
        /// picking one restyles the current selection.
        /// </summary>
        private ToolStripComboBox toolStripComboBox3;
        /// <summary>
        /// Hidden size list with Sorted set, so the numeric strings sort as text: "10", "11", …
        /// "72", then "8", "9". SelectedIndexChanged turns the chosen text into a short.
        /// </summary>
        private ToolStripComboBox toolStripComboBox4;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton16;
        private ToolStripButton toolStripButton17;
        private ToolStripButton toolStripButton18;
        private ToolStripSeparator toolStripSeparator4;
        private SplitContainer splitContainer1;
        /// <summary>
        /// The editor for the selected disclaimer. TextChanged and KeyPress set _saveDisclaimer to
        /// false, and AfterSelect replaces its Text from the Templates.xml cache.
        /// </summary>
        private RichTextBoxEx richTextBoxEx1;
        /// <summary>
        /// A flat list of disclaimers. Each node's Name holds the server id (the key passed to
        /// Nodes.Add) and its Text holds the display name. Selection drives loading, renaming,
        /// deleting and export.
        /// </summary>
        internal System.Windows.Forms.TreeView treeView1;
        /// <summary>
        /// Menu for the tree's empty area: create, refresh and sort.
        /// </summary>
        private ContextMenuStrip contextMenuTree;
        private ToolStripMenuItem createGroupToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem synchronizeGroupsToolStripMenuItem;
        private ToolStripMenuItem sortGroupsToolStripMenuItem;
        /// <summary>
        /// Per-node menu. AfterSelect assigns it to the selected node, so right-clicking that node
        /// offers create, rename, delete, refresh and sort.
        /// </summary>
        internal ContextMenuStrip ctmTreeView;
        private ToolStripMenuItem sortGroupsToolStripMenuItem1;
        private ToolStripMenuItem editGroupToolStripMenuItem;
        private ToolStripMenuItem deleteGroupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem insertDateStampToolStripMenuItem;
        private ToolStripMenuItem insertTimeStampToolStripMenuItem;
        /// <summary>
        /// Hidden read-only box used as a holder for the selected node's id. Delete, rename, save
        /// and GetText all take the id from here, so AfterSelect must have run for the current node
        /// first.
        /// </summary>
        internal System.Windows.Forms.TextBox textBox1;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem purchaseLicenseToolStripMenuItem;
        private ToolStripMenuItem registrationDetailsToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton3;
        private ToolStripMenuItem disclaimerExamplesToolStripMenuItem;
        private ToolStripMenuItem insertTimeZoneToolStripMenuItem;
        /// <summary>
        /// Shows the name of the selected disclaimer. The constructor sets it to "Default", and
        /// AfterSelect overwrites it.
        /// </summary>
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem userNameToolStripMenuItem;
        private ToolStripMenuItem fullNameToolStripMenuItem;
        private ToolStripMenuItem displayNameToolStripMenuItem;
        /// <summary>
        /// Shown as "Save Disclaimer", but its Click is wired to toolStripButton6_Click_1, which
        /// opens frm_SynchInfo and then clears the unsaved flag.
        /// </summary>
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton6;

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
            // components owns the three context menus, which are created with it as their
            // container, so disposing it releases them together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Default");
            this.ctmTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createGroupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.synchronizeGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newDisclaimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameDisclaimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteDisclaimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.viewEditDisclaimerRightsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.licensingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.websiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disclaimerExamplesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox3 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBox4 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.contextMenuNonSelectedTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertTimeStampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertTimeZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertDateStampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.userNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortGroupsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBoxEx1 = new RTBExCs.RichTextBoxEx();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.purchaseLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmTreeView.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.contextMenuNonSelectedTree.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctmTreeView
            // 
            this.ctmTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createGroupToolStripMenuItem1,
            this.editGroupToolStripMenuItem,
            this.deleteGroupToolStripMenuItem,
            this.toolStripSeparator6,
            this.synchronizeGroupsToolStripMenuItem,
            this.sortGroupsToolStripMenuItem});
            this.ctmTreeView.Name = "ctmTreeView";
            this.ctmTreeView.ShowImageMargin = false;
            this.ctmTreeView.Size = new System.Drawing.Size(152, 120);
            // 
            // createGroupToolStripMenuItem1
            // 
            this.createGroupToolStripMenuItem1.Name = "createGroupToolStripMenuItem1";
            this.createGroupToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.createGroupToolStripMenuItem1.Text = "Create Disclaimer";
            this.createGroupToolStripMenuItem1.Click += new System.EventHandler(this.createDisclaimerToolStripMenuItem_Click);
            // 
            // editGroupToolStripMenuItem
            // 
            this.editGroupToolStripMenuItem.Name = "editGroupToolStripMenuItem";
            this.editGroupToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.editGroupToolStripMenuItem.Text = "Rename Disclaimer";
            this.editGroupToolStripMenuItem.Click += new System.EventHandler(this.editDisclaimerToolStripMenuItem_Click);
            // 
            // deleteGroupToolStripMenuItem
            // 
            this.deleteGroupToolStripMenuItem.Name = "deleteGroupToolStripMenuItem";
            this.deleteGroupToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.deleteGroupToolStripMenuItem.Text = "Delete Disclaimer";
            this.deleteGroupToolStripMenuItem.Click += new System.EventHandler(this.deleteDisclaimerToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(148, 6);
            // 
            // synchronizeGroupsToolStripMenuItem
            // 
            this.synchronizeGroupsToolStripMenuItem.Name = "synchronizeGroupsToolStripMenuItem";
            this.synchronizeGroupsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.synchronizeGroupsToolStripMenuItem.Text = "Refresh Disclaimers";
            this.synchronizeGroupsToolStripMenuItem.Click += new System.EventHandler(this.synchronizeDisclaimersToolStripMenuItem_Click);
            // 
            // sortGroupsToolStripMenuItem
            // 
            this.sortGroupsToolStripMenuItem.Name = "sortGroupsToolStripMenuItem";
            this.sortGroupsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.sortGroupsToolStripMenuItem.Text = "Sort Disclaimers";
            this.sortGroupsToolStripMenuItem.Click += new System.EventHandler(this.sortGroupsToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.Location = new System.Drawing.Point(0, 357);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(716, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.toolStripButton12});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(716, 23);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::Template_Creator.Properties.Resources.Synchronize;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton6.Text = "Synchronize Disclaimers";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Template_Creator.Properties.Resources.User_Rigths;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton1.Text = "Edit / View Disclaimer Rights";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = global::Template_Creator.Properties.Resources.Options;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton12.Text = "Options";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(716, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.openToolStripMenuItem.Text = "&Import Disclaimer";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.saveAsToolStripMenuItem.Text = "Export &Disclaimer";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(208, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.saveToolStripMenuItem.Text = "&Synchronize";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(208, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDisclaimerToolStripMenuItem,
            this.renameDisclaimerToolStripMenuItem,
            this.deleteDisclaimerToolStripMenuItem,
            this.toolStripMenuItem6,
            this.viewEditDisclaimerRightsToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItem7,
            this.licensingToolStripMenuItem,
            this.registrationDetailsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // newDisclaimerToolStripMenuItem
            // 
            this.newDisclaimerToolStripMenuItem.Name = "newDisclaimerToolStripMenuItem";
            this.newDisclaimerToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.newDisclaimerToolStripMenuItem.Text = "New Disclaimer";
            this.newDisclaimerToolStripMenuItem.Click += new System.EventHandler(this.createDisclaimerToolStripMenuItem_Click);
            // 
            // renameDisclaimerToolStripMenuItem
            // 
            this.renameDisclaimerToolStripMenuItem.Name = "renameDisclaimerToolStripMenuItem";
            this.renameDisclaimerToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.renameDisclaimerToolStripMenuItem.Text = "Rename Disclaimer";
            this.renameDisclaimerToolStripMenuItem.Click += new System.EventHandler(this.editDisclaimerToolStripMenuItem_Click);
            // 
            // deleteDisclaimerToolStripMenuItem
            // 
            this.deleteDisclaimerToolStripMenuItem.Name = "deleteDisclaimerToolStripMenuItem";
            this.deleteDisclaimerToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.deleteDisclaimerToolStripMenuItem.Text = "Delete Disclaimer";
            this.deleteDisclaimerToolStripMenuItem.Click += new System.EventHandler(this.deleteDisclaimerToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(221, 6);
            // 
            // viewEditDisclaimerRightsToolStripMenuItem
            // 
            this.viewEditDisclaimerRightsToolStripMenuItem.Name = "viewEditDisclaimerRightsToolStripMenuItem";
            this.viewEditDisclaimerRightsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.viewEditDisclaimerRightsToolStripMenuItem.Text = "View / Edit Disclaimer Rights";
            this.viewEditDisclaimerRightsToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(221, 6);
            // 
            // licensingToolStripMenuItem
            // 
            this.licensingToolStripMenuItem.Name = "licensingToolStripMenuItem";
            this.licensingToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.licensingToolStripMenuItem.Text = "&Licensing";
            this.licensingToolStripMenuItem.Click += new System.EventHandler(this.licensingToolStripMenuItem_Click);
            // 
            // registrationDetailsToolStripMenuItem
            // 
            this.registrationDetailsToolStripMenuItem.Name = "registrationDetailsToolStripMenuItem";
            this.registrationDetailsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.registrationDetailsToolStripMenuItem.Text = "Registration Details";
            this.registrationDetailsToolStripMenuItem.Click += new System.EventHandler(this.registrationDetailsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.websiteToolStripMenuItem,
            this.disclaimerExamplesToolStripMenuItem,
            this.toolStripMenuItem5,
            this.purchaseLicenseToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // websiteToolStripMenuItem
            // 
            this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
            this.websiteToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.websiteToolStripMenuItem.Text = "Website";
            this.websiteToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click_1);
            // 
            // disclaimerExamplesToolStripMenuItem
            // 
            this.disclaimerExamplesToolStripMenuItem.Name = "disclaimerExamplesToolStripMenuItem";
            this.disclaimerExamplesToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.disclaimerExamplesToolStripMenuItem.Text = "Disclaimer Examples";
            this.disclaimerExamplesToolStripMenuItem.Click += new System.EventHandler(this.disclaimerExamplesToolStripMenuItem_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.White;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripButton4,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripComboBox3,
            this.toolStripComboBox4,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripButton13,
            this.toolStripButton7});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(549, 23);
            this.toolStrip2.TabIndex = 6;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(96, 15);
            this.toolStripLabel1.Text = "Template Name";
            this.toolStripLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripLabel1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::Template_Creator.Properties.Resources.SaveFile;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton4.Text = "Save Disclaimer";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::Template_Creator.Properties.Resources.SaveFile;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton2.Text = "Save Disclaimer";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::Template_Creator.Properties.Resources.Open_file;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton3.Text = "Import Disclaimer Text";
            this.toolStripButton3.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripComboBox3
            // 
            this.toolStripComboBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.toolStripComboBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.toolStripComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox3.Name = "toolStripComboBox3";
            this.toolStripComboBox3.Size = new System.Drawing.Size(140, 23);
            this.toolStripComboBox3.Visible = false;
            this.toolStripComboBox3.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox3_SelectedIndexChanged);
            // 
            // toolStripComboBox4
            // 
            this.toolStripComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox4.DropDownWidth = 20;
            this.toolStripComboBox4.Items.AddRange(new object[] {
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72",
            "8",
            "9"});
            this.toolStripComboBox4.Name = "toolStripComboBox4";
            this.toolStripComboBox4.Size = new System.Drawing.Size(75, 23);
            this.toolStripComboBox4.Sorted = true;
            this.toolStripComboBox4.Visible = false;
            this.toolStripComboBox4.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox4_SelectedIndexChanged);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.CheckOnClick = true;
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Font = new System.Drawing.Font("Nina", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton9.Tag = "";
            this.toolStripButton9.Text = "B";
            this.toolStripButton9.ToolTipText = "Bold";
            this.toolStripButton9.Visible = false;
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.CheckOnClick = true;
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Font = new System.Drawing.Font("Nina", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton10.Tag = "";
            this.toolStripButton10.Text = "I";
            this.toolStripButton10.ToolTipText = "Italic";
            this.toolStripButton10.Visible = false;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.CheckOnClick = true;
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Font = new System.Drawing.Font("Nina", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton11.Tag = "";
            this.toolStripButton11.Text = "U";
            this.toolStripButton11.ToolTipText = "Underline";
            this.toolStripButton11.Visible = false;
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = global::Template_Creator.Properties.Resources.Select_Color;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton13.Text = "toolStripButton13";
            this.toolStripButton13.Visible = false;
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::Template_Creator.Properties.Resources.Insert_Image;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton7.Text = "Insert Image";
            this.toolStripButton7.Visible = false;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // contextMenuNonSelectedTree
            // 
            this.contextMenuNonSelectedTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertTimeStampToolStripMenuItem,
            this.insertTimeZoneToolStripMenuItem,
            this.insertDateStampToolStripMenuItem,
            this.toolStripSeparator7,
            this.userNameToolStripMenuItem,
            this.fullNameToolStripMenuItem,
            this.displayNameToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.deleteToolStripMenuItem});
            this.contextMenuNonSelectedTree.Name = "contextMenuStrip1";
            this.contextMenuNonSelectedTree.ShowImageMargin = false;
            this.contextMenuNonSelectedTree.Size = new System.Drawing.Size(168, 236);
            // 
            // insertTimeStampToolStripMenuItem
            // 
            this.insertTimeStampToolStripMenuItem.Name = "insertTimeStampToolStripMenuItem";
            this.insertTimeStampToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.insertTimeStampToolStripMenuItem.Text = "Insert <TimeStamp>";
            this.insertTimeStampToolStripMenuItem.Click += new System.EventHandler(this.insertTimeStampToolStripMenuItem_Click);
            // 
            // insertTimeZoneToolStripMenuItem
            // 
            this.insertTimeZoneToolStripMenuItem.Name = "insertTimeZoneToolStripMenuItem";
            this.insertTimeZoneToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.insertTimeZoneToolStripMenuItem.Text = "Insert <TZ>";
            this.insertTimeZoneToolStripMenuItem.Click += new System.EventHandler(this.insertTimeZoneToolStripMenuItem_Click);
            // 
            // insertDateStampToolStripMenuItem
            // 
            this.insertDateStampToolStripMenuItem.Name = "insertDateStampToolStripMenuItem";
            this.insertDateStampToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.insertDateStampToolStripMenuItem.Text = "Insert <DateStamp>";
            this.insertDateStampToolStripMenuItem.Click += new System.EventHandler(this.insertDateStampToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(164, 6);
            // 
            // userNameToolStripMenuItem
            // 
            this.userNameToolStripMenuItem.Name = "userNameToolStripMenuItem";
            this.userNameToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.userNameToolStripMenuItem.Text = "Insert <UserName>";
            this.userNameToolStripMenuItem.Click += new System.EventHandler(this.userNameToolStripMenuItem_Click);
            // 
            // fullNameToolStripMenuItem
            // 
            this.fullNameToolStripMenuItem.Name = "fullNameToolStripMenuItem";
            this.fullNameToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.fullNameToolStripMenuItem.Text = "Insert <FullName>";
            this.fullNameToolStripMenuItem.Click += new System.EventHandler(this.fullNameToolStripMenuItem_Click);
            // 
            // displayNameToolStripMenuItem
            // 
            this.displayNameToolStripMenuItem.Name = "displayNameToolStripMenuItem";
            this.displayNameToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.displayNameToolStripMenuItem.Text = "Insert <DisplayName>";
            this.displayNameToolStripMenuItem.Click += new System.EventHandler(this.displayNameToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(164, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem2.Text = "Cut";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem3.Text = "Copy";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem4.Text = "Paste";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.Color.White;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton16,
            this.toolStripButton17,
            this.toolStripButton18});
            this.toolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip3.Size = new System.Drawing.Size(155, 23);
            this.toolStrip3.TabIndex = 9;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = global::Template_Creator.Properties.Resources.New_Template;
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton16.Text = "New Disclaimer";
            this.toolStripButton16.Click += new System.EventHandler(this.createDisclaimerToolStripMenuItem_Click);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = global::Template_Creator.Properties.Resources.Edit_Template;
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton17.Text = "Rename Disclaimer";
            this.toolStripButton17.Click += new System.EventHandler(this.editDisclaimerToolStripMenuItem_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = global::Template_Creator.Properties.Resources.Delete_Template;
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton18.Text = "Delete Disclaimer";
            this.toolStripButton18.Click += new System.EventHandler(this.deleteDisclaimerToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 47);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.richTextBoxEx1);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip2);
            this.splitContainer1.Size = new System.Drawing.Size(716, 310);
            this.splitContainer1.SplitterDistance = 159;
            this.splitContainer1.TabIndex = 9;
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuTree;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.FullRowSelect = true;
            this.treeView1.Location = new System.Drawing.Point(0, 23);
            this.treeView1.Name = "treeView1";
            treeNode2.ContextMenuStrip = this.ctmTreeView;
            treeNode2.Name = "";
            treeNode2.Text = "Default";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.treeView1.ShowPlusMinus = false;
            this.treeView1.ShowRootLines = false;
            this.treeView1.Size = new System.Drawing.Size(155, 283);
            this.treeView1.TabIndex = 10;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
            // 
            // contextMenuTree
            // 
            this.contextMenuTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createGroupToolStripMenuItem,
            this.toolStripSeparator2,
            this.refreshGroupsToolStripMenuItem,
            this.sortGroupsToolStripMenuItem1});
            this.contextMenuTree.Name = "ctmTreeViewNonSelected";
            this.contextMenuTree.ShowImageMargin = false;
            this.contextMenuTree.Size = new System.Drawing.Size(152, 76);
            // 
            // createGroupToolStripMenuItem
            // 
            this.createGroupToolStripMenuItem.Name = "createGroupToolStripMenuItem";
            this.createGroupToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.createGroupToolStripMenuItem.Text = "Create Disclaimer";
            this.createGroupToolStripMenuItem.Click += new System.EventHandler(this.createDisclaimerToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(148, 6);
            // 
            // refreshGroupsToolStripMenuItem
            // 
            this.refreshGroupsToolStripMenuItem.Name = "refreshGroupsToolStripMenuItem";
            this.refreshGroupsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.refreshGroupsToolStripMenuItem.Text = "Refresh Disclaimers";
            this.refreshGroupsToolStripMenuItem.Click += new System.EventHandler(this.synchronizeDisclaimersToolStripMenuItem_Click);
            // 
            // sortGroupsToolStripMenuItem1
            // 
            this.sortGroupsToolStripMenuItem1.Name = "sortGroupsToolStripMenuItem1";
            this.sortGroupsToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.sortGroupsToolStripMenuItem1.Text = "Sort Disclaimers";
            this.sortGroupsToolStripMenuItem1.Click += new System.EventHandler(this.sortGroupsToolStripMenuItem_Click);
            // 
            // richTextBoxEx1
            // 
            this.richTextBoxEx1.AcceptsTab = true;
            this.richTextBoxEx1.ContextMenuStrip = this.contextMenuNonSelectedTree;
            this.richTextBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxEx1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.richTextBoxEx1.Location = new System.Drawing.Point(0, 23);
            this.richTextBoxEx1.Name = "richTextBox1";
            this.richTextBoxEx1.ShowSelectionMargin = true;
            this.richTextBoxEx1.Size = new System.Drawing.Size(549, 283);
            this.richTextBoxEx1.TabIndex = 8;
            this.richTextBoxEx1.Text = "";
            this.richTextBoxEx1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBoxEx1_KeyPress);
            this.richTextBoxEx1.TextChanged += new System.EventHandler(this.richTextBoxEx1_TextChanged);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(242, 179);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(232, 20);
            this.textBox1.TabIndex = 12;
            this.textBox1.Visible = false;
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(178, 6);
            // 
            // purchaseLicenseToolStripMenuItem
            // 
            this.purchaseLicenseToolStripMenuItem.Name = "purchaseLicenseToolStripMenuItem";
            this.purchaseLicenseToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.purchaseLicenseToolStripMenuItem.Text = "Purchase License";
            this.purchaseLicenseToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton3_Click_1);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(716, 379);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.textBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(526, 415);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Outlook Disclaimer Manager";
            this.Shown += new System.EventHandler(this.splashScreen1);
            this.ctmTreeView.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.contextMenuNonSelectedTree.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuTree.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Declarations
        //Variables
        internal string _TempID = string.Empty;
        /// <summary>
        /// Kept as form fields alongside the credentials that the methods below read from
        /// frmLogMeIn's text boxes.
        /// </summary>
        internal string _Username = "";
        internal string _Password = "";

        /// <summary>
        /// Either "True", "False" or empty. It is empty until ThreadOptions or the Options dialog
        /// sets it, and toolStripButton1_Click_1 tests Length &gt; 3 to tell the two cases apart
        /// ("True" has 4 characters and "" has 0).
        /// </summary>
        internal string _OptionDefaults = "";
        /// <summary>
        /// Name of the default template as set in options. Deleting a node whose Text equals this
        /// exact string is refused, and deleted names are remapped to it in the local rights files.
        /// </summary>
        internal string _OptionTemplateDefaults = "";


        //Forms
        internal frmLogin frmLogMeIn = new frmLogin();
        /// <summary>
        /// These dialogs are created once and reused. Loader threads write into their controls
        /// (listBox1, lblAmount, txtRegName and so on) before or while they are shown.
        /// </summary>
        internal frm_Licenses frmLicenses = new frm_Licenses();
        internal frmEditor frmEditors = new frmEditor();
        internal frm_Options frmOptions = new frm_Options();

        //Classes
        internal Template_Creator.DocumentTemplates.Email_Disclaimer DOCTemp = new Template_Creator.DocumentTemplates.Email_Disclaimer();

        /// <summary>
        /// True while the editor holds no unsaved user edits. BeforeSelect and createDisclaimer
        /// prompt only when it is false.
        /// </summary>
        internal bool _saveDisclaimer = true;
        /// <summary>
        /// Set to true around code-driven text loads so that TextChanged and BeforeSelect do not
        /// treat them as user edits. It must be set back to false afterwards, or real edits would
        /// go untracked.
        /// </summary>
        internal bool _Autopaster = false;
        #endregion


      

        /// <summary>
        /// The order matters. Controls must exist before ProcessArgs writes into the editor, and
        /// the login fields are prefilled here so that the Shown handler (splashScreen1) can show
        /// them and loaders can read them.
        /// </summary>
        public Form1()
        {
            #region Component Designer
            InitializeComponent();
            // Turns off the WinForms cross-thread check for the whole process. Loader threads such
            // as ThreadLics and ThreadRegs set control properties directly, and with the check on,
            // debug runs would throw InvalidOperationException on those writes.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            #endregion

            #region Commandline & assoc
            // Loads a file passed on the command line, such as one opened through the .odf
            // association registered on the next line.
            ProcessArgs();
            SetFileAssociations();
            #endregion
            toolStripLabel1.Text = "Default";
            // Fills the hidden font list. Setting the combo text afterwards only selects an entry
            // if that family name is in the list.
            foreach (System.Drawing.FontFamily oFontFamily in System.Drawing.FontFamily.Families)
            {
                toolStripComboBox3.Items.Add(oFontFamily.Name);
            }
            toolStripComboBox3.Text = "Times New Roman";
            toolStripComboBox4.Text = "10";

            // Any failure in reading the settings, such as a missing or malformed stored value, is
            // swallowed here, and the login fields stay empty.
            try
            {
                #region Read Login Settings
                Settings1.Default.Reload();
                // The stored value is split on the literal "{}". For example, "True{}a{}b{}c"
                // gives four parts with an upper bound of 3, which passes the check below.
                string[] results = System.Text.RegularExpressions.Regex.Split(Settings1.Default._LicStatus.ToString(), "{}");
                if(results.GetUpperBound(0) > 1)
                {
                    try
                    {
                        // The parts map in order to the remember checkbox, username, password and
                        // serial. A first part that is not "True" or "False" makes
                        // Convert.ToBoolean throw into the inner catch.
                        frmLogMeIn.checkBox1.Checked = Convert.ToBoolean(results[0].ToString());
                        frmLogMeIn.txtUsername.Text = results[1].ToString();
                        frmLogMeIn.txtPassword.Text = results[2].ToString();
                        frmLogMeIn.txtSerial.Text = results[3].ToString();
                    }
                    catch
                    {
                        MessageBox.Show("@EERR");
                    }
                }
                #endregion
            }
            catch
            {

            }
            
        }
        #region OnClick Menu's + Editor ToolStrip

        /// <summary>
        /// GetCommandLineArgs puts the executable path at index 0, so index 1 is the first real
        /// argument. With no argument, that index throws and the outer empty catch ends the method
        /// quietly.
        /// </summary>
        private void ProcessArgs()
        {
            string[] cmdLine = System.Environment.GetCommandLineArgs();
            try
            {
                string file = cmdLine[1].ToString();
                try
                {
                    // Very short arguments (three characters or fewer) are ignored.
                    if (file.Length>3)
                    {
                        System.IO.TextReader txtin =
                            new StreamReader(file.ToString());

                        string content = txtin.ReadToEnd();
                        // Setting Rtf throws when the content is not RTF, so the fallback shows
                        // the same content as plain text. For example, a plain .odf written by the
                        // export method lands in the catch.
                        try
                        {
                            richTextBoxEx1.Rtf = content;
                        }
                        catch
                        {
                            richTextBoxEx1.Text = content;
                        }

                        // Only reached on success. An exception from the reader or editor goes to
                        // the catch below with the reader still open.
                        txtin.Close();
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Registers the .odf extension on every start. The open command quotes both the executable
        /// path and %1, so a path with spaces reaches ProcessArgs as a single argument at index 1.
        /// </summary>
        private void SetFileAssociations()
        {
            FileAssociation association = new FileAssociation();

            association.Extension = "odf";

            association.ContentType = "application/Outlook Disclaimer Manager";

            association.FullName = "ODF Outlook Disclaimer Manager";

            association.ProperName = "ODF File";

            association.IconPath = Application.ExecutablePath;

            association.IconIndex = 0;

            association.AddCommand("open", "\"" + Application.ExecutablePath.ToString() + "\" \"%1\"");


            //Create the association with your application

            association.Create();
        }

        /// <summary>
        /// Exits only on an explicit Yes. Application.Exit closes the forms, while threads started
        /// by the loaders run on their own.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you wish to close the application", this.Text.ToString(),MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void saveAsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The dialog result is not checked. On Cancel, FileName is "", which fails the Length &gt;
        /// 3 test, so nothing loads.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.AddExtension = true;
            dlg.Filter = "Outlook Disclaimer File|*.odf|All files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;
            dlg.Title = "Import Outlook Disclaimer";
            dlg.ShowDialog(this);
            try
            {
                // The extension checks are case-sensitive and look only at the trailing
                // characters. "a.rtf", "a.txt", "a.odf" and "a.html" load, while "a.RTF" or
                // "a.htm" match nothing and load nothing. Every matched case loads the file as
                // plain text.
                if (dlg.FileName.ToString().Length > 3)
                {
                    if (dlg.FileName.Substring(dlg.FileName.Length - 3, 3) == "rtf")
                    {
                        richTextBoxEx1.LoadFile(dlg.FileName, RichTextBoxStreamType.PlainText);
                    }
                    else
                    {
                        if (dlg.FileName.Substring(dlg.FileName.Length - 3, 3) == "txt")
                        {
                            richTextBoxEx1.LoadFile(dlg.FileName, RichTextBoxStreamType.PlainText);
                        }
                        else
                        {
                            if (dlg.FileName.Substring(dlg.FileName.Length - 3, 3) == "odf")
                            {
                                richTextBoxEx1.LoadFile(dlg.FileName, RichTextBoxStreamType.PlainText);
                            }
                            else
                            {
                                // Reached only when the last three characters matched none of the
                                // others. The four-character Substring cannot throw here, because
                                // Length > 3 was already checked.
                                if (dlg.FileName.Substring(dlg.FileName.Length - 4, 4) == "html")
                                {
                                    richTextBoxEx1.LoadFile(dlg.FileName, RichTextBoxStreamType.PlainText);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A load that fails, for example because the file is locked or missing, is
                // reported and the editor keeps its old text.
                MessageBox.Show(ex.Message, Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        /// Exports the editor's contents, not data fetched from the server, under the selected
        /// node's name. The suggested file name is, for example, "Sales.odf".
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.AddExtension = true;
                dlg.Filter = "Outlook Disclaimer File|*.odf";
                dlg.Title = "Export Outlook Disclaimer";
                dlg.SupportMultiDottedExtensions = true;
                dlg.OverwritePrompt = true;
                dlg.FileName = treeView1.SelectedNode.Text.ToString() + ".odf";
                if (dlg.ShowDialog(this) == DialogResult.OK && dlg.FileName.ToString() != "")
                {
                    // Appends ".odf" when the chosen name does not end in "odf" (case-sensitive),
                    // so "notes" becomes "notes.odf".
                    if (dlg.FileName.ToString().Substring(dlg.FileName.Length - 3, 3) != "odf")
                    {
                        dlg.FileName = dlg.FileName + ".odf";
                    }
                    // Saved as plain text, the form that import and ProcessArgs read back.
                    richTextBoxEx1.SaveFile(dlg.FileName, RichTextBoxStreamType.PlainText);
                }
                // Runs whether the dialog was confirmed or cancelled, so the unsaved flag is
                // cleared either way.
                _saveDisclaimer = true;
            }
            else
            {
                MessageBox.Show("Please select or create an disclaimer before you try to save one", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// CheckOnClick toggles Checked before Click is raised, so Checked already holds the new
        /// state to apply to the selection.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SetSelectionBold(toolStripButton9.Checked);
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SetSelectionItalic(toolStripButton10.Checked);
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SetSelectionUnderlined(toolStripButton11.Checked);
        }

        private void toolStripComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            // Applies the family name chosen in the hidden font list to the current selection.
            richTextBoxEx1.SetSelectionFont(toolStripComboBox3.Text.ToString());    
        }

        private void toolStripComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every item is a numeric string, so the conversion succeeds for any entry picked from
            // the list, for example "12" gives 12.
            richTextBoxEx1.SetSelectionSize(Convert.ToInt16(toolStripComboBox4.Text));
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.Cut();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.Paste();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SelectAll();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.Redo();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the selection with nothing. With no selection, SelectedText is already empty
        /// and the text is unchanged.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SelectedText = "";
        }

        /// <summary>
        /// The placeholder is stored literally in the template text. It replaces any selection, or
        /// goes in at the caret.
        /// </summary>
        private void insertTimeStampToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SelectedText = "<TimeStamp>";
        }

        private void insertDateStampToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SelectedText = "<DateStamp>";
        }

        private void userNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SelectedText = "<UserName>";
        }

        private void fullNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SelectedText = "<FullName>";
        }

        private void displayNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SelectedText = "<DisplayName>";
        }

        private void insertTimeZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.SelectedText = "<TZ>";
        }

        /// <summary>
        /// The context-menu copies of cut, copy and paste, wired to contextMenuNonSelectedTree.
        /// </summary>
        private void cutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.Cut();
        }

        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.Copy();
        }

        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            richTextBoxEx1.Paste();
        }

        /// <summary>
        /// this method will create a disclaimer record on the server and reload the disclaimer list
        /// </summary>
        private void createDisclaimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gate on unsaved edits. Answering Yes stops here so the user can save first, and only
            // No, or a state with nothing unsaved, goes on to creation.
            bool _Proceed = false;
            if (this._saveDisclaimer == false)
            {
                if (MessageBox.Show("Your Current Disclaimer have not been saved. Do you want to save first?", Application.ProductName.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    _Proceed = false;
                }
                else
                {
                    _Proceed = true;
                }
            }
            else
            {
                _Proceed = true;
            }
            
            if (_Proceed == true)
             {
            string _gid = "";
            frm_NewGroup frmNewGroups = new frm_NewGroup();
            frmNewGroups.Text = "Create New Disclaimer";
            frmNewGroups.ShowDialog(this);
            // Only OK proceeds. The new name is read from the dialog's textBox1 and is not checked
            // here against existing node names.
            if (frmNewGroups.DialogResult == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The service returns a string. The code treats "202" as failure, and any
                    // other value counts as success and triggers a reload.
                    _gid = DOCTemp.CreateGroup(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString(), frmNewGroups.textBox1.Text.ToString());
                    if (_gid != "202")
                    {
                        this.Cursor = Cursors.Default;
                        // ThreadGroups runs on this UI thread, so the tree is cleared, refilled,
                        // sorted and given a selection before this handler returns.
                        ThreadGroups();
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("The Disclaimer could not be created due to an internal error.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from the call or the reload shows the full exception and
                    // closes the application.
                    MessageBox.Show(ex.ToString());
                    Application.Exit();
                }
                this.Cursor = Cursors.Default;
            }
              }
        }

        /// <summary>
        /// this method will delete a email disclaimer and all its related data
        /// </summary>
        private void deleteDisclaimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Matches "default" in any case, so "DEFAULT" is protected too. A null selection
                // skips straight to the else branch, which then says nothing.
                if (treeView1.SelectedNode != null && treeView1.SelectedNode.Text.ToLower() != "default")
            {
                if (MessageBox.Show("Are you sure you wish to delete this Disclaimer?", Application.ProductName.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // A case-sensitive comparison with the configured default template name. A
                    // node that is the configured default cannot be deleted until options name
                    // another.
                    if (_OptionTemplateDefaults.ToString() != treeView1.SelectedNode.Text.ToString())
                    {
                            this.Cursor = Cursors.WaitCursor;
                            // The id comes from textBox1, which AfterSelect filled for the
                            // selected node. Success is the exact string "OK".
                            if (DOCTemp.DeleteGroupDetails(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString(), textBox1.Text.ToString()) == "OK")
                        {
                            // Both local rights files are rewritten before the node is removed,
                            // because the old name is read from SelectedNode.Text. Rows that
                            // pointed at the deleted disclaimer now point at the default template
                            // name.
                            SetUpdateComputers(treeView1.SelectedNode.Text.ToString(), _OptionTemplateDefaults.ToString());
                            SetUpdateUsernames(treeView1.SelectedNode.Text.ToString(),_OptionTemplateDefaults.ToString());
                            // Removing the node also lets the tree choose a new selection, which
                            // raises the select events.
                            treeView1.SelectedNode.Remove();
                            this.Cursor = Cursors.Default;
                            MessageBox.Show("Disclaimer was deleted successfully.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show("Disclaimer could not be deleted due to an internal error.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("This Template is set as the Default Template. Please change default templates in options before trying to deleting it", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                if (treeView1.SelectedNode != null)
                {
                    MessageBox.Show("Default Disclaimer can't be deleted.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            }
            catch
            {
                // Any exception in this method, including one thrown while rewriting the local XML
                // files, ends the application after this message.
                MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }
        /// <summary>
        /// this method will allow a record to be renamed.
        /// </summary>
        private void editDisclaimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // Renaming needs a selected node whose name is not "default" in any case.
            if (treeView1.SelectedNode != null && treeView1.SelectedNode.Text.ToLower() != "default")
            {
                frm_NewGroup frmNewGroup = new frm_NewGroup();
                frmNewGroup.Text = "Rename Disclaimer";
                frmNewGroup.textBox1.Text = treeView1.SelectedNode.Text.ToString();
                frmNewGroup.ShowDialog(this);
                if (frmNewGroup.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        bool found = false;
                        // A case-insensitive duplicate check over every top-level node, including
                        // the node being renamed. Renaming "Sales" to "sales" finds itself and is
                        // refused.
                        foreach (TreeNode tNode in treeView1.Nodes)
                        {
                            if (tNode.Text.ToLower() == frmNewGroup.textBox1.Text.ToString().ToLower())
                            {
                                found = true;
                            }
                        }
                        if (found == false)
                        {
                        // The arguments are the new name, the id from textBox1 and the old name
                        // taken from the node. Success is the exact string "OK".
                        if (DOCTemp.UpdateGroupDetails(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString(), frmNewGroup.textBox1.Text.ToString(), textBox1.Text.ToString(), treeView1.SelectedNode.Text.ToString()) == "OK")
                        {
                            // The local rights rows are remapped from the old name to the new one
                            // before the node text changes, because the old name is read from the
                            // node.
                            SetUpdateComputers(treeView1.SelectedNode.Text.ToString(),frmNewGroup.textBox1.Text.ToString());
                            SetUpdateUsernames(treeView1.SelectedNode.Text.ToString(),frmNewGroup.textBox1.Text.ToString());
                            treeView1.SelectedNode.Text = frmNewGroup.textBox1.Text.ToString();
                            MessageBox.Show("Disclaimer was renamed successfully.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                                MessageBox.Show("Disclaimer was not renamed due to an internal error. Please try again.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        }
                        else
                        {
                            MessageBox.Show("There is already a Disclaimer with that name. Please give it another name", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        Application.Exit();
                    }
                }
            }
            else
            {
                if (treeView1.SelectedNode != null && treeView1.SelectedNode.Text.ToLower() == "default")
                {
                    MessageBox.Show("Default Disclaimer can't be renamed. Please select another Disclaimer", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }

        }

        /// <summary>
        /// After a confirmed login, the disclaimer list reloads on this thread and the licence,
        /// registration and options loaders start on their own threads.
        /// </summary>
        private void loginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLogMeIn.ShowDialog(this);
            if (frmLogMeIn.DialogResult == DialogResult.OK)
            {
                ThreadGroups();
                ThreadingLics();
                ThreadingRegs();
                ThreadingOptions();
            }
        }

        /// <summary>
        /// The default-template combo is refilled from the current node names each time, and
        /// ThreadingOptions starts a fresh fetch. That fetch posts its radio and combo updates
        /// through OnUIThread, so they can arrive while the dialog is open.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            frmOptions.StartPosition = FormStartPosition.CenterParent;
            frmOptions.comboBox1.Items.Clear();
            for (int i=0;i<treeView1.Nodes.Count;i++)
            {
                frmOptions.comboBox1.Items.Add(treeView1.Nodes[i].Text.ToString());
            }
            ThreadingOptions();

            try
            {
                // ShowDialog throws when the form is already visible. In that case the catch only
                // brings it to the front.
                frmOptions.ShowDialog(this);
            }
            catch
            {
                frmOptions.Focus();
            }

            // On OK, the radio choice becomes "True" or "False" and the combo text becomes the
            // default template. Both are then sent by ThreadSaveOptions on a new thread.
            if (frmOptions.DialogResult == DialogResult.OK)
            {
                if (frmOptions.rdoComputersActive.Checked == true)
                {
                    _OptionDefaults = "True";

                }
                else
                {
                    _OptionDefaults = "False";
                }
                _OptionTemplateDefaults = frmOptions.comboBox1.Text.ToString();
                ThreadingSaveOptions();
            }
        }

        /// <summary>
        /// Only ThreadGroups runs here. The other two loaders start on their own threads, so the
        /// cursor returns to default before they finish.
        /// </summary>
        private void synchronizeDisclaimersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ThreadGroups();
            ThreadingLics();
            ThreadingRegs();
            this.Cursor = Cursors.Default;
            try
            {
                if (treeView1.SelectedNode == null)
                {
                    // Picks the first node when nothing is selected. On an empty tree, Nodes[0]
                    // throws and the catch leaves the selection as it is.
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
            }
            catch
            {
            }
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // "True" or "False" (4 or 5 characters) means options have loaded, while "" (0
            // characters) means they have not, and the message below is shown instead.
            if (_OptionDefaults.Length>3)
            {

            frm_Rights frmRights = new frm_Rights();
            frmRights.label1.Text = "Edit Disclaimer Settings";
            // A combo column bound to the table's "Template" field, offering every current
            // disclaimer name. It is inserted at index 0, so Columns[1] below is the next column.
            DataGridViewComboBoxColumn clmDisclaimer = new DataGridViewComboBoxColumn();
            clmDisclaimer.HeaderText = "Disclaimer";
            clmDisclaimer.Name = "clmDisclaimer";
            clmDisclaimer.DataPropertyName = "Template";
            clmDisclaimer.FlatStyle = FlatStyle.System;
            clmDisclaimer.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            for (int i=0;i<treeView1.Nodes.Count ;i++)
            {
                clmDisclaimer.Items.Add(treeView1.Nodes[i].Text.ToString());
            }
            frmRights.dataGridView1.Columns.Insert(0, clmDisclaimer);
            // "True" shows per-computer assignments from Computers.xml, and anything else shows
            // per-user assignments from Usernames.xml. The caches are written by ThreadComputers
            // and ThreadUsers.
            if (_OptionDefaults == "True")
            {
                frmRights.dataGridView1.Columns[1].HeaderText = "Computer";
                // The columns are declared before ReadXml so that the file's fields land in named
                // columns, with the same layout SetUpdateComputers uses.
                DataTable rightsTable = new DataTable("Computers");
                rightsTable.Columns.Add("Template");
                rightsTable.Columns.Add("Name");
                rightsTable.Columns.Add("CreatedDate");
                rightsTable.Columns.Add("CreatedTime");
                rightsTable.Columns.Add("id");
                try
                {
                    // A missing or unreadable file leaves the table empty, and the grid then shows
                    // no rows.
                    rightsTable.ReadXml(System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + Application.ProductName.ToString() + "\\Computers.xml");
                }
                catch
                {
                    // not loaded yet, or the loader could not write it: an empty list
                }
                // The grid binds through a BindingSource over the in-memory table. The file on
                // disk is only read here.
                BindingSource bs = new BindingSource();
                bs.DataSource = rightsTable;
                frmRights.dataGridView1.DataSource = bs;
            }
            else
            {
                frmRights.dataGridView1.Columns[1].HeaderText = "Username";
                DataTable rightsTable = new DataTable("Usernames");
                rightsTable.Columns.Add("Template");
                rightsTable.Columns.Add("Name");
                rightsTable.Columns.Add("CreatedDate");
                rightsTable.Columns.Add("CreatedTime");
                rightsTable.Columns.Add("id");
                try
                {
                    rightsTable.ReadXml(System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + Application.ProductName.ToString() + "\\Usernames.xml");
                }
                catch
                {
                    // not loaded yet, or the loader could not write it: an empty list
                }
                BindingSource bs = new BindingSource();
                bs.DataSource = rightsTable;
                frmRights.dataGridView1.DataSource = bs;

            }
            frmRights.ShowDialog(this);

            }
            else
            {
                MessageBox.Show("Settings have not been initialised. Please wait 30 seconds", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        internal static void RefreshRights()
        {
        }
        /// <summary>
        /// The chosen color is applied whatever button closed the dialog. On Cancel, that is the
        /// dialog's current Color, which is the last color chosen, or black at first.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            colorDialog1.ShowDialog(this);
            richTextBoxEx1.SelectionColor = colorDialog1.Color;
        }
 
        private void websiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }



        /// <summary>
        /// Both branches do the same work: they copy the node's Name (its id) into textBox1, attach
        /// the node menu and show the name in the label. Nodes[SelectedNode.Index] is the selected
        /// node itself, because the tree is flat.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {            
            if (treeView1.SelectedNode.Text.ToLower() == "default")
            {
                textBox1.Text = treeView1.Nodes[treeView1.SelectedNode.Index].Name.ToString();
                treeView1.Nodes[treeView1.SelectedNode.Index].ContextMenuStrip = ctmTreeView;
                toolStripLabel1.Text = treeView1.Nodes[treeView1.SelectedNode.Index].Text.ToString();

                // Only an id of exactly 36 characters loads text. Shorter ids leave the editor's
                // current text in place.
                if (textBox1.Text.Length == 36)
                {
                    _Autopaster = true;
                    // _Autopaster is true around the assignment so TextChanged does not mark the
                    // loaded text unsaved. If GetText returns null, the editor ends up empty.
                    this.richTextBoxEx1.Text = GetText(textBox1.Text.ToString());
                    _Autopaster = false;
                }
            }
            else
            {
                textBox1.Text = treeView1.Nodes[treeView1.SelectedNode.Index].Name.ToString();
                toolStripLabel1.Text = treeView1.Nodes[treeView1.SelectedNode.Index].Text.ToString();
                treeView1.Nodes[treeView1.SelectedNode.Index].ContextMenuStrip = ctmTreeView;
                if (textBox1.Text.Length == 36)
                {
                    _Autopaster = true;
                    this.richTextBoxEx1.Text = GetText(textBox1.Text.ToString());
                    _Autopaster = false;
                }
            }
        }


        /// <summary>
        /// ShowDialog throws when frmEditors is already visible, so the catch just focuses it. Only
        /// a Yes result sends the edited registration name and email through ThreadingRegsUpdate.
        /// </summary>
        private void registrationDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmEditors.StartPosition = FormStartPosition.CenterParent;
                frmEditors.ShowDialog(this);
            }
            catch
            {
                frmEditors.StartPosition = FormStartPosition.CenterParent;
                frmEditors.Focus();
            }
            if (frmEditors.DialogResult == DialogResult.Yes) ThreadingRegsUpdate();
        }

        /// <summary>
        /// Only changes made while _Autopaster is false count as user edits.
        /// </summary>
        private void richTextBoxEx1_TextChanged(object sender, EventArgs e)
        {
            if(_Autopaster == false)
            {
                _saveDisclaimer = false;
            }

        }

        /// <summary>
        /// Shows the licence list that ThreadLics bound and the amount that ThreadRegs computed.
        /// Nothing here reloads them.
        /// </summary>
        private void licensingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLicenses.StartPosition = FormStartPosition.CenterParent;
            frmLicenses.ShowDialog(this);
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            SynchronizeDisclaimers();
        }

        /// <summary>
        /// The full refresh, reached from the toolbar button and from File &gt; Synchronize
        /// (Ctrl+S). The group reload runs on this thread, while the five other loaders each start
        /// a thread, so the cursor goes back to default while they are still working.
        /// </summary>
        private void SynchronizeDisclaimers()
        {
            this.Cursor = Cursors.WaitCursor;
            ThreadGroups();
            ThreadingLics();
            ThreadingRegs();
            ThreadingOptions();
            ThreadingComputers();
            ThreadingUsers();
            this.Cursor = Cursors.Default;
        }

        private void sortGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TreeView.Sort orders the nodes alphabetically by Text. The selected node is kept and
            // refilled below only when there is none.
            treeView1.Sort();
            try
            {
                if (treeView1.SelectedNode == null)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// A right click selects the clicked node first, so the node menu's rename and delete act
        /// on that node. The change of selection also raises BeforeSelect and AfterSelect.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            { // Select the clicked node
                treeView1.SelectedNode = e.Node;
            }
        }

        /// <summary>
        /// starts a thread in the current process which will do the assigned method
        /// </summary>
        internal void ThreadingGroups()
        {
            // Each call starts a new foreground thread and keeps no handle to it. Two quick calls
            // run two loaders side by side.
            Thread ThreadGroupDetails = new Thread(ThreadGroups);
            ThreadGroupDetails.Start();
        }
        /// <summary>
        /// starts a thread in the current process which will do the assigned method
        /// </summary>

        internal void ThreadingSaveTemplate()
        {
            // Started from BeforeSelect after the user agrees to save. The worker reads textBox1
            // and the editor, which still show the current disclaimer, because that selection
            // change was cancelled.
            Thread ThreadGroupDetails = new Thread(ThreadSaveTemplate);
            ThreadGroupDetails.Start();
        }
        /// <summary>
        /// starts a thread in the current process which will do the assigned method
        /// </summary>
        private void ThreadingSaveOptions()
        {
            // Runs the option upload off the UI thread. It reads _OptionDefaults and
            // _OptionTemplateDefaults, which the Options handler set just before.
            Thread ThreadGroupDetails = new Thread(ThreadSaveOptions);
            ThreadGroupDetails.Start();
        }
        /// <summary>
        /// starts a thread in the current process which will do the assigned method
        /// </summary>
        private void ThreadingOptions()
        {
            // Options fetch on its own thread. UI changes go through OnUIThread, while the two
            // option fields are set directly from the worker.
            Thread ThreadGroupDetails = new Thread(ThreadOptions);
            ThreadGroupDetails.Start();
        }
        /// <summary>
        /// starts a thread in the current process which will do the assigned method
        /// </summary>
        internal void ThreadingComputers()
        {
            // Refreshes Computers.xml, which the rights grid reads later.
            Thread ThreadGroupDetails = new Thread(ThreadComputers);
            ThreadGroupDetails.Start();
        }
        /// <summary>
        /// starts a thread in the current process which will do the assigned method
        /// </summary>
        internal void ThreadingUsers()
        {
            // Refreshes Usernames.xml, which the rights grid reads later.
            Thread ThreadGroupDetails = new Thread(ThreadUsers);
            ThreadGroupDetails.Start();
        }
        /// <summary>
        /// starts a thread in the current process which will do the assigned method
        /// </summary>
        internal void ThreadingLics()
        {
            // Refreshes the licence list in frmLicenses. ThreadRegs reads that list's count.
            Thread ThreadGroupDetails = new Thread(ThreadLics);
            ThreadGroupDetails.Start();
        }
        /// <summary>
        /// starts a thread in the current process which will do the assigned method
        /// </summary>
        internal void ThreadingRegs()
        {
            // Fetches registration details and works out the licence amount and type.
            Thread ThreadGroupDetails = new Thread(ThreadRegs);
            ThreadGroupDetails.Start();
        }
        /// <summary>
        /// starts a thread in the current process which will do the assigned method
        /// </summary>
        internal void ThreadingRegsUpdate()
        {
            // Sends the edited registration details from frmEditors.
            Thread ThreadGroupDetails = new Thread(ThreadRegsUpdate);
            ThreadGroupDetails.Start();
        }

        /// <summary>
        /// Reloads the disclaimer list. Every caller shown here runs it directly on the UI thread,
        /// so the tree work below happens on that thread.
        /// </summary>
        internal void ThreadGroups()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

            DataTable _data = DOCTemp.GetGroups(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString());
            
            // Clearing first means the tree then holds exactly the rows just fetched. The
            // selection is lost and restored below.
            treeView1.Nodes.Clear();
            //Insert Groupnodes
            for (int i = 0; i < _data.Rows.Count;i++ )
            {
                if (treeView1.InvokeRequired)
                {
                    treeView1.Invoke(new Action<DataTable>(insertrow), new object[] { _data });
                }
                else
                {
                // On the UI thread, each row adds one node with its "id" as the key and its "name"
                // as the text.
                insertrow(_data.Rows[i]["id"].ToString(),_data.Rows[i]["name"].ToString());
                }
            }
            try
            {
                // Caches the fetched table as Templates.xml, which GetText and SetText later
                // search by id. A write failure, such as a missing product folder, is ignored.
                _data.WriteXml(System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + Application.ProductName.ToString() + "\\Templates.xml");
            }
            catch
            {

            }
             // Sorts and then selects the first node when there is no selection. Selecting it
             // raises AfterSelect, which loads that node's text. An empty list makes Nodes[0]
             // throw into the empty catch.
             treeView1.Sort();
             try
             {
                 if (treeView1.SelectedNode == null)
                 {
                     treeView1.SelectedNode = treeView1.Nodes[0];
                 }
             }
             catch
             {

             }
            }
            catch (Exception ex)
            {
                // Any failure in the fetch or the tree work ends the application after showing the
                // exception.
                MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection./r/n" + ex.ToString(), Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// internal method - only used from threading
        /// </summary>
        internal void ThreadSaveTemplate()
        {
            // Uploads the editor text for the id held in textBox1. A "202" reply shows a message,
            // but the local cache is then updated by SetText either way.
            try
            {
                string _body = DOCTemp.UpdateTemplate(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString(), textBox1.Text.ToString(), richTextBoxEx1.Text.ToString());
                if(_body.ToString() == "202")
                {
                    MessageBox.Show("Template could not be saved due to an internal error. Please try again in a while.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                // SetText rewrites the matching row in Templates.xml, so a later AfterSelect of
                // this node shows the saved text without a reload. Exceptions from it, such as a
                // malformed cache file, land in the catch below.
                SetText(textBox1.Text.ToString(), richTextBoxEx1.Text.ToString());
            }
            catch
            {
                MessageBox.Show("Template could not be saved due to an internal error. Please try again in a while.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// internal method - only used from threading
        /// </summary>
        private void ThreadSaveOptions()
        {
            // Sends "1" when _OptionDefaults is "True" and "0" for anything else.
            try
            {
                // Cursor changes are posted to the UI thread because this runs on a worker thread.
                OnUIThread(() => this.Cursor = Cursors.WaitCursor);
                string _Autoupdate = "";

                if (_OptionDefaults == "True")
                {
                    _Autoupdate = "1";
                }
                else
                {
                    _Autoupdate = "0";
                }
                DOCTemp.UpdateOptions(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString(), _Autoupdate.ToString().ToLower(), _OptionTemplateDefaults.ToString());
                OnUIThread(() => this.Cursor = Cursors.Default);
            }
            catch
            {
                MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }
        private void ThreadOptions()
        {
            try
            {
                // The reply is split on "{}". For example, "False{}Sales" gives results[0] =
                // "False" and results[1] = "Sales".
                string[] results = System.Text.RegularExpressions.Regex.Split(DOCTemp.GetOptions(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString()), "{}");
                // Replies whose first part is "404" or "202" leave the options untouched.
                if (results[0].ToString() != "404" && results[0].ToString() != "202")
                {
                    // Only the exact text "False" selects the inactive radio. Any other first
                    // part, "True" included, selects the active one and sets _OptionDefaults to
                    // "True".
                    if (results[0].ToString() == "False")
                    {
                        OnUIThread(() => { frmOptions.rdoComputersActive.Checked = false; frmOptions.rdoComputersInActive.Checked = true; });
                        _OptionDefaults = "False";
                    }
                    else
                    {
                        OnUIThread(() => { frmOptions.rdoComputersActive.Checked = true; frmOptions.rdoComputersInActive.Checked = false; });
                        _OptionDefaults = "True";
                    }
                    // The default template name is set directly from this thread, while the combo
                    // text is posted to the UI thread.
                    _OptionTemplateDefaults = results[1].ToString();
                    OnUIThread(() => frmOptions.comboBox1.Text = results[1].ToString());
                }
            }
            catch
            {
                MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }

        /// <summary>
        /// hands a change of the windows from a loader's thread on to the UI thread; none once the window is gone
        /// </summary>
        private void OnUIThread(Action change)
        {
            // Without a window handle there is nowhere to post, so the change is dropped.
            // BeginInvoke queues the change and returns without waiting for it to run.
            if (IsHandleCreated)
            {
                BeginInvoke(change);
            }
        }

        /// <summary>
        /// Adds one node per row, using the row's id as the key and its name as the text.
        /// </summary>
        private void insertrow(DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                insertrow(dt.Rows[i]["id"].ToString(), dt.Rows[i]["name"].ToString());
            }
            
        }

        private void insertrow(string id, string name)
        {
            // The key becomes the node's Name, which AfterSelect copies into textBox1 as the id.
            treeView1.Nodes.Add(id.ToString(), name.ToString());
        }

        /// <summary>
        /// Fetches the computer assignments and caches them as Computers.xml. A failed write is
        /// ignored, but a failed fetch ends the application.
        /// </summary>
        internal void ThreadComputers()
        {
            try
            {
                DataTable _data = DOCTemp.GetComputers(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString());
                try
                {
                    _data.WriteXml(System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + Application.ProductName.ToString() + "\\Computers.xml");
                }
                catch
                {

                }
            }
            catch
            {
                MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }
        /// <summary>
        /// Same as ThreadComputers, but for user assignments written to Usernames.xml.
        /// </summary>
        internal void ThreadUsers()
        {
            try
            {
                DataTable _data = DOCTemp.GetUsers(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString());
                try
                {
                    _data.WriteXml(System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + Application.ProductName.ToString() + "\\Usernames.xml");
                }
                catch
                {

                }
            }
            catch
            {
                MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }
        /// <summary>
        /// Passes _TempID rather than the serial. The fetched table is bound straight to the
        /// licence list from this worker thread, showing each row's "Lic" column.
        /// </summary>
        private void ThreadLics()
        {
            try
            {
                DataTable _data = DOCTemp.GetLicenseKeys(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), _TempID.ToString());
                frmLicenses.listBox1.DataSource = _data;
                frmLicenses.listBox1.DisplayMember = "Lic";
            }
            catch
            {
                MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

        }
        /// <summary>
        /// Runs alongside ThreadLics, which starts just before. The licence count read below is
        /// whatever listBox1 holds at that moment, so the amount can vary with which thread
        /// finishes first.
        /// </summary>
        private void ThreadRegs()
        {
            try
            {
                // The reply is split on "{}". The first two parts are the registered name and
                // email, and a first part of "404" or "202" skips all updates.
                string[] results = System.Text.RegularExpressions.Regex.Split(DOCTemp.GetRegDetails(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString()), "{}");
                if (results[0].ToString() != "404" && results[0].ToString() != "202")
                {
                    frmEditors.txtSerial.Text = frmLogMeIn.txtSerial.Text.ToString();
                    frmEditors.txtRegName.Text = results[0].ToString();
                    frmEditors.txtEmail.Text = results[1].ToString();
                    int _amount = 0;
                    try
                    {
                        // The amount is 25 per licence in the list. For example, 2 licences give
                        // 50.
                        _amount = Convert.ToInt32(frmLicenses.listBox1.Items.Count.ToString())*25;
                    }
                    catch
                    {
                        MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        Application.Exit();
                    }
                    // An amount of 0 is shown as 2. Any amount of 10 or more (so 1 or more
                    // licences) reads "Registered User", while 0 licences give 2 and "Trial User".
                    if (_amount == 0)
                    {
                        _amount = 2;
                    }
                    frmLicenses.lblAmount.Text = _amount.ToString();
                    if (Convert.ToInt32(_amount) >= 10)
                    {
                        frmEditors.txtLicType.Text = "Registered User";
                    }
                    else
                        frmEditors.txtLicType.Text = "Trial User";
                }
                
            }
            catch
            {
                MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

        }

        /// <summary>
        /// Uploads the registration name and email edited in frmEditors. The cursor changes are
        /// posted to the UI thread.
        /// </summary>
        private void ThreadRegsUpdate()
        {
            try
            {
                OnUIThread(() => this.Cursor = Cursors.WaitCursor);
                DOCTemp.UpdateRegistrationDetails(frmLogMeIn.txtUsername.Text.ToString(), frmLogMeIn.txtPassword.Text.ToString(), frmLogMeIn.txtSerial.Text.ToString(), frmEditors.txtRegName.Text.ToString(), frmEditors.txtEmail.Text.ToString());
                OnUIThread(() => this.Cursor = Cursors.Default);
            }
            catch
            {
                MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

        }





        #endregion
        #region Code Related Events
        #region Forms & Controls
   
        /// <summary>
        /// Marks the current disclaimer as saved when a node is selected, and otherwise asks for a
        /// selection.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                _saveDisclaimer = true;
            }
            else
            {
                MessageBox.Show("Please select an Disclaimer before saving it", Application.ProductName.ToString(),MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
            }
        }


        #endregion

        #region Event Details

        /// <summary>
        /// Runs before any selection change, whether from a click or from code. Yes cancels the
        /// change and starts the save of the current text. No clears the flag, so AfterSelect's
        /// load then replaces the unsaved text.
        /// </summary>
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (_saveDisclaimer == false && _Autopaster == false)
            {
                if (MessageBox.Show("Disclaimer Template have not been saved. Do you wish to save it before you continue?", Application.ProductName.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Cancelling keeps textBox1 and the editor on the current disclaimer, which
                    // the save thread then reads.
                    e.Cancel = true;
                    ThreadingSaveTemplate();
                    _saveDisclaimer = true;
                }
                else _saveDisclaimer = true;
            }

            
        }
        #endregion

        private void richTextBoxEx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Until _TempID is exactly 36 characters long, every key press opens a new login
            // dialog, and the key itself is still passed to the editor.
            if (_TempID.Length != 36)
            {
                e.Handled = false;
                frmLogin tmporary = new frmLogin();
                
                tmporary.ShowDialog(this);
            }
            else
            {
                if (treeView1.SelectedNode == null)
                {
                    // With no node selected, the key is swallowed and nothing is typed.
                    e.Handled = true;
                    MessageBox.Show("Please select or create a Disclaimer before you begin to edit the disclaimer template", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else
                    _saveDisclaimer = false;
            }

        }


        #endregion

        /// <summary>
        /// Runs once when the window is first shown. A confirmed login loads the list on this
        /// thread and then starts the five other loaders.
        /// </summary>
        private void splashScreen1(object sender, EventArgs e)
        {
            if (_TempID.Length != 36)
            {
                frmLogMeIn.ShowDialog(this);
                if (frmLogMeIn.DialogResult == DialogResult.OK)
                {
                    ThreadGroups();
                    ThreadingLics();
                    ThreadingRegs();
                    ThreadingOptions();
                    ThreadingComputers();
                    ThreadingUsers();
                }
            }
        }

        /// <summary>
        /// Opens a fixed web page with the system's default handler. Any failure to start it is
        /// ignored.
        /// </summary>
        private void websiteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.fenririo.example/webdisclaimermanager.aspx");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as the website item, for a different fixed page.
        /// </summary>
        private void disclaimerExamplesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.fenririo.example/outlookdisclaimertemplates.aspx");
            }
            catch
            {
            }
        }
        #region -- Textfiles


        /// <summary>
        /// Read the Text for a guid and output it back.  If no guid, then output ""
        /// </summary>

        protected string GetText(string guidstring)
        {
            // Returns "" when the cache file does not exist and null when reading or matching
            // fails. AfterSelect assigns either result to the editor.
            string _path = (System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + Application.ProductName.ToString() + "\\Templates.xml");
            
            if (File.Exists(_path))
            {
                try 
                {
                    System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(_path); 
                    // With a null resolver, the reader does not fetch external resources
                    // referenced by the file.
                    reader.XmlResolver = null;
                    DataTable tempTable = new DataTable("Groups");
                    
                    tempTable.Columns.Add("id");
                    tempTable.Columns.Add("Name");
                    tempTable.Columns.Add("txtTemplate");
                    
                    tempTable.ReadXml(reader);
                    DataRow [] dataobject;
                    // Single quotes are doubled so that an id such as a'b becomes the filter
                    // id='a''b'. With no match, dataobject[0] throws and the catch returns null.
                    dataobject = tempTable.Select("id='" + guidstring.ToString().Replace("'", "''") + "'");
                    reader.Close();
                    return dataobject[0]["txtTemplate"].ToString();

                }
                catch
                {
                    return null;
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Set the text for a specified guid, if a record for it is present.
        /// </summary>
        protected void SetText(string guidstring, string UpdateString)
        {
            // Unlike GetText, this method has no try. A missing match simply returns, but a read
            // or write failure propagates to the caller, which is ThreadSaveTemplate's catch.
            string _path = (System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + Application.ProductName.ToString() + "\\Templates.xml");

            if (File.Exists(_path))
            {
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(_path);
                reader.XmlResolver = null;
                DataTable tempTable = new DataTable("Groups");

                tempTable.Columns.Add("id");
                tempTable.Columns.Add("Name");
                tempTable.Columns.Add("txtTemplate");

                tempTable.ReadXml(reader);
                reader.Close();

                DataRow[] dataobject;
                // A null id is treated as "", and quotes are doubled as in GetText. Only the first
                // matching row is updated.
                dataobject = tempTable.Select("id='" + (guidstring ?? "").Replace("'", "''") + "'");
                
                if (dataobject != null && dataobject.Length > 0)
                {
                    dataobject[0]["txtTemplate"] = UpdateString;
                    // AcceptChanges commits the edit, and WriteXml then rewrites the whole file
                    // with the current values.
                    tempTable.AcceptChanges();
                    tempTable.WriteXml(_path);
                }
                else
                    return;
            }

        }

        /// <summary>
        /// Remaps every row whose Template equals the old name to the new name, then rewrites
        /// Usernames.xml. Rename passes the new name, and delete passes the default template name.
        /// When nothing matches, the file is left as it is.
        /// </summary>
        protected void SetUpdateUsernames(string guidstring, string GuidUpdate)
        {
            string _path = (System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + Application.ProductName.ToString() + "\\Usernames.xml");

            if (File.Exists(_path))
            {
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(_path);
                reader.XmlResolver = null;
                DataTable tempTable = new DataTable("Usernames");

                tempTable.Columns.Add("Template");
                tempTable.Columns.Add("Name");
                tempTable.Columns.Add("CreatedDate");
                tempTable.Columns.Add("CreatedTime");
                tempTable.Columns.Add("id");

                tempTable.ReadXml(reader);
                reader.Close();
                DataRow[] dataobject;
                dataobject = tempTable.Select("Template='" + (guidstring ?? "").Replace("'", "''") + "'");
                
                if (dataobject != null && dataobject.Length > 0)
                {
                    for (int i = 0; i < dataobject.Length; i++)
                    {
                        dataobject[i]["Template"] = GuidUpdate.ToString();
                    }
                    tempTable.AcceptChanges();
                    tempTable.WriteXml(_path);
                }
                else
                    return;
            }
        }
        /// <summary>
        /// Same remapping as SetUpdateUsernames, applied to Computers.xml. A failing row assignment
        /// is skipped so that the other rows are still remapped.
        /// </summary>
        protected void SetUpdateComputers(string guidstring, string GuidUpdate)
        {
            string _path = (System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + Application.ProductName.ToString() + "\\Computers.xml");
            
            if (File.Exists(_path))
            {
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(_path);
                reader.XmlResolver = null;
                DataTable tempTable = new DataTable("Computers");

                tempTable.Columns.Add("Template");
                tempTable.Columns.Add("Name");
                tempTable.Columns.Add("CreatedDate");
                tempTable.Columns.Add("CreatedTime");
                tempTable.Columns.Add("id");


                tempTable.ReadXml(reader);
                reader.Close();

                DataRow[] dataobject;
                dataobject = tempTable.Select("Template='" + (guidstring ?? "").Replace("'", "''") + "'");
                
                if (dataobject != null && dataobject.Length > 0)
                {
                    for(int i = 0;i<dataobject.Length;i++)
                    {
                        try
                        {
                        dataobject[i]["Template"] = GuidUpdate.ToString();
                        }
                        catch
                        {
                        }
                    }
                    
                    tempTable.AcceptChanges();
                    tempTable.WriteXml(_path);
                }
                else
                    return;
            }

        }

        #endregion

        /// <summary>
        /// Wired to the "Save Disclaimer" button. It shows frm_SynchInfo modally and then marks the
        /// editor as saved.
        /// </summary>
        private void toolStripButton6_Click_1(object sender, EventArgs e)
        {
            frm_SynchInfo frmSynchInfo = new frm_SynchInfo();
            frmSynchInfo.ShowDialog(this);
            _saveDisclaimer = true;
        }

        /// <summary>
        /// Opens a fixed purchase page with the default handler, and ignores any failure.
        /// </summary>
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.shareit.com/product.html?cart=1&productid=YOUR_PRODUCT_ID&showcart=1");
            }
            catch
            {
            }
        }

        /// <summary>
        /// A small pair holding a display Name and a Value. Its ToString method returns Name when
        /// called through a KeyValuePair reference.
        /// </summary>
        private class KeyValuePair
        {
            public string Name;
            public string Value;

            public KeyValuePair(string name, string value)
            {
                this.Name = name;
                this.Value = value;
            }

            public virtual string ToString()
            {
                return Name;
            }
        }
   
    }
}
