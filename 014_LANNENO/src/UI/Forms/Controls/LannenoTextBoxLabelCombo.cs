using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
	/// <summary>
	/// A caption (Text) on the left and a LannenoTextBox (Value) starting at LeftMargin, with an
	/// optional button that shows the value in a larger window. Required, type check, tooltip and
	/// binding are those of the inner LannenoTextBox.
	/// </summary>
	[DefaultBindingProperty("Value")]
	public class LannenoTextBoxLabelCombo : UserControl
	{
		private readonly Label label = new Label();
		private readonly LannenoTextBox textBox = new LannenoTextBox();
		private readonly Button extendTextButton = new Button();
		private int leftMargin = 100;
		private bool showExtendTextButton;

		public LannenoTextBoxLabelCombo()
		{
			label.AutoSize = false;
			label.TextAlign = ContentAlignment.MiddleLeft;
			extendTextButton.Text = "...";
			extendTextButton.Visible = false;
			extendTextButton.Click += ExtendTextButton_Click;

			textBox.TextChanged += (s, e) => OnValueChanged(EventArgs.Empty);
			textBox.KeyUp += (s, e) => OnKeyUp(e);
			textBox.KeyDown += (s, e) => OnKeyDown(e);
			textBox.KeyPress += (s, e) => OnKeyPress(e);

			Controls.Add(textBox);
			Controls.Add(extendTextButton);
			Controls.Add(label);
			Size = new Size(300, 20);
			ArrangeControls();
		}

		public event EventHandler ValueChanged;

		#region Properties

		/// <summary>The caption shown left of the text box.</summary>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			get => label.Text;
			set => label.Text = value;
		}

		/// <summary>The text of the text box.</summary>
		[Bindable(true)]
		public string Value
		{
			get => textBox.Text;
			set => textBox.Text = value;
		}

		[DefaultValue(100)]
		public int LeftMargin
		{
			get => leftMargin;
			set
			{
				leftMargin = value;
				ArrangeControls();
			}
		}

		[DefaultValue(false)]
		public bool ShowExtendTextButton
		{
			get => showExtendTextButton;
			set
			{
				showExtendTextButton = value;
				ArrangeControls();
			}
		}

		public Size ExtendedTextBoxFormSize
		{
			get => textBox.ExtendedTextBoxFormSize;
			set => textBox.ExtendedTextBoxFormSize = value;
		}

		[DefaultValue(false)]
		public bool Required
		{
			get => textBox.Required;
			set => textBox.Required = value;
		}

		public TypeCode EvaluationType
		{
			get => textBox.EvaluationType;
			set => textBox.EvaluationType = value;
		}

		[DefaultValue(false)]
		public bool ReadOnly
		{
			get => textBox.ReadOnly;
			set => textBox.ReadOnly = value;
		}

		public ScrollBars ScrollBars
		{
			get => textBox.ScrollBars;
			set => textBox.ScrollBars = value;
		}

		public HorizontalAlignment TextAlignment
		{
			get => textBox.TextAlign;
			set => textBox.TextAlign = value;
		}

		public string ToolTipText
		{
			get => textBox.ToolTipText;
			set => textBox.ToolTipText = value;
		}

		public int MaxLength
		{
			get => textBox.MaxLength;
			set => textBox.MaxLength = value;
		}

		[DefaultValue(false)]
		public bool MultiLine
		{
			get => textBox.Multiline;
			set
			{
				textBox.Multiline = value;
				ArrangeControls();
			}
		}

		#endregion Properties

		#region Methods

		public void BindTo(object dataSource, string dataMember, object nullValue = null)
		{
			textBox.BindTo(dataSource, dataMember, nullValue);
		}

		public void BindTo(object dataSource, string dataMember, string formatString, object nullValue = null)
		{
			textBox.BindTo(dataSource, dataMember, formatString, nullValue);
		}

		protected virtual void OnValueChanged(EventArgs e)
		{
			ValueChanged?.Invoke(this, e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ArrangeControls();
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			textBox.BackColor = BackColor;
		}

		private void ArrangeControls()
		{
			int buttonWidth = showExtendTextButton ? Math.Min(24, Height) : 0;
			label.SetBounds(0, 0, Math.Max(0, leftMargin), Height);
			textBox.SetBounds(leftMargin, 0, Math.Max(0, Width - leftMargin - buttonWidth), Height);
			extendTextButton.Visible = showExtendTextButton;
			extendTextButton.SetBounds(Width - buttonWidth, 0, buttonWidth, Height);
		}

		private void ExtendTextButton_Click(object sender, EventArgs e)
		{
			var size = ExtendedTextBoxFormSize.Width > 0 && ExtendedTextBoxFormSize.Height > 0 ? ExtendedTextBoxFormSize : new Size(400, 250);
			using (var frm = new Form { Text = Text, Size = size, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
			{
				var extendedTextBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = Value, ReadOnly = ReadOnly };
				frm.Controls.Add(extendedTextBox);
				frm.ShowDialog(this);
				if (!ReadOnly)
				{
					Value = extendedTextBox.Text;
				}
			}
		}

		#endregion Methods
	}
}
