using Microsoft.Win32;

namespace MyGrep.Helpers
{
	public static class RegistryHelper
	{
		/// <summary>
		/// Looks up the open command of the file type registered for the extension in HKEY_CLASSES_ROOT.
		/// </summary>
		public static bool GetRegisteredApplication(string extension, out string command)
		{
			command = null;
			using (var extensionKey = Registry.ClassesRoot.OpenSubKey(extension))
			{
				var fileType = extensionKey?.GetValue("") as string;
				if (string.IsNullOrEmpty(fileType)) return false;

				using (var commandKey = Registry.ClassesRoot.OpenSubKey(fileType + @"\shell\open\command"))
				{
					command = commandKey?.GetValue("") as string;
					return !string.IsNullOrEmpty(command);
				}
			}
		}
	}
}
