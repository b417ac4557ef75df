using System;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.UI
{
	/// <summary>
	/// A message box for long texts: the window is sizeable and the text scrolls and can be
	/// copied, otherwise it answers like MessageBox.Show.
	/// </summary>
	public static class FlexibleMessageBox
	{
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			using (var form = new Form())
			{
				form.Text = caption;
				form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
				form.MinimizeBox = false;
				form.MaximizeBox = false;
				form.ShowInTaskbar = false;
				form.FormBorderStyle = FormBorderStyle.Sizable;
				form.Size = new Size(520, 300);
				form.MinimumSize = new Size(300, 180);

				var iconBox = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage, Image = GetIcon(icon)?.ToBitmap() };
				var textBox = new TextBox
				{
					Dock = DockStyle.Fill,
					Multiline = true,
					ReadOnly = true,
					BorderStyle = BorderStyle.None,
					ScrollBars = ScrollBars.Vertical,
					BackColor = SystemColors.Window,
					Text = (text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine),
				};
				var buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };

				var results = GetResults(buttons);
				for (int i = results.Length - 1; i >= 0; i--)
				{
					var button = new Button { Text = GetButtonText(results[i]), DialogResult = results[i] };
					buttonPanel.Controls.Add(button);
					if (i == 0)
					{
						form.AcceptButton = button;
					}
				}
				foreach (Button button in buttonPanel.Controls)
				{
					// Escape answers Cancel, or the only button there is.
					if (button.DialogResult == DialogResult.Cancel || results.Length == 1)
					{
						form.CancelButton = button;
					}
				}

				form.Controls.Add(textBox);
				form.Controls.Add(iconBox);
				form.Controls.Add(buttonPanel);
				form.Shown += (s, e) => textBox.SelectionLength = 0;

				return form.ShowDialog(owner);
			}
		}

		private static DialogResult[] GetResults(MessageBoxButtons buttons)
		{
			switch (buttons)
			{
				case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
				case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
				case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
				case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
				case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
				default: return new[] { DialogResult.OK };
			}
		}

		private static string GetButtonText(DialogResult result)
		{
			switch (result)
			{
				case DialogResult.Cancel: return "Abbrechen";
				case DialogResult.Abort: return "Abbrechen";
				case DialogResult.Retry: return "Wiederholen";
				case DialogResult.Ignore: return "Ignorieren";
				case DialogResult.Yes: return "Ja";
				case DialogResult.No: return "Nein";
				default: return "OK";
			}
		}

		private static Icon GetIcon(MessageBoxIcon icon)
		{
			switch (icon)
			{
				case MessageBoxIcon.Hand: return SystemIcons.Error;
				case MessageBoxIcon.Question: return SystemIcons.Question;
				case MessageBoxIcon.Exclamation: return SystemIcons.Warning;
				case MessageBoxIcon.Asterisk: return SystemIcons.Information;
				default: return null;
			}
		}
	}
}
