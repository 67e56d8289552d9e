using System.Windows.Forms;

namespace MyGrep.Forms
{
	partial class QuickViewForm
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
			this.LinesView = new System.Windows.Forms.ListView();
			this.NrColumn = new System.Windows.Forms.ColumnHeader();
			this.LineColumn = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// LinesView
			// 
			this.LinesView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NrColumn,
            this.LineColumn});
			this.LinesView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LinesView.Font = new System.Drawing.Font("Courier New", 9F);
			this.LinesView.FullRowSelect = true;
			this.LinesView.HideSelection = false;
			this.LinesView.Location = new System.Drawing.Point(0, 0);
			this.LinesView.MultiSelect = false;
			this.LinesView.Name = "LinesView";
			this.LinesView.Size = new System.Drawing.Size(784, 361);
			this.LinesView.TabIndex = 0;
			this.LinesView.View = System.Windows.Forms.View.Details;
			// 
			// NrColumn
			// 
			this.NrColumn.Text = "Nr";
			this.NrColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NrColumn.Width = 50;
			// 
			// LineColumn
			// 
			this.LineColumn.Text = "Line";
			this.LineColumn.Width = 700;
			// 
			// QuickViewForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 361);
			this.Controls.Add(this.LinesView);
			this.Name = "QuickViewForm";
			this.ShowInTaskbar = false;
			this.Text = "Quick View";
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		private ListView LinesView;
		private ColumnHeader NrColumn;
		private ColumnHeader LineColumn;
	}
}
