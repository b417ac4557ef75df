/*
 * A TextBox that enforces required input and hints at an expected data type. Validating runs only
 * when Required is set. Blank text shows the hint, sets an error and cancels, keeping focus.
 * Otherwise the text is classified by trial parsing and compared with EvaluationType. A mismatch
 * only writes a hint message and never cancels. Any text change clears the error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoTextBox : TextBox
    {
        private readonly ToolTip toolTip;
        private readonly ErrorProvider errorProvider;
        private Type evaluationType;

		public Type EvaluationType
		{
			get { return evaluationType; }
			set { evaluationType = value; }
		}

		[DisplayName("Required")]
		[Category("Behavior")]
		[Description("Zeigt an oder legt fest, ob Daten eingegeben werden müssen.")]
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

        /// <summary>
        /// Despite its name, this is a string holding the hint message that Validating shows for
        /// three seconds.
        /// </summary>
        public string SetToolTip
		{
			get
			{
				return this.toolTipText;
			}
			set
			{
				this.toolTipText = value;
			}
		}

		private string toolTipText;

		public LannenoTextBox()
		{
        	toolTip = new ToolTip();
        	errorProvider = new ErrorProvider();
        	// Starts as the empty string, so the != "" checks skip showing a tooltip until a
        	// message is set.
        	SetToolTip = "";

        	this.Validating += LannenoTextBox_Validating;
        	this.TextChanged += LannenoTextBox_TextChanged;
		}

		public void ShowToolTip(string message, string title = null, ToolTipIcon icon = ToolTipIcon.None, int milliseconds = 5000)
		{
			toolTip.ToolTipIcon = icon;
			toolTip.ToolTipTitle = title;
			toolTip.Show(message, this, milliseconds);
		}

		private void LannenoTextBox_TextChanged(object sender, EventArgs e)
		{
			errorProvider.Clear();
		}

		private void LannenoTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (Required)
			{
				// Whitespace-only input counts as empty.
				if (Text.Trim() == "")
				{
					if (SetToolTip != "")
					{
						toolTip.Show(this.SetToolTip, this, 3000);
					}

					errorProvider.SetError(this, "Eingabe erforderlich.");
					e.Cancel = true;
					return;
				}

				Type value = GetMostSpecificType(this.Text);
				if (this.EvaluationType != null)
				{
					// Example: "42" parses as int. With EvaluationType long, IsAssignableFrom
					// fails but CanWiden(int, long) succeeds, so no message is set. "abc" with int
					// gives string, so the message is set.
					if (!this.EvaluationType.IsAssignableFrom(value) && !CanWiden(value, this.EvaluationType))
					{
						// The message stays stored, so later validations show it again.
						SetToolTip = "Bitte Wert im Format oder Datentyp " + this.EvaluationType.ToString() + " eingeben.";
					}
				}

				if (SetToolTip != "")
				{
					toolTip.Show(this.SetToolTip, this, 3000);
				}

				errorProvider.Clear();
			}
		}

		// true when a value of the narrower parsed type is also valid for the wider target type
		private static bool CanWiden(Type from, Type to)
		{
			// Any parsed type is accepted for a string target.
			if (to == typeof(string))
			{
				return true;
			}

			if (to == typeof(long))
			{
				return from == typeof(int);
			}

			if (to == typeof(decimal))
			{
				return from == typeof(int) || from == typeof(long);
			}

			return false;
		}

		// get most specific DataType possible for a (given raw) string from user-Input
		private Type GetMostSpecificType(string input)
		{
			bool val;


			// Parse order matters: "1" is int rather than bool, since bool.TryParse accepts only
			// true/false forms. Values beyond int range fall through to long, then decimal.
			if (bool.TryParse(input, out val))
			{
				return typeof(Boolean);
			}

			int _int;
			if (int.TryParse(input, out _int))
			{
				return typeof(int);
			}

			long _long;
			if (long.TryParse(input, out _long))
			{
				return typeof(long);
			}

			decimal _decimal;
			if (decimal.TryParse(input, out _decimal))
			{
				return typeof(decimal);
			}

			DateTime date;
			// Checked after the numeric parses, so plain numbers are never classed as dates.
			if (DateTime.TryParse(input, out date))
			{
				return typeof(DateTime);
			}

			return typeof(string);
		}

	}
}
