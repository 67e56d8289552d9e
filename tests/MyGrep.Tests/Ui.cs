using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MyGrep.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyGrep.Tests
{
	/// <summary>
	/// Drives the program's forms as a user would. Every form gets its own settings folder
	/// (XDG_DATA_HOME), so the real settings file is never touched.
	/// </summary>
	static class Ui
	{
		/// <summary>A new temporary folder holding the given files: name, text, name, text...</summary>
		public static string NewFolder(params string[] namesAndTexts)
		{
			var folder = Path.Combine(Path.GetTempPath(), "mygrep-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			for (var i = 0; i < namesAndTexts.Length; i += 2)
				WriteFile(folder, namesAndTexts[i], namesAndTexts[i + 1]);
			return folder;
		}

		public static void WriteFile(string folder, string name, string text)
		{
			var path = Path.Combine(folder, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, text);
		}

		public static GrepForm NewForm(string settingsFolder = null)
		{
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", settingsFolder ?? NewFolder());
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			var form = new GrepForm();
			form.Show();
			return form;
		}

		public static T Control<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>Designer fields that are not controls, such as menu items.</summary>
		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		public static void WaitFor(Func<bool> done)
		{
			var watch = Stopwatch.StartNew();
			while (!done())
			{
				Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>Clicks Go and waits for the new result tab; returns its list.</summary>
		public static ListView Search(GrepForm form, string text, string folder)
		{
			form.TabConbtrol.SelectedIndex = 0;
			Control<ComboBox>(form, "FindBox").Text = text;
			Control<ComboBox>(form, "DirectoryBox").Text = folder;
			var tabCount = form.TabConbtrol.TabCount;
			Control<Button>(form, "SearchButton").PerformClick();
			Assert.Equal(tabCount + 1, form.TabConbtrol.TabCount);
			var tab = form.TabConbtrol.SelectedTab;
			var list = tab.Controls.OfType<ListView>().Single();
			WaitFor(() => list.Items.Count > 0 && tab.Text == text);
			return list;
		}

		public static string[] Row(ListViewItem item)
		{
			return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text).ToArray();
		}

		public static string[] Files(ListView list)
		{
			return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[3].Text).OrderBy(name => name).ToArray();
		}
	}
}
