using System.Windows.Forms;

namespace MyGrep.Forms
{
	partial class MaskForm
	{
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
		private void InitializeComponent() {
			this.MaskGrid = new System.Windows.Forms.DataGridView();
			this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MaskColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelButton1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.MaskGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// MaskGrid
			// 
			this.MaskGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.MaskGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameColumn,
            this.MaskColumn});
			this.MaskGrid.Location = new System.Drawing.Point(12, 12);
			this.MaskGrid.Name = "MaskGrid";
			this.MaskGrid.Size = new System.Drawing.Size(560, 300);
			this.MaskGrid.TabIndex = 0;
			// 
			// NameColumn
			// 
			this.NameColumn.HeaderText = "Name";
			this.NameColumn.Name = "NameColumn";
			this.NameColumn.Width = 150;
			// 
			// MaskColumn
			// 
			this.MaskColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.MaskColumn.HeaderText = "Mask";
			this.MaskColumn.Name = "MaskColumn";
			// 
			// OkButton
			// 
			this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(416, 326);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 1;
			this.OkButton.Text = "&OK";
			// 
			// CancelButton1
			// 
			this.CancelButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton1.Location = new System.Drawing.Point(497, 326);
			this.CancelButton1.Name = "CancelButton1";
			this.CancelButton1.Size = new System.Drawing.Size(75, 23);
			this.CancelButton1.TabIndex = 2;
			this.CancelButton1.Text = "&Cancel";
			// 
			// MaskForm
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelButton1;
			this.ClientSize = new System.Drawing.Size(584, 361);
			this.Controls.Add(this.MaskGrid);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CancelButton1);
			this.MinimizeBox = false;
			this.Name = "MaskForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Masks";
			((System.ComponentModel.ISupportInitialize)(this.MaskGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		private DataGridView MaskGrid;
		private DataGridViewTextBoxColumn NameColumn;
		private DataGridViewTextBoxColumn MaskColumn;
		private Button OkButton;
		private Button CancelButton1;
	}
}
