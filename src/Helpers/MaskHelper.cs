/*
 * Turns a mask list into one string and back, with entries joined by "~~" and each name joined to
 * its patterns by "##", and loads a list into a combo box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MyGrep.Helpers
{
	/// <summary>
	/// Reads and writes mask lists in the form "Name##patterns~~Name##patterns".
	/// </summary>
	public static class MaskHelper
	{
		public static List<MaskItem> Parse(string text)
		{
			// Empty entries are dropped, and only the first "##" splits an entry; an entry without
			// one gets an empty mask.
			return text.Split(new[] { "~~" }, StringSplitOptions.RemoveEmptyEntries)
				.Select(entry => entry.Split(new[] { "##" }, 2, StringSplitOptions.None))
				.Select(parts => new MaskItem { Name = parts[0], Mask = parts.Length > 1 ? parts[1] : "" })
				.ToList();
		}

		public static string ToString(IEnumerable<MaskItem> masks)
		{
			return string.Join("~~", masks.Select(mask => mask.Name + "##" + mask.Mask));
		}

		public static void Fill(ComboBox box, IEnumerable<MaskItem> masks)
		{
			box.Items.Clear();
			box.Items.AddRange(masks.Cast<object>().ToArray());
		}
	}
}
