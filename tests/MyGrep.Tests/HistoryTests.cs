/*
 * Checks the settings kept between runs. A first start with no settings shows the built-in masks.
 * Values set on one form come back on a new form that uses the same settings folder. A
 * hand-written settings file with stray lines still loads.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyGrep.Tests
{
	public class HistoryTests
	{
		[Fact]
		public void FirstStartShowsWindowWithImagesAndBuiltInMasks()
		{
			// With no folder given, NewForm uses a fresh empty settings folder, so only defaults
			// can appear: nine masks, text files first and all files last.
			using (var form = Ui.NewForm())
			{
				Assert.Equal("MyGrep v1.2", form.Text);
				Assert.Equal("Search", form.TabConbtrol.SelectedTab.Text);
				Assert.NotNull(form.Icon);
				Assert.NotNull(Ui.Control<Button>(form, "SearchButton").Image);
				Assert.NotNull(Ui.Control<Button>(form, "MaskButton").Image);
				Assert.NotNull(Ui.Control<Button>(form, "DirectoryButton").Image);
				var masks = Ui.Control<ComboBox>(form, "MaskBox").Items;
				Assert.Equal(9, masks.Count);
				Assert.Equal("Text files (*.txt)", masks[0].ToString());
				Assert.Equal("All files (*.*)", masks[8].ToString());
			}
		}

		[Fact]
		public void HistorySurvivesCloseAndNewStart()
		{
			var settings = Ui.NewFolder();
			var form = Ui.NewForm(settings);
			var find = Ui.Control<ComboBox>(form, "FindBox");
			find.Items.AddRange(new object[] { "one", "two=2" });
			find.Text = "three";
			Ui.Control<CheckBox>(form, "CaseInsensitiveBox").Checked = false;
			var directory = Ui.Control<ComboBox>(form, "DirectoryBox");
			directory.Items.Add("/tmp");
			directory.Text = "/var";
			Ui.Control<CheckBox>(form, "RecursiveBox").Checked = false;
			Ui.Control<ComboBox>(form, "MaskBox").SelectedIndex = 3;
			form.Bounds = new Rectangle(30, 40, 500, 400);
			// The second form shares this settings folder, so everything it shows must come from
			// what closing this form saved.
			form.Close();

			using (form = Ui.NewForm(settings))
			{
				find = Ui.Control<ComboBox>(form, "FindBox");
				Assert.Equal(new object[] { "one", "two=2" }, find.Items.Cast<object>());
				Assert.Equal("three", find.Text);
				Assert.False(Ui.Control<CheckBox>(form, "CaseInsensitiveBox").Checked);
				directory = Ui.Control<ComboBox>(form, "DirectoryBox");
				Assert.Equal(new object[] { "/tmp" }, directory.Items.Cast<object>());
				Assert.Equal("/var", directory.Text);
				Assert.False(Ui.Control<CheckBox>(form, "RecursiveBox").Checked);
				var masks = Ui.Control<ComboBox>(form, "MaskBox");
				Assert.Equal(9, masks.Items.Count);
				Assert.Equal(3, masks.SelectedIndex);
				Assert.Equal(new Rectangle(30, 40, 500, 400), form.Bounds);
			}
		}

		[Fact]
		public void SettingsWithCommentBadLineAndOutOfRangeIndexStillLoad()
		{
			var settings = Ui.NewFolder();
			// The comment line and the line with no '=' must not stop loading; the value "a=b"
			// shows that only the first '=' splits a key from its value.
			Ui.WriteFile(settings, "MyGrep/settings.txt", string.Join("\n",
				"; a comment=with equals",
				"no equals sign here",
				"FindBox.Text=a=b",
				"MaskBox.Items=Logs##*.log~~Notes##*.txt;*.md",
				"MaskBox.SelectedIndex=7",
				"DirectoryBox.Text=/srv"));

			using (var form = Ui.NewForm(settings))
			{
				Assert.Equal("a=b", Ui.Control<ComboBox>(form, "FindBox").Text);
				Assert.Equal("/srv", Ui.Control<ComboBox>(form, "DirectoryBox").Text);
				var masks = Ui.Control<ComboBox>(form, "MaskBox");
				Assert.Equal(new[] { "Logs (*.log)", "Notes (*.txt;*.md)" }, new[] { masks.Items[0].ToString(), masks.Items[1].ToString() });
				Assert.Equal(2, masks.Items.Count);
				// Index 7 is past the two loaded masks, so loading leaves nothing selected rather
				// than failing.
				Assert.Equal(-1, masks.SelectedIndex);
			}
		}
	}
}
