using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
	/// <summary>
	/// A caption (Text) on the left and a LannenoComboBox starting at LeftMargin; the list
	/// members, the selection, the filter, read-only and binding are those of the inner combo box.
	/// </summary>
	[DefaultBindingProperty("SelectedValue")]
	public class LannenoComboBoxLabelCombo : UserControl
	{
		private readonly Label label = new Label();
		private readonly LannenoComboBox comboBox = new LannenoComboBox();
		private int leftMargin = 100;

		public LannenoComboBoxLabelCombo()
		{
			label.AutoSize = false;
			label.TextAlign = ContentAlignment.MiddleLeft;
			comboBox.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
			comboBox.SelectedValueChanged += (s, e) => SelectedValueChanged?.Invoke(this, e);
			comboBox.SelectionChangeCommitted += (s, e) => SelectionChangeCommitted?.Invoke(this, e);
			Controls.Add(comboBox);
			Controls.Add(label);
			Size = new Size(300, 21);
			ArrangeControls();
		}

		public event EventHandler SelectedIndexChanged;

		public event EventHandler SelectedValueChanged;

		public event EventHandler SelectionChangeCommitted;

		#region Properties

		/// <summary>The caption shown left of the combo box.</summary>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			get => label.Text;
			set => label.Text = value;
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
		public bool Required { get; set; }

		[DefaultValue(false)]
		public bool ReadOnly
		{
			get => comboBox.ReadOnly;
			set => comboBox.ReadOnly = value;
		}

		public string Filter
		{
			get => comboBox.Filter;
			set => comboBox.Filter = value;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object DataSource
		{
			get => comboBox.DataSource;
			set => comboBox.DataSource = value;
		}

		public string DisplayMember
		{
			get => comboBox.DisplayMember;
			set => comboBox.DisplayMember = value;
		}

		public string ValueMember
		{
			get => comboBox.ValueMember;
			set => comboBox.ValueMember = value;
		}

		[Bindable(true)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object SelectedValue
		{
			get => comboBox.SelectedValue;
			set => comboBox.SelectedValue = value;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object SelectedItem
		{
			get => comboBox.SelectedItem;
			set => comboBox.SelectedItem = value;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SelectedIndex
		{
			get => comboBox.SelectedIndex;
			set => comboBox.SelectedIndex = value;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SelectedText
		{
			get => comboBox.SelectedText;
			set => comboBox.SelectedText = value;
		}

		public int MaxDropDownItems
		{
			get => comboBox.MaxDropDownItems;
			set => comboBox.MaxDropDownItems = value;
		}

		public bool Sorted
		{
			get => comboBox.Sorted;
			set => comboBox.Sorted = value;
		}

		public ComboBoxStyle DropDownStyle
		{
			get => comboBox.DropDownStyle;
			set => comboBox.DropDownStyle = value;
		}

		[Browsable(false)]
		public ComboBox.ObjectCollection Items => comboBox.Items;

		#endregion Properties

		#region Methods

		public void BindTo(object dataSource, string dataMember, object nullValue = null)
		{
			comboBox.BindTo(dataSource, dataMember, nullValue);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ArrangeControls();
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			comboBox.BackColor = BackColor;
		}

		private void ArrangeControls()
		{
			label.SetBounds(0, 0, Math.Max(0, leftMargin), Height);
			comboBox.SetBounds(leftMargin, 0, Math.Max(0, Width - leftMargin), Height);
		}

		#endregion Methods
	}
}
