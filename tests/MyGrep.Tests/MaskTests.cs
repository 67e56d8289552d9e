/*
 * Checks masks from the user's side. A chosen mask limits which files are searched. Parse and
 * ToString give back the built-in list unchanged. The mask editor replaces the list but keeps the
 * selected index.
 */
using System.Linq;
using System.Windows.Forms;
using MyGrep.Forms;
using MyGrep.Helpers;
using Xunit;

namespace MyGrep.Tests
{
	public class MaskTests
	{
		[Fact]
		public void ChosenMaskLimitsSearchToItsPatterns()
		{
			var folder = Ui.NewFolder("page.ASPX", "key", "site.htm", "key", "notes.txt", "key", "sub/inc.inc", "key");
			using (var form = Ui.NewForm())
			{
				Ui.Control<ComboBox>(form, "MaskBox").SelectedIndex = 2;
				// The built-in mask at index 2 must fit page.ASPX, site.htm and sub/inc.inc but
				// not notes.txt; the upper-case name matches because MaskFilter ignores case.
				Assert.Equal(new[] { "inc.inc", "page.ASPX", "site.htm" }, Ui.Files(Ui.Search(form, "key", folder)));

				Ui.Control<ComboBox>(form, "MaskBox").SelectedIndex = 8;
				// Index 8 is "All files", whose "*.*" fits every file, so all four hits appear.
				Assert.Equal(4, Ui.Search(form, "key", folder).Items.Count);
			}
		}

		[Fact]
		public void ParseAndToStringKeepTheList()
		{
			using (var form = Ui.NewForm())
			{
				var builtIn = Ui.Control<ComboBox>(form, "MaskBox").Items.Cast<MaskItem>().ToList();
				var again = MaskHelper.Parse(MaskHelper.ToString(builtIn));
				Assert.Equal(builtIn.Select(mask => mask.Name + "|" + mask.Mask), again.Select(mask => mask.Name + "|" + mask.Mask));
			}
			// The leading, doubled and trailing "~~" give empty entries, which Parse drops.
			var parsed = MaskHelper.Parse("~~Web##*.htm;*.html~~~~Logs##*.log~~");
			Assert.Equal(new[] { "Web (*.htm;*.html)", "Logs (*.log)" }, parsed.Select(mask => mask.ToString()));
		}

		[Fact]
		public void MaskEditorChangesListAndKeepsSelection()
		{
			using (var form = Ui.NewForm())
			{
				var box = Ui.Control<ComboBox>(form, "MaskBox");
				box.SelectedIndex = 1;
				// The click below does not return while the editor is open, so this timer finds
				// the editor, edits it and presses OK.
				var timer = new Timer { Interval = 50 };
				timer.Tick += (sender, e) =>
				{
					var editor = Application.OpenForms.OfType<MaskForm>().FirstOrDefault();
					if (editor == null) return;
					timer.Stop();
					var grid = Ui.Control<DataGridView>(editor, "MaskGrid");
					grid.Rows[0].Cells[1].Value = "*.text";
					// Removing row 8 and adding Logs keeps nine rows; Empty has no mask, so
					// MaskForm.Items leaves it out and the count stays nine.
					grid.Rows.RemoveAt(8);
					grid.Rows.Add("Logs", "*.log");
					grid.Rows.Add("Empty", "");
					Ui.Control<Button>(editor, "OkButton").PerformClick();
				};
				timer.Start();
				Ui.Control<Button>(form, "MaskButton").PerformClick();

				var masks = box.Items.Cast<MaskItem>().Select(mask => mask.ToString()).ToList();
				Assert.Equal(9, masks.Count);
				Assert.Equal("Text files (*.text)", masks[0]);
				Assert.Equal("Logs (*.log)", masks[8]);
				Assert.Equal(1, box.SelectedIndex);
			}
		}
	}
}
