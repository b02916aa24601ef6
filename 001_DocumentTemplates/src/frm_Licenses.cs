/*
 * A read-only licensing dialog with a list box for license keys and a label for the licensed
 * amount, which starts at "0". Both controls are internal and nothing in this class writes to
 * them, so other classes in the assembly fill them before showing the form. Close acts as both the
 * accept and the cancel button and returns OK.
 */
using System;
using System.Windows.Forms;

namespace Template_Creator
{
    public class frm_Licenses : Form
    {
        #region Form Designer
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ListBox listBox1;
        internal System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Button btnClose;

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
            this.label2 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Size = new System.Drawing.Size(200, 20);
            this.label1.Text = "License Keys";
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(12, 32);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(336, 121);
            this.listBox1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 165);
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.Text = "Licensed Amount";
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(138, 165);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(100, 20);
            this.lblAmount.Text = "0";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(273, 160);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            // 
            // frm_Licenses
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(360, 195);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Licenses";
            this.Text = "Licensing";
            this.ResumeLayout(false);
        }
        #endregion

        public frm_Licenses()
        {
            InitializeComponent();
        }
    }
}
