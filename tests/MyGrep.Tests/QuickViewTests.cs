/*
 * Checks the quick view for hits near the middle, start and end of a thirty-line file: it shows
 * five lines before and ten after, clamped to the file, with the hit selected.
 */
using System.Linq;
using System.Windows.Forms;
using MyGrep.Forms;
using Xunit;

namespace MyGrep.Tests
{
	public class QuickViewTests
	{
		[Fact]
		public void QuickViewShowsLinesAroundTheFoundOne()
		{
			var lines = Enumerable.Range(1, 30).Select(nr => nr == 3 || nr == 15 || nr == 28 ? "line " + nr + " hit" : "line " + nr);
			var folder = Ui.NewFolder("a.txt", string.Join("\n", lines));
			using (var form = Ui.NewForm())
			{
				var list = Ui.Search(form, "hit", folder);
				// Row: first and last line shown; a row near either end stays inside the file.
				foreach (var expected in new[] { new[] { 15, 10, 25 }, new[] { 3, 1, 13 }, new[] { 28, 23, 30 } })
				{
					var item = list.Items.Cast<ListViewItem>().Single(row => row.SubItems[1].Text == expected[0].ToString());
					list.SelectedIndices.Clear();
					item.Selected = true;
					Ui.Field<ToolStripMenuItem>(form, "QuickViewMenuItem").PerformClick();

					var view = Application.OpenForms.OfType<QuickViewForm>().Single();
					// The view's title is the full path from column 4.
					Assert.Equal(item.SubItems[4].Text, view.Text);
					var shown = Ui.Control<ListView>(view, "LinesView").Items.Cast<ListViewItem>().ToList();
					// For row 3, the first line shown is Math.Max(3 - 5, 1) = 1; for row 28, the
					// last is Math.Min(28 + 10, 30) = 30.
					Assert.Equal(Enumerable.Range(expected[1], expected[2] - expected[1] + 1).Select(nr => nr.ToString()), shown.Select(row => row.Text));
					Assert.Equal("line " + expected[0] + " hit", shown.Single(row => row.Selected).SubItems[1].Text);
					view.Close();
				}
			}
		}
	}
}
