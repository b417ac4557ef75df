/*
 * A ComboBox that can demand a selection, mark a missing one through a colouring error provider,
 * show tooltips on demand and block mouse-wheel scrolling. When Required is set, Validating runs
 * the selected value through the converter. If the result is empty, it sets the error and cancels,
 * which holds focus in the box. Otherwise it clears the error. The MouseWheel handler marks the
 * wheel event as handled, so the selection does not move, when AllowMouseWheel is off or the
 * pointer lies outside the box and its open list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoComboBox : ComboBox
    {
		public ToolTip myToolTip;
		private readonly bool reserved;
		/// <summary>
		/// Uses the colouring provider, so a missing selection also gets the error colours and
		/// ClearError restores them.
		/// </summary>
		private readonly LannenoErrorProvider errorProvider;
		private bool allowMouseWheel;


		/// <summary>
		/// 	 Allows Mousewheel over Dropdown.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(true)]
		public bool AllowMouseWheel
		{
			get
			{
				return this.allowMouseWheel;
			}
			set
			{
				this.allowMouseWheel = value;
			}
		}

		[Category("LANNENO")]
		[Description("Zeigt an oder legt fest, ob Daten eingegeben werden müssen.")]
		[DisplayName("Required")]
		public bool Required
		{
			get
			{
				return this.required;
			}
			set
			{
				this.required = value;
			}
		}


		private bool required;

		public LannenoComboBox()
		{
			myToolTip = new ToolTip();
			errorProvider = new LannenoErrorProvider();
			AllowMouseWheel = true;

			this.Validating += LannenoComboBox_Validating;
			this.MouseWheel += LannenoComboBox_MouseWheel;
		}

		public void ClearError()
		{
			errorProvider.Clear();
		}
		public void SetError(string value)
		{
			errorProvider.SetError(this, value);
		}
		public void SetToolTip(string message, string title = null, ToolTipIcon icon = ToolTipIcon.None)
		{
			myToolTip.ToolTipIcon = icon;
			myToolTip.ToolTipTitle = title;
			myToolTip.SetToolTip(this, message);
		}
		public void ShowToolTip(string message, string title = null, ToolTipIcon icon = ToolTipIcon.None, int milliseconds = 5000)
		{
			myToolTip.ToolTipIcon = icon;
			myToolTip.ToolTipTitle = title;
			myToolTip.Show(message, this, milliseconds);
		}

		// wheel over items (dropped down)
		private void LannenoComboBox_MouseWheel(object sender, MouseEventArgs e)
		{
			bool watch = AllowMouseWheel;

			// Horizontal limit is the smaller of Width and DropDownWidth when open, e.g. Width
			// 120, DropDownWidth 200 gives 120. Vertical limit adds DropDownHeight when open, e.g.
			// 21 + 106 = 127.
			if (e.Location.X < 0 || e.Location.X > Math.Min(this.Width, DroppedDown ? this.DropDownWidth : this.Width) || e.Location.Y < 0 || e.Location.Y > this.Height + (DroppedDown ? DropDownHeight : 0))
			{
				watch = false;
			}

			if (!watch)
			{
				((HandledMouseEventArgs)e).Handled = true;
			}
		}

		private void LannenoComboBox_Validating(object sender, CancelEventArgs e)
		{
            if (this.Required)
			{
				// A selection counts as missing when the converted SelectedValue compares equal to
				// the empty string, whatever Text shows.
				if (lanneno.SQL.SQLHelpers.clsConvertor.ADOString(this.SelectedValue) == "")
				{
					errorProvider.SetError(this, "Eingabe erforderlich.");
					e.Cancel = true;
				}
				else
				{
					errorProvider.Clear();
				}
			}
		}

    }
}
