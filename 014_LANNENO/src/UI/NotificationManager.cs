using System;
using System.Windows.Forms;

namespace lanneno.UI
{
	/// <summary>
	/// Shows a desktop notification through the handler the program sets at start (the main
	/// window's tray icon). Without a handler nothing is shown.
	/// </summary>
	public static class NotificationManager
	{
		public static Action<string, string, ToolTipIcon> ShowDesktopMsg { get; set; }

		public static void ShowDesktopMessage(string title, string text, ToolTipIcon icon)
		{
			ShowDesktopMsg?.Invoke(title, text, icon);
		}
	}
}
