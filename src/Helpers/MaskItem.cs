namespace MyGrep.Helpers
{
	/// <summary>
	/// A named file mask: one or more patterns joined by ';', e.g. "*.htm;*.html".
	/// </summary>
	public class MaskItem
	{
		public string Name { get; set; }
		public string Mask { get; set; }

		public override string ToString()
		{
			return Name + " (" + Mask + ")";
		}
	}
}
