using System;
using System.IO;
using System.Windows.Forms;

namespace MyGrep.Forms
{
	public partial class QuickViewForm : Form
	{
		public QuickViewForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Opens a view of the file's lines from row - before to row + after, with the found row selected.
		/// </summary>
		public static void Show(string path, int row, int before, int after)
		{
			var lines = File.ReadAllLines(path);
			var form = new QuickViewForm { Text = path };
			var last = Math.Min(row + after, lines.Length);
			for (var nr = Math.Max(row - before, 1); nr <= last; nr++)
			{
				var item = form.LinesView.Items.Add(nr.ToString());
				item.SubItems.Add(lines[nr - 1]);
				if (nr != row) continue;
				item.Selected = true;
				item.Focused = true;
			}
			form.Show();
		}
	}
}
