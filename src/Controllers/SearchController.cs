using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace MyGrep.Controllers
{
	/// <summary>
	/// Runs one search in the background and reports to the result tab it belongs to.
	/// </summary>
	public class SearchController
	{
		public UiController UiForm { get; set; }

		/// <summary>
		/// The cached file list of the directory, shared between searches; null when not caching.
		/// An empty list is filled with every file under the directory, subfolders included.
		/// </summary>
		public List<string> Files { get; set; }

		public List<FoundItemInfo> Items { get; } = new List<FoundItemInfo>();

		public event ProgressChangedEventHandler OnProgress;

		public event RunWorkerCompletedEventHandler OnCompleted;

		private string _text;

		public void Search(string text, bool caseSensitive, string directory, bool recursive, string mask)
		{
			_text = text;
			var worker = new BackgroundWorker { WorkerReportsProgress = true };
			worker.DoWork += (sender, e) => Find(worker, text, caseSensitive, directory, recursive, mask);
			worker.ProgressChanged += (sender, e) => OnProgress?.Invoke(this, e);
			worker.RunWorkerCompleted += (sender, e) => OnCompleted?.Invoke(this, e);
			worker.RunWorkerAsync();
		}

		public void SetProgress(int percent)
		{
			UiForm.TabPage.Text = percent < 0 ? _text : _text + " (" + percent + "%)";
		}

		private void Find(BackgroundWorker worker, string text, bool caseSensitive, string directory, bool recursive, string mask)
		{
			var files = Files;
			if (files == null)
				files = Directory.GetFiles(directory, "*", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).ToList();
			else if (files.Count == 0)
				files.AddRange(Directory.GetFiles(directory, "*", SearchOption.AllDirectories));

			// A cached list holds the whole tree, so the recursion is applied here too.
			var top = Path.GetDirectoryName(Path.Combine(directory, "*"));
			var fits = MaskFilter(mask);
			var selected = files.Where(file => (recursive || Path.GetDirectoryName(file) == top) && fits(Path.GetFileName(file))).ToList();

			var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
			var lastPercent = -1;
			for (var i = 0; i < selected.Count; i++)
			{
				// A file that cannot be read, such as a dangling link, is passed over.
				string[] lines;
				try
				{
					lines = File.ReadAllLines(selected[i]);
				}
				catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
				{
					continue;
				}
				for (var row = 0; row < lines.Length; row++)
				{
					if (lines[row].IndexOf(text, comparison) < 0) continue;
					Items.Add(new FoundItemInfo
					{
						Nr = Items.Count + 1,
						Row = row + 1,
						Line = lines[row],
						FileName = Path.GetFileName(selected[i]),
						Path = Path.GetFullPath(selected[i])
					});
				}

				var percent = (i + 1) * 100 / selected.Count;
				if (percent != lastPercent) worker.ReportProgress(percent);
				lastPercent = percent;
			}
		}

		/// <summary>
		/// Patterns are split on ';' with '*' and '?' as wildcards, ignoring case; "*.*" fits every file.
		/// </summary>
		private static Func<string, bool> MaskFilter(string mask)
		{
			var patterns = mask.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			if (patterns.Contains("*.*")) return name => true;

			var regexes = patterns
				.Select(pattern => new Regex("^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase))
				.ToList();
			return name => regexes.Any(regex => regex.IsMatch(name));
		}
	}
}
