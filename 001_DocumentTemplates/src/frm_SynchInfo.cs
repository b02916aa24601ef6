/*
 * Shows a fixed-size dialog that, once displayed, calls the owner's ThreadSaveTemplate and then
 * changes its message to report success. The Shown handler casts Owner to Form1, so the dialog
 * must be shown with a Form1 owner. OK, also the accept button, closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Template_Creator
{
    public class frm_SynchInfo : Form
    {
        #region Form Designer
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(336, 20);
            this.label1.Text = "Synchronizing the disclaimer with the server...";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(273, 42);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            // 
            // frm_SynchInfo
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(360, 77);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_SynchInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Disclaimer";
            this.Shown += new System.EventHandler(this.frm_SynchInfo_Shown);
            this.ResumeLayout(false);
        }
        #endregion

        public frm_SynchInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// uploads the owner's shown disclaimer template and updates its cache
        /// </summary>
        private void frm_SynchInfo_Shown(object sender, EventArgs e)
        {
            ((Form1)this.Owner).ThreadSaveTemplate();
            // This runs only after ThreadSaveTemplate returns, so if that call throws, the
            // original message stays.
            label1.Text = "The disclaimer was synchronized with the server.";
        }
    }
}
