/*
 * Runs the search window. The first tab holds the query fields, and each search opens a new result
 * tab made by UiController and filled by a SearchController, whose progress and completion events
 * come back to this form. Field values, combo histories, the mask list and the window bounds are
 * read from a per-user settings file in the constructor and written back when the form closes, as
 * name=value lines that both sides must agree on. _masks is mirrored into MaskBox, so list
 * positions and box indexes must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyGrep.Controllers;
using MyGrep.Helpers;

namespace MyGrep.Forms
{
	public partial class GrepForm : Form
	{
		/// <summary>
		/// The tab picked by the last right-click on the tab strip, kept for
		/// CloseTabMenuItem_Click; it is null when that click hit no closable tab.
		/// </summary>
		private TabPage _closeTab;

		/// <summary>
		/// Expose designer fields to other classes.
		/// </summary>
		public TabControl TabConbtrol => tabControl1;
	    
	    public ContextMenuStrip FoundContextMenu => foundContextMenu1;

        public GrepForm()
        {
            InitializeComponent();
            // Runs before the default masks are considered, so a saved mask list takes precedence.
            LoadHistory();

			// If no saved list put more than one entry into MaskBox, the built-in set of named
			// patterns is used.
			if (MaskBox.Items.Count <= 1)
			{
				_masks.AddRange(MaskHelper.Parse("Text files##*.txt~~C# files##*.cs~~Asp files##*.asp;*.aspx;*.asa;*.asax;*.inc;*.htm;*.html;*.cshtml;*.vbhtml;*.js;*.css;*.config~~Sql files##*.sql~~Xml files##*.xml;*.xsd;*.dtd;*.xsl;*.sch;*.wsdl;*.xhtml;*.xbrl~~Pascal files##*.pas;*.dfm;*.dpr;*.inc~~Batch files##*.bat;*.cmd~~Internet files##*.htm;*.html;*.shtml;*.dhtml;;*.dfm;*.dpr;*.inc~~All files##*.*"));
				MaskHelper.Fill(MaskBox, _masks);
			}

			// Subscribed after loading, so settings are written only when the form closes.
			FormClosing += GrepForm_FormClosing;
        }


        void GrepForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveHistory();
        }

        /// <summary>
        /// One settings.txt per user, in a local application-data folder named after the assembly.
        /// The folder is created here so that File.WriteAllLines in SaveHistory does not fail on a
        /// missing directory.
        /// </summary>
        private string GetHistoryFileName()
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var name = GetType().Assembly.GetName().Name;
            folder = Path.Combine(folder, name);
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
            return Path.Combine(folder, "settings.txt");
        }

        /// <summary>
        /// Each line is name=value. Blank lines and lines starting with ';' are skipped, unknown
        /// names are ignored, and only the first '=' splits, so values may contain '='. Keys are
        /// applied in file order.
        /// </summary>
        private void LoadHistory()
        {
            var path = GetHistoryFileName();
            if (!File.Exists(path)) return;

            var lines = File.ReadAllLines(path);
            foreach (var line in lines)
            {
                if (string.IsNullOrEmpty(line)) continue;
                if (line.StartsWith(";")) continue;

                var parts = line.Split(new[] { '=' }, 2);
                if (parts.Length != 2) continue;

                var name = parts[0];
                var value = parts[1];

                switch (name)
                {
                    case "FindBox.Text": FindBox.Text = value; break;
                    // Lists are stored joined by "~~", as written by Items. Empty entries are
                    // dropped, so an empty list restores as no items.
                    case "FindBox.Items":
                        FindBox.Items.Clear();
                        FindBox.Items.AddRange(value.Split(new[] { "~~" }, StringSplitOptions.RemoveEmptyEntries));
                        break;
                    case "CaseInsensitiveBox.Checked":
                        // SaveHistory writes bool.ToString(), which gives "True"/"False", hence
                        // the case-insensitive compare.
                        CaseInsensitiveBox.Checked = string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
                        break;
                    case "DirectoryBox.Text": DirectoryBox.Text = value; break;
                    case "DirectoryBox.Items":
                        DirectoryBox.Items.Clear();
                        DirectoryBox.Items.AddRange(value.Split(new[] { "~~" }, StringSplitOptions.RemoveEmptyEntries));
                        break;
                    case "RecursiveBox.Checked":
                        RecursiveBox.Checked = string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
                        break;
                    // SaveHistory writes this after MaskBox.Items, so the box is already refilled
                    // when the index is checked against its count.
                    case "MaskBox.SelectedIndex":
                        int index;
                        if(int.TryParse(value, out index) && 0 < MaskBox.Items.Count && index < MaskBox.Items.Count)
							MaskBox.SelectedIndex = index;
                        break;
                    case "MaskBox.Items":
                        _masks.Clear();
                        _masks.AddRange(MaskHelper.Parse(value));
                        MaskHelper.Fill(MaskBox, _masks);
                        break;
                    case "GrepForm.Size":
                        var sizes = value.Split(':');
                        // Kept at least the form's MinimumSize.
                        Width  = Math.Max(Convert.ToInt32(sizes[0]), MinimumSize.Width);
                        Height = Math.Max(Convert.ToInt32(sizes[1]), MinimumSize.Height);
                        break;
                    case "GrepForm.Position":
                        var positions = value.Split(':');
                        Left = Convert.ToInt32(positions[0]);
                        Top  = Convert.ToInt32(positions[1]);
                        break;
                }
            }
        }


        /// <summary>
        /// Writes the keys LoadHistory reads, with two leading comment lines. MaskBox.Items comes
        /// before MaskBox.SelectedIndex so that the index is applied to the restored list.
        /// </summary>
        private void SaveHistory()
        {
            var lines = new List<string>();
            lines.Add("; MyGrep v1.2");
			lines.Add("; see http://www.brivetra.com/r/mygrep");
			lines.Add("FindBox.Text=" + FindBox.Text);
            lines.Add("FindBox.Items=" + Items(FindBox.Items));
            lines.Add("CaseInsensitiveBox.Checked=" + CaseInsensitiveBox.Checked);
            lines.Add("DirectoryBox.Text=" + DirectoryBox.Text);
            lines.Add("DirectoryBox.Items=" + Items(DirectoryBox.Items));
            lines.Add("RecursiveBox.Checked=" + RecursiveBox.Checked);
            lines.Add("MaskBox.Items=" + MaskHelper.ToString(_masks));

            lines.Add("MaskBox.SelectedIndex=" + MaskBox.SelectedIndex);
            // A minimized window reports off-screen coordinates, so its normal bounds are kept.
            var bounds = WindowState == FormWindowState.Minimized ? RestoreBounds : Bounds;
            lines.Add("GrepForm.Size=" + bounds.Width + ":" + bounds.Height);
            lines.Add("GrepForm.Position=" + bounds.Left + ":" + bounds.Top);

            var path = GetHistoryFileName();
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// Joins item text with "~~", the separator LoadHistory splits on.
        /// </summary>
        private static string Items(System.Collections.IEnumerable items)
        {
            return string.Join("~~", items.Cast<object>().Select(item => item.ToString()));
        }


        private void CloseTabMenuItem_Click(object sender, EventArgs e)
        {
			// Under Mono, removing the tab that holds the focus throws, so the tab strip takes it first.
			tabControl1.Focus();
			if (_closeTab != null) tabControl1.TabPages.Remove(_closeTab);
        }

        /// <summary>
        /// Only a right-click on a tab from index 1 onward shows the close menu, so the search tab
        /// at index 0 can never be closed. Resetting _closeTab first keeps an earlier choice from
        /// being closed after a click that hit no tab.
        /// </summary>
        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            _closeTab = null;
            if(e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                for (var i = 1; i < tabControl1.TabCount; i++)
                {
					if (!tabControl1.GetTabRect(i).Contains(e.Location)) continue;
					_closeTab = tabControl1.TabPages[i];
					var p = tabControl1.PointToScreen(e.Location);
					TabPageContextMenu.Show(p);
					break;
				}
            }
        }

        /// <summary>
        /// Shared by all three combos, so focusing one selects its text and typing replaces it.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).SelectAll();
        }


        /// <summary>
        /// A chosen folder moves to the top of the history: any existing copy is removed first, so
        /// each path appears only once.
        /// </summary>
        private void DirectoryButton_Click(object sender, EventArgs e)
        {
            string path;
            using (var fbd = new FolderBrowserDialog { SelectedPath = DirectoryBox.Text })
            {
                if (fbd.ShowDialog() != DialogResult.OK) return;
                path = fbd.SelectedPath;
            }

            if (DirectoryBox.Items.Contains(path))
            {
                DirectoryBox.Items.RemoveAt(DirectoryBox.Items.IndexOf(path));
            }

            DirectoryBox.Items.Insert(0, path);
            DirectoryBox.SelectedIndex = 0;
        }

        /// <summary>
        /// MaskForm edits the same list instance. On OK, _masks is refilled from form.Items and the
        /// box rebuilt. The previous text is put back first; MaskBox is a DropDownList, so the text
        /// holds only if it matches an item. Otherwise the old index is tried, and the exception
        /// from an index past the end of a shorter list is ignored.
        /// </summary>
        private void MaskButton_Click(object sender, EventArgs e)
        {
            using (var form = new MaskForm { Items = _masks })
            {
                if (form.ShowDialog() != DialogResult.OK) return;

                _masks.Clear();
                _masks.AddRange(form.Items);
            }

            var text = MaskBox.Text;
            var selected = MaskBox.SelectedIndex;
			MaskHelper.Fill(MaskBox, _masks);
		    MaskBox.Text = text;

		    if (MaskBox.Text == text) return;
		    try
		    {
                MaskBox.SelectedIndex = selected;
            }
            catch (Exception)
            {
            }
		}

        /// <summary>
        /// Builds and starts a search from the first tab's fields. The checkbox reads "case
        /// insensitive", so its value is inverted.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            var findText = FindBox.Text;
            UpdateCombo(FindBox, findText);
            var caseSensitive = !CaseInsensitiveBox.Checked;

            var directory = DirectoryBox.Text;
            UpdateCombo(DirectoryBox, directory);

            var recursive = RecursiveBox.Checked;
		    // No selection gives -1, which is clamped to the first mask.
		    var mask = _masks[Math.Max(MaskBox.SelectedIndex, 0)].Mask;

			// Must run before the SearchController is built, because with caching on
			// _fileCache[directory] is read there and must already exist.
			PrepareCache(CacheFileListBox.Checked, directory);

            var uiForm = UiController.NewTab(this, findText);
		    TabConbtrol.SelectedTab = uiForm.TabPage;
			var sc = new SearchController { UiForm = uiForm, Files = CacheFileListBox.Checked ? _fileCache[directory] : null };
            sc.UiForm.ListView.DoubleClick += ListView_DoubleClick;
            sc.OnProgress += sc_OnProgress;
            sc.OnCompleted += sc_OnCompleted;
            sc.Search(findText, caseSensitive, directory, recursive, mask);
        }


        /// <summary>
        /// Adds text to the top of the history only if absent; a known entry keeps its place. With
        /// 16 items, a new one makes 17 and the last, index 16, is removed, so the list never
        /// exceeds 16.
        /// </summary>
        private static void UpdateCombo(System.Windows.Forms.ComboBox box, string text, bool remove = true)
        {
            if (box.Items.Contains(text)) return;

            box.Items.Insert(0, text);
            box.SelectedIndex = 0;

            if (remove) while (box.Items.Count > 16) box.Items.RemoveAt(16);
        }


        private readonly List<MaskItem> _masks = new List<MaskItem>();
        private readonly Dictionary<string, List<string>> _fileCache = new Dictionary<string, List<string>>();

        /// <summary>
        /// With caching on, each exact directory string gets one list, created once and handed to
        /// every later search of that directory. Turning caching off drops the entry, so the next
        /// cached search starts with a new empty list. Keys are compared as exact strings, so
        /// "C:\a" and "C:\a\" are cached apart.
        /// </summary>
        void PrepareCache(bool useCache, string dir)
		{
			if (useCache)
			{
				if (!_fileCache.ContainsKey(dir))
					_fileCache[dir] = new List<string>();
			}
			else
			{
				if (_fileCache.ContainsKey(dir))
					_fileCache.Remove(dir);
			}
		}


		void sc_OnProgress(object sender, ProgressChangedEventArgs e)
        {
            var sc = (SearchController)sender;
            sc.SetProgress(e.ProgressPercentage);
        }

        /// <summary>
        /// Results are handed to the tab before any error is shown.
        /// </summary>
        void sc_OnCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var sc = (SearchController)sender;
            sc.UiForm.SetItems(sc.Items);
            sc.SetProgress(-1);
            // A search that failed, such as one of a folder that does not exist, says so instead of
            // looking like one that found nothing.
            if (e.Error != null) MessageBox.Show(this, e.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// A double-click in any result list acts like Quick View.
        /// </summary>
        void ListView_DoubleClick(object sender, EventArgs e)
        {
            QuickViewMenuItem_Click(sender, e);
        }

        private void QuickViewMenuItem_Click(object sender, EventArgs e)
        {
            var item = GetSelectedItem();
            if (item == null) return;

            QuickViewForm.Show(item.Path, item.Row, 5, 10);
        }

        private void OpenFoundMenuItem_Click(object sender, EventArgs e)
        {
            var item = GetSelectedItem();
            if (item == null) return;

            var psi = new ProcessStartInfo(item.Path) { UseShellExecute = true, Verb = "open" };
            Process.Start(psi);
        }

        /// <summary>
        /// Example: the command %SystemRoot%\system32\notepad.exe %1 expands and has no leading
        /// quote, so end is the first space, app is the exe path and " %1" becomes the quoted file
        /// path. A command with no space gives end -1, which becomes the full length, so args is
        /// empty and just the quoted path is passed.
        /// </summary>
        private void OpenInNotepadMenuItem_Click(object sender, EventArgs e)
        {
            var item = GetSelectedItem();
            if (item == null) return;

            string command;
            if (!RegistryHelper.GetRegisteredApplication(".txt", out command)) return;

            // Stops quietly if no handler is registered for .txt. Otherwise the registered command
            // is split into the program, quoted or up to the first space, and its arguments, where
            // the "%1" placeholder, quoted or not, becomes the quoted file path; without "%1" the
            // path is appended.
            command = Environment.ExpandEnvironmentVariables(command).Trim();
            var end = command.StartsWith("\"") ? command.IndexOf('"', 1) + 1 : command.IndexOf(' ');
            if (end <= 0) end = command.Length;
            var app = command.Substring(0, end).Trim('"');
            var file = "\"" + item.Path + "\"";
            var args = command.Substring(end).Replace("\"%1\"", "%1");
            args = args.Contains("%1") ? args.Replace("%1", file) : args + " " + file;
            var psi = new ProcessStartInfo(app, args.Trim()) { UseShellExecute = true, Verb = "open" };
            Process.Start(psi);
        }

        /// <summary>
        /// Uses the first ListView on the current tab. The search tab has none, so every menu
        /// action does nothing there. Columns 0 to 4 are taken as number, row, line text, file name
        /// and full path; a non-numeric first or second column makes Convert throw.
        /// </summary>
        FoundItemInfo GetSelectedItem()
        {
            var tab = TabConbtrol.SelectedTab;
            if (tab == null) return null;

            var listView = tab.Controls.OfType<ListView>().FirstOrDefault();
            if (listView == null || listView.SelectedIndices.Count == 0) return null;

            var item = listView.SelectedItems[0];

            if (item == null) return null;
            return new FoundItemInfo
            {
                Nr = Convert.ToInt32(item.SubItems[0].Text),
                Row = Convert.ToInt32(item.SubItems[1].Text),
                Line = item.SubItems[2].Text,
                FileName = item.SubItems[3].Text,
                Path = item.SubItems[4].Text
            };
        }

    }
}
