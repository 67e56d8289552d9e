/*
 * Drives whole searches through the form. Go lists the matching lines in a new tab, and a missing
 * folder brings up a message box. The case, recursion and cache boxes change which files match,
 * and a right-click on a tab lets the menu close it.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MyGrep.Tests
{
	public class SearchTests
	{
		[Fact]
		public void GoListsEveryMatchingLineInNewTab()
		{
			var folder = Ui.NewFolder("a.txt", "alpha\nfind me\nbeta", "sub/b.txt", "x\ny\nFIND ME too", "c.txt", "nothing");
			using (var form = Ui.NewForm())
			{
				var list = Ui.Search(form, "find me", folder);

				Assert.Equal("find me", form.TabConbtrol.SelectedTab.Text);
				var rows = list.Items.Cast<ListViewItem>().Select(Ui.Row).OrderBy(row => row[3]).ToList();
				Assert.Equal(2, rows.Count);
				// File order is not fixed, so rows are sorted by file name; Skip(1) drops Nr, and
				// the check below only needs the numbers 1 and 2.
				Assert.Equal(new[] { "2", "find me", "a.txt", Path.Combine(folder, "a.txt") }, rows[0].Skip(1));
				Assert.Equal(new[] { "3", "FIND ME too", "b.txt", Path.Combine(folder, "sub", "b.txt") }, rows[1].Skip(1));
				Assert.Equal(new[] { "1", "2" }, rows.Select(row => row[0]).OrderBy(nr => nr));

				// A folder that does not exist is reported in a message box, which the timer closes.
				string caption = null;
				using (var timer = new Timer { Interval = 50, Enabled = true })
				{
					timer.Tick += (sender, e) =>
					{
						var box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Modal);
						if (box == null) return;
						caption = box.Text;
						box.Close();
					};
					form.TabConbtrol.SelectedIndex = 0;
					Ui.Control<ComboBox>(form, "DirectoryBox").Text = Path.Combine(folder, "missing");
					Ui.Control<Button>(form, "SearchButton").PerformClick();
					// WaitFor pumps messages so the timer can close the box within the 20-second
					// limit.
					Ui.WaitFor(() => caption != null);
				}
				Assert.Equal(form.Text, caption);
			}
		}

		[Fact]
		public void CaseRecursionAndCacheRulesFilterTheFiles()
		{
			var folder = Ui.NewFolder("a.txt", "Word", "b.txt", "word", "sub/c.txt", "word");
			// A dangling link cannot be read and is passed over.
			System.Diagnostics.Process.Start("ln", "-s missing " + Path.Combine(folder, "link.txt")).WaitForExit();
			using (var form = Ui.NewForm())
			{
				var caseInsensitive = Ui.Control<CheckBox>(form, "CaseInsensitiveBox");
				var recursive = Ui.Control<CheckBox>(form, "RecursiveBox");
				var cache = Ui.Control<CheckBox>(form, "CacheFileListBox");

				// Case is ignored at first, so "Word" in a.txt matches.
				Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, Ui.Files(Ui.Search(form, "word", folder)));

				caseInsensitive.Checked = false;
				Assert.Equal(new[] { "b.txt", "c.txt" }, Ui.Files(Ui.Search(form, "word", folder)));

				// The cached list holds the whole tree; the recursive box still filters it.
				recursive.Checked = false;
				Assert.Equal(new[] { "b.txt" }, Ui.Files(Ui.Search(form, "word", folder)));

				recursive.Checked = true;
				Ui.WriteFile(folder, "d.txt", "word");
				// d.txt is missing because the cached list was filled before it existed; with
				// caching off, the next search lists the folder again and finds it.
				Assert.Equal(new[] { "b.txt", "c.txt" }, Ui.Files(Ui.Search(form, "word", folder)));

				cache.Checked = false;
				Assert.Equal(new[] { "b.txt", "c.txt", "d.txt" }, Ui.Files(Ui.Search(form, "word", folder)));
			}
		}

		[Fact]
		public void RightClickCloseRemovesResultTab()
		{
			var folder = Ui.NewFolder("a.txt", "text");
			using (var form = Ui.NewForm())
			{
				// The found list has the focus, as after a click on a row.
				Ui.Search(form, "text", folder).Focus();
				var tabs = form.TabConbtrol;
				var rect = tabs.GetTabRect(1);
				var click = new MouseEventArgs(MouseButtons.Right, 1, rect.X + rect.Width / 2, rect.Y + rect.Height / 2, 0);
				// The click lands at the centre of tab 1, the new result tab; OnMouseClick is
				// protected, so it is called through reflection.
				typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabs, new object[] { click });
				Ui.Field<ToolStripMenuItem>(form, "CloseTabMenuItem").PerformClick();

				// Only the Search tab is left, so the close acted on the clicked tab even though
				// the list had the focus.
				Assert.Equal(1, tabs.TabCount);
				Assert.Equal("Search", tabs.TabPages[0].Text);
			}
		}
	}
}
