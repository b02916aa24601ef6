/*
 * A sign-in dialog that collects a username, password and serial. OK runs btnOK_Click, which
 * passes them to the owner's DOCTemp.GetUser, shows any exception and accepts only a 36-character
 * answer. On success the answer becomes owner._TempID, the entries are copied into
 * owner.frmLogMeIn when needed, the Remember me choice updates a saved setting, and the dialog
 * closes with OK. Cancel just closes it.
 */
using System;
using System.Windows.Forms;

namespace Template_Creator
{
    public class frmLogin : Form
    {
        #region Form Designer
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtUsername;
        internal System.Windows.Forms.TextBox txtPassword;
        internal System.Windows.Forms.TextBox txtSerial;
        internal System.Windows.Forms.CheckBox checkBox1;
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "Username";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "Password";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "Serial";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(98, 12);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(250, 20);
            this.txtUsername.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(98, 38);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(250, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(98, 64);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(250, 20);
            this.txtSerial.TabIndex = 2;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(98, 90);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(150, 20);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "Remember me";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(192, 118);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 153);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sign In";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// signs the member in on the server; a 36 character answer is the member's serial
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog must be shown with a Form1 owner, because DOCTemp and the shared
            // frmLogMeIn both come from it; any other owner type fails this cast.
            Form1 owner = (Form1)this.Owner;
            string _serial = "";
            try
            {
                _serial = owner.DOCTemp.GetUser(txtUsername.Text.ToString(), txtPassword.Text.ToString(), txtSerial.Text.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // An answer that is not exactly 36 characters counts as a failed sign-in, and that
            // includes the empty initial value. Returning here without setting DialogResult keeps
            // the dialog open for another try.
            if (_serial.Length != 36)
            {
                MessageBox.Show("Sign in failed. Please check your username, password and serial.", Application.ProductName.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            owner._TempID = _serial;
            // When this is a separate instance rather than owner.frmLogMeIn itself, its entries
            // and checkbox state are copied over so that both hold the same member.
            if (this != owner.frmLogMeIn)
            {
                // Form1's calls read the member from frmLogMeIn
                owner.frmLogMeIn.txtUsername.Text = txtUsername.Text;
                owner.frmLogMeIn.txtPassword.Text = txtPassword.Text;
                owner.frmLogMeIn.txtSerial.Text = txtSerial.Text;
                owner.frmLogMeIn.checkBox1.Checked = checkBox1.Checked;
            }
            if (checkBox1.Checked)
            {
                Settings1.Default._LicStatus = "True{}" + txtUsername.Text + "{}" + txtPassword.Text + "{}" + txtSerial.Text;
            }
            else
            {
                Settings1.Default._LicStatus = "";
            }
            Settings1.Default.Save();
            // btnOK has no DialogResult of its own, so setting it here is what closes the modal
            // dialog, and this is reached only after a successful sign-in.
            this.DialogResult = DialogResult.OK;
        }
    }
}
