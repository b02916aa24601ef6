/*
 * A grid editor for disclaimer rights, bound through a BindingSource to a DataTable named
 * "Computers" or to another table that is handled as user names. Editing a cell bound to Template
 * sends the new value and the row's id to the owner's DOCTemp, and deleting a row sends a delete.
 * Each call reuses the credentials held in owner.frmLogMeIn and then asks the owner to reload that
 * table. The caller must give the form a Form1 owner and set DataSource to a BindingSource over a
 * DataTable, because RightsTable casts to both.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Template_Creator
{
    public class frm_Rights : Form
    {
        #region Form Designer
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 20);
            this.label1.Text = "Disclaimer Rights";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName});
            this.dataGridView1.Location = new System.Drawing.Point(12, 32);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(536, 250);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // clmName
            // 
            this.clmName.DataPropertyName = "Name";
            this.clmName.HeaderText = "Name";
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(473, 290);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frm_Rights
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(560, 325);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnClose);
            this.Name = "frm_Rights";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Disclaimer Rights";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        public frm_Rights()
        {
            InitializeComponent();
        }

        /// <summary>
        /// the bound Computers or Usernames table
        /// </summary>
        private DataTable RightsTable
        {
            get { return (DataTable)((BindingSource)dataGridView1.DataSource).DataSource; }
        }

        /// <summary>
        /// saves the disclaimer picked for a computer or user name on the server
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header edits (row index -1) and every column except the one bound to
            // Template; clmName is read-only anyway.
            if (e.RowIndex < 0 || dataGridView1.Columns[e.ColumnIndex].DataPropertyName != "Template")
            {
                return;
            }
            DataRowView row = (DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem;
            Form1 owner = (Form1)this.Owner;
            string _user = owner.frmLogMeIn.txtUsername.Text.ToString();
            string _password = owner.frmLogMeIn.txtPassword.Text.ToString();
            string _serial = owner.frmLogMeIn.txtSerial.Text.ToString();
            if (RightsTable.TableName == "Computers")
            {
                owner.DOCTemp.UpdateComputers(_user, _password, _serial, dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), row["id"].ToString());
            }
            else
            {
                owner.DOCTemp.UpdateUsers(_user, _password, _serial, dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), row["id"].ToString());
            }
            RefreshRights();
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // The handler is attached here rather than in the designer because the table only
            // exists once a data source has been bound.
            RightsTable.RowDeleting += new DataRowChangeEventHandler(this.RightsTable_RowDeleting);
        }

        /// <summary>
        /// deletes a computer or user name that the user deleted from the grid from the disclaimer rights on the server
        /// </summary>
        private void RightsTable_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            Form1 owner = (Form1)this.Owner;
            // RowDeleting fires before the row is removed, so e.Row["id"] can still be read. The
            // table name is sent along with the id.
            owner.DOCTemp.DeleteRightsItem(owner.frmLogMeIn.txtUsername.Text.ToString(), owner.frmLogMeIn.txtPassword.Text.ToString(), owner.frmLogMeIn.txtSerial.Text.ToString(), RightsTable.TableName, e.Row["id"].ToString());
            RefreshRights();
        }

        /// <summary>
        /// reloads the owner's cache of the bound table
        /// </summary>
        private void RefreshRights()
        {
            Form1 owner = (Form1)this.Owner;
            if (RightsTable.TableName == "Computers")
            {
                owner.ThreadingComputers();
            }
            else
            {
                owner.ThreadingUsers();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, so its CellValueChanged fires and reaches the
            // server before the dialog closes with OK.
            dataGridView1.EndEdit();
        }
    }
}
