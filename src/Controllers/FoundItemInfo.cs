namespace MyGrep.Controllers
{
	/// <summary>
	/// One line found by a search.
	/// </summary>
	public class FoundItemInfo
	{
		public int Nr { get; set; }
		public int Row { get; set; }
		public string Line { get; set; }
		public string FileName { get; set; }
		public string Path { get; set; }
	}
}
