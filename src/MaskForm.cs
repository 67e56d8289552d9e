using System.Collections.Generic;
using System.Windows.Forms;
using MyGrep.Helpers;

namespace MyGrep.Forms
{
	public partial class MaskForm : Form
	{
		public MaskForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set fills the grid; get returns a new list read from the grid, leaving out rows with no mask.
		/// </summary>
		public List<MaskItem> Items
		{
			get
			{
				var items = new List<MaskItem>();
				foreach (DataGridViewRow row in MaskGrid.Rows)
				{
					if (row.IsNewRow) continue;
					var mask = (string)row.Cells[MaskColumn.Index].Value;
					if (string.IsNullOrEmpty(mask)) continue;
					items.Add(new MaskItem { Name = (string)row.Cells[NameColumn.Index].Value ?? "", Mask = mask });
				}
				return items;
			}
			set
			{
				MaskGrid.Rows.Clear();
				foreach (var item in value)
					MaskGrid.Rows.Add(item.Name, item.Mask);
			}
		}
	}
}
