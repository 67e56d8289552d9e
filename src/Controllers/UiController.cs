using System.Collections.Generic;
using System.Windows.Forms;
using MyGrep.Forms;

namespace MyGrep.Controllers
{
	/// <summary>
	/// The result tab of one search: a tab page holding the list of found lines.
	/// </summary>
	public class UiController
	{
		public TabPage TabPage { get; private set; }

		public ListView ListView { get; private set; }

		public static UiController NewTab(GrepForm form, string text)
		{
			var listView = new ListView
			{
				Dock = DockStyle.Fill,
				View = View.Details,
				FullRowSelect = true,
				ContextMenuStrip = form.FoundContextMenu
			};
			// GrepForm.GetSelectedItem reads the columns back in this order.
			listView.Columns.Add("Nr", 50);
			listView.Columns.Add("Row", 50);
			listView.Columns.Add("Line", 300);
			listView.Columns.Add("File", 120);
			listView.Columns.Add("Path", 300);

			var tabPage = new TabPage(text);
			tabPage.Controls.Add(listView);
			form.TabConbtrol.TabPages.Add(tabPage);
			return new UiController { TabPage = tabPage, ListView = listView };
		}

		public void SetItems(IEnumerable<FoundItemInfo> items)
		{
			ListView.BeginUpdate();
			ListView.Items.Clear();
			foreach (var item in items)
				ListView.Items.Add(new ListViewItem(new[] { item.Nr.ToString(), item.Row.ToString(), item.Line, item.FileName, item.Path }));
			ListView.EndUpdate();
		}
	}
}
