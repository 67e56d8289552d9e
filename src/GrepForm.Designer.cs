using System;
using System.Windows.Forms;

namespace MyGrep.Forms
{
	partial class GrepForm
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrepForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.RegexBox = new System.Windows.Forms.CheckBox();
			this.CacheFileListBox = new System.Windows.Forms.CheckBox();
			this.SearchButton = new System.Windows.Forms.Button();
			this.MaskButton = new System.Windows.Forms.Button();
			this.MaskBox = new System.Windows.Forms.ComboBox();
			this.MaskLabel = new System.Windows.Forms.Label();
			this.RecursiveBox = new System.Windows.Forms.CheckBox();
			this.DirectoryButton = new System.Windows.Forms.Button();
			this.DirectoryBox = new System.Windows.Forms.ComboBox();
			this.DirectoryLabel = new System.Windows.Forms.Label();
			this.CaseInsensitiveBox = new System.Windows.Forms.CheckBox();
			this.FindBox = new System.Windows.Forms.ComboBox();
			this.FindLabel = new System.Windows.Forms.Label();
			this.TabPageContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.CloseTabMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.foundContextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.QuickViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenFoundMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenInNotepadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.TabPageContextMenu.SuspendLayout();
			this.foundContextMenu1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(652, 462);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage1.Controls.Add(this.RegexBox);
			this.tabPage1.Controls.Add(this.CacheFileListBox);
			this.tabPage1.Controls.Add(this.SearchButton);
			this.tabPage1.Controls.Add(this.MaskButton);
			this.tabPage1.Controls.Add(this.MaskBox);
			this.tabPage1.Controls.Add(this.MaskLabel);
			this.tabPage1.Controls.Add(this.RecursiveBox);
			this.tabPage1.Controls.Add(this.DirectoryButton);
			this.tabPage1.Controls.Add(this.DirectoryBox);
			this.tabPage1.Controls.Add(this.DirectoryLabel);
			this.tabPage1.Controls.Add(this.CaseInsensitiveBox);
			this.tabPage1.Controls.Add(this.FindBox);
			this.tabPage1.Controls.Add(this.FindLabel);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(644, 436);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Search";
			// 
			// RegexBox
			// 
			this.RegexBox.AutoSize = true;
			this.RegexBox.Location = new System.Drawing.Point(184, 40);
			this.RegexBox.Name = "RegexBox";
			this.RegexBox.Size = new System.Drawing.Size(52, 17);
			this.RegexBox.TabIndex = 3;
			this.RegexBox.Text = "rege&x";
			this.RegexBox.UseVisualStyleBackColor = true;
			this.RegexBox.Visible = false;
			// 
			// CacheFileListBox
			// 
			this.CacheFileListBox.AutoSize = true;
			this.CacheFileListBox.Checked = true;
			this.CacheFileListBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CacheFileListBox.Location = new System.Drawing.Point(184, 88);
			this.CacheFileListBox.Name = "CacheFileListBox";
			this.CacheFileListBox.Size = new System.Drawing.Size(84, 17);
			this.CacheFileListBox.TabIndex = 8;
			this.CacheFileListBox.Text = "&cache filelist";
			this.CacheFileListBox.UseVisualStyleBackColor = true;
			// 
			// SearchButton
			// 
			this.SearchButton.BackColor = System.Drawing.Color.White;
			this.SearchButton.Image = global::MyGrep.Properties.Resources.flash;
			this.SearchButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SearchButton.Location = new System.Drawing.Point(72, 157);
			this.SearchButton.Name = "SearchButton";
			this.SearchButton.Size = new System.Drawing.Size(84, 35);
			this.SearchButton.TabIndex = 12;
			this.SearchButton.Text = "&Go";
			this.SearchButton.UseVisualStyleBackColor = false;
			this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
			// 
			// MaskButton
			// 
			this.MaskButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MaskButton.BackColor = System.Drawing.Color.White;
			this.MaskButton.Image = global::MyGrep.Properties.Resources.table;
			this.MaskButton.Location = new System.Drawing.Point(602, 110);
			this.MaskButton.Name = "MaskButton";
			this.MaskButton.Size = new System.Drawing.Size(23, 23);
			this.MaskButton.TabIndex = 11;
			this.MaskButton.UseVisualStyleBackColor = false;
			this.MaskButton.Click += new System.EventHandler(this.MaskButton_Click);
			// 
			// MaskBox
			// 
			this.MaskBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.MaskBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MaskBox.FormattingEnabled = true;
			this.MaskBox.Location = new System.Drawing.Point(72, 111);
			this.MaskBox.Name = "MaskBox";
			this.MaskBox.Size = new System.Drawing.Size(530, 21);
			this.MaskBox.TabIndex = 10;
			this.MaskBox.Enter += new System.EventHandler(this.TextBox_Enter);
			// 
			// MaskLabel
			// 
			this.MaskLabel.AutoSize = true;
			this.MaskLabel.Location = new System.Drawing.Point(17, 114);
			this.MaskLabel.Name = "MaskLabel";
			this.MaskLabel.Size = new System.Drawing.Size(33, 13);
			this.MaskLabel.TabIndex = 9;
			this.MaskLabel.Text = "&Mask";
			// 
			// RecursiveBox
			// 
			this.RecursiveBox.AutoSize = true;
			this.RecursiveBox.Checked = true;
			this.RecursiveBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.RecursiveBox.Location = new System.Drawing.Point(72, 88);
			this.RecursiveBox.Name = "RecursiveBox";
			this.RecursiveBox.Size = new System.Drawing.Size(69, 17);
			this.RecursiveBox.TabIndex = 7;
			this.RecursiveBox.Text = "&recursive";
			this.RecursiveBox.UseVisualStyleBackColor = true;
			// 
			// DirectoryButton
			// 
			this.DirectoryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DirectoryButton.BackColor = System.Drawing.Color.White;
			this.DirectoryButton.Image = global::MyGrep.Properties.Resources.map;
			this.DirectoryButton.Location = new System.Drawing.Point(602, 62);
			this.DirectoryButton.Name = "DirectoryButton";
			this.DirectoryButton.Size = new System.Drawing.Size(23, 23);
			this.DirectoryButton.TabIndex = 6;
			this.DirectoryButton.UseVisualStyleBackColor = false;
			this.DirectoryButton.Click += new System.EventHandler(this.DirectoryButton_Click);
			// 
			// DirectoryBox
			// 
			this.DirectoryBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DirectoryBox.FormattingEnabled = true;
			this.DirectoryBox.Location = new System.Drawing.Point(72, 63);
			this.DirectoryBox.Name = "DirectoryBox";
			this.DirectoryBox.Size = new System.Drawing.Size(530, 21);
			this.DirectoryBox.TabIndex = 5;
			this.DirectoryBox.Enter += new System.EventHandler(this.TextBox_Enter);
			// 
			// DirectoryLabel
			// 
			this.DirectoryLabel.AutoSize = true;
			this.DirectoryLabel.Location = new System.Drawing.Point(17, 66);
			this.DirectoryLabel.Name = "DirectoryLabel";
			this.DirectoryLabel.Size = new System.Drawing.Size(49, 13);
			this.DirectoryLabel.TabIndex = 4;
			this.DirectoryLabel.Text = "&Directory";
			// 
			// CaseInsensitiveBox
			// 
			this.CaseInsensitiveBox.AutoSize = true;
			this.CaseInsensitiveBox.Checked = true;
			this.CaseInsensitiveBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CaseInsensitiveBox.Location = new System.Drawing.Point(72, 40);
			this.CaseInsensitiveBox.Name = "CaseInsensitiveBox";
			this.CaseInsensitiveBox.Size = new System.Drawing.Size(101, 17);
			this.CaseInsensitiveBox.TabIndex = 2;
			this.CaseInsensitiveBox.Text = "case &insensitive";
			this.CaseInsensitiveBox.UseVisualStyleBackColor = true;
			// 
			// FindBox
			// 
			this.FindBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.FindBox.FormattingEnabled = true;
			this.FindBox.Location = new System.Drawing.Point(72, 15);
			this.FindBox.Name = "FindBox";
			this.FindBox.Size = new System.Drawing.Size(553, 21);
			this.FindBox.TabIndex = 1;
			this.FindBox.Enter += new System.EventHandler(this.TextBox_Enter);
			// 
			// FindLabel
			// 
			this.FindLabel.AutoSize = true;
			this.FindLabel.Location = new System.Drawing.Point(17, 18);
			this.FindLabel.Name = "FindLabel";
			this.FindLabel.Size = new System.Drawing.Size(28, 13);
			this.FindLabel.TabIndex = 0;
			this.FindLabel.Text = "&Text";
			// 
			// TabPageContextMenu
			// 
			this.TabPageContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CloseTabMenuItem});
			this.TabPageContextMenu.Name = "contextMenuStrip1";
			this.TabPageContextMenu.Size = new System.Drawing.Size(104, 26);
			// 
			// CloseTabMenuItem
			// 
			this.CloseTabMenuItem.Name = "CloseTabMenuItem";
			this.CloseTabMenuItem.Size = new System.Drawing.Size(103, 22);
			this.CloseTabMenuItem.Text = "&Close";
			this.CloseTabMenuItem.Click += new System.EventHandler(this.CloseTabMenuItem_Click);
			// 
			// foundContextMenu1
			// 
			this.foundContextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.QuickViewMenuItem,
            this.OpenFoundMenuItem,
            this.OpenInNotepadMenuItem});
			this.foundContextMenu1.Name = "foundContextMenu1";
			this.foundContextMenu1.Size = new System.Drawing.Size(175, 70);
			// 
			// QuickViewMenuItem
			// 
			this.QuickViewMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.QuickViewMenuItem.Name = "QuickViewMenuItem";
			this.QuickViewMenuItem.Size = new System.Drawing.Size(174, 22);
			this.QuickViewMenuItem.Text = "&Quick View...";
			this.QuickViewMenuItem.Click += new System.EventHandler(this.QuickViewMenuItem_Click);
			// 
			// OpenFoundMenuItem
			// 
			this.OpenFoundMenuItem.Name = "OpenFoundMenuItem";
			this.OpenFoundMenuItem.Size = new System.Drawing.Size(174, 22);
			this.OpenFoundMenuItem.Text = "&Open...";
			this.OpenFoundMenuItem.Click += new System.EventHandler(this.OpenFoundMenuItem_Click);
			// 
			// OpenInNotepadMenuItem
			// 
			this.OpenInNotepadMenuItem.Name = "OpenInNotepadMenuItem";
			this.OpenInNotepadMenuItem.Size = new System.Drawing.Size(174, 22);
			this.OpenInNotepadMenuItem.Text = "Open in &Notepad...";
			this.OpenInNotepadMenuItem.Click += new System.EventHandler(this.OpenInNotepadMenuItem_Click);
			// 
			// GrepForm
			// 
			this.AcceptButton = this.SearchButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(652, 462);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(200, 300);
			this.Name = "GrepForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "MyGrep v1.2";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.TabPageContextMenu.ResumeLayout(false);
			this.foundContextMenu1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		private TabControl tabControl1;
		private TabPage tabPage1;
		private Button SearchButton;
		private Button MaskButton;
		private ComboBox MaskBox;
		private Label MaskLabel;
		private CheckBox RecursiveBox;
		private Button DirectoryButton;
		private ComboBox DirectoryBox;
		private Label DirectoryLabel;
		private CheckBox CaseInsensitiveBox;
		private ComboBox FindBox;
		private Label FindLabel;
		private ContextMenuStrip TabPageContextMenu;
		private ToolStripMenuItem CloseTabMenuItem;
		private ContextMenuStrip foundContextMenu1;
		private ToolStripMenuItem QuickViewMenuItem;
		private ToolStripMenuItem OpenFoundMenuItem;
		private ToolStripMenuItem OpenInNotepadMenuItem;
		private CheckBox RegexBox;
		private CheckBox CacheFileListBox;
	}
}
