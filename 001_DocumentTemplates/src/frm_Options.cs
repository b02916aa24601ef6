using System;
using System.Windows.Forms;

namespace Template_Creator
{
    /// <summary>
    /// An options dialog whose two radio buttons choose whether disclaimers are assigned per
    /// computer or per user name, plus a combo box for a default disclaimer. Per computer starts
    /// checked, and because both buttons sit in groupBox1, exactly one is checked at a time. The
    /// controls are internal so the caller can set and read them; OK and Cancel only close the
    /// dialog with their results.
    /// </summary>
    public class frm_Options : Form
    {
        #region Form Designer
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.RadioButton rdoComputersActive;
        internal System.Windows.Forms.RadioButton rdoComputersInActive;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoComputersActive = new System.Windows.Forms.RadioButton();
            this.rdoComputersInActive = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoComputersActive);
            this.groupBox1.Controls.Add(this.rdoComputersInActive);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Size = new System.Drawing.Size(336, 72);
            this.groupBox1.Text = "Assign Disclaimers";
            // 
            // rdoComputersActive
            // 
            this.rdoComputersActive.Checked = true;
            this.rdoComputersActive.Location = new System.Drawing.Point(12, 20);
            this.rdoComputersActive.Name = "rdoComputersActive";
            this.rdoComputersActive.Size = new System.Drawing.Size(300, 20);
            this.rdoComputersActive.TabIndex = 0;
            this.rdoComputersActive.Text = "Per computer";
            // 
            // rdoComputersInActive
            // 
            this.rdoComputersInActive.Location = new System.Drawing.Point(12, 44);
            this.rdoComputersInActive.Name = "rdoComputersInActive";
            this.rdoComputersInActive.Size = new System.Drawing.Size(300, 20);
            this.rdoComputersInActive.TabIndex = 1;
            this.rdoComputersInActive.Text = "Per user name";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 97);
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Default Disclaimer";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(118, 94);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(230, 21);
            this.comboBox1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(192, 127);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 127);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // frm_Options
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 162);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Options";
            this.Text = "Options";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public frm_Options()
        {
            InitializeComponent();
        }
    }
}
