/*
 * Extends a combo box with a read-only mode, filtering of a DataTable source, guarded mouse-wheel
 * handling, tooltips and error display. BindTo ties SelectedValue to a data member. The Filter
 * setter then narrows the bound DataTable's default view, falling back to the first remaining row
 * when the bound value drops out. Read-only mode lays a child read-only text box over the control,
 * shrinks the dropdown and swallows key presses, and SelectedValueChanged re-applies it so the
 * overlay text follows the selection. Validating clears the error icon and Validated shows any
 * bound-data error message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Extensions;
using lanneno.UI.Forms.Addons;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoComboBox : ComboBox, iControlBinder, IReadOnly
    {
        /// <summary>
        /// Restored when read-only mode ends; read-only mode sets the drop-down height to 1.
        /// </summary>
        private readonly int _orgDropDownHeight = 1;
        [Category("Behavior"), Description("Referenz aud das ToolTip-Steuerelement welches diesem Steuerelement zugewiesen ist."), DisplayName("ToolTip")]
        private ToolTip ToolTip { get; set; } = new ToolTip();

        [Category("Behavior"), Description("Referenz aud das ErrorProvider-Steuerelement welches diesem Steuerelement zugewiesen ist."), DisplayName("ErrorProvider")]
        private ErrorProvider ErrorProvider { get; set; } = new ErrorProvider();

        /// <summary>
        /// When false, every wheel event is swallowed; when true, only those outside the control's
        /// area are.
        /// </summary>
        public bool AllowMouseWheel { get; set; }

        private string _filter;
        public string Filter
        {
            get { return _filter; }
            // The value becomes the RowFilter of the DataTable's DefaultView, so DataSource must
            // be a DataTable and a binding must already sit at index 0, as BindTo creates. After
            // re-reading the bound value the setter checks whether the old selection survived. For
            // example, with remaining ValueMember values 3 and 7 and old selection 5, the Select
            // query finds nothing. The first row's first column (3) then becomes SelectedValue and
            // is written back to the source.
            set
            {
                _filter = value;
                if (DataSource == null) { return; }
                var dv     = ((System.Data.DataTable)DataSource).DefaultView;
                dv.RowFilter = value;

                DataBindings[0].ReadValue();

                int oldValue = Int32.MinValue;
                if (SelectedValue != null)
                {
                    oldValue = SelectedValue.ToInt();
                }

                // When the filter leaves no rows there is nothing to select; otherwise the first
                // column of the first row is the fallback value.
                if (dv.Count == 0) { return; }
                var      dr            = dv.ToTable().Rows[0];
                var      selBindingDM  = DataBindings[0].BindingMemberInfo.BindingMember;
                var      selBindingMbr = dr[0].ToInt();
                // A match means the old selection survived the filter and is kept.
                if (dv.ToTable().Select(ValueMember + " = " + oldValue) .Length== 0)
                {
                    SelectedValue = selBindingMbr;
                    DataBindings[0].WriteValue();
                }
            }
        }

        /// <summary>
        /// Covers the control from its origin in read-only mode; SizeChanged and the ReadOnly
        /// setter keep it at the control's size.
        /// </summary>
        readonly LannenoTextBox txtReadOnly = new LannenoTextBox();

        public LannenoComboBox()
        {
            InitializeComponent();
            _orgDropDownHeight =  DropDownHeight;
            MouseWheel += LannenoComboBox_MouseWheel;
            KeyPress += LannenoComboBox_KeyPress;
            Validating += LannenoComboBox_Validating;
            Validated += LannenoComboBox_Validated;
            txtReadOnly.Location = new System.Drawing.Point(0, 0);
            txtReadOnly.Size = Size;
            txtReadOnly.ReadOnly = true;
            
            Controls.Add(txtReadOnly);
            txtReadOnly.Visible = false;
            SizeChanged += LannenoComboBox_SizeChanged;
        }

        private void LannenoComboBox_SizeChanged(object sender, EventArgs e)
        {
            txtReadOnly.Size = Size;
            txtReadOnly.Location = new System.Drawing.Point(0, 0);
        }

        private void LannenoComboBox_MouseWheel(object sender, MouseEventArgs e)
        {
            bool allowMouseWheel = AllowMouseWheel;
            // The area is the control's width, capped by the list width while the list is open,
            // and its height plus the dropdown height while open.
            if (e.Location.X < 0 || e.Location.X > Math.Min(Width, DroppedDown ?DropDownWidth : Width) ||
                e.Location.Y < 0 || e.Location.Y > Height + ((DroppedDown ? DropDownHeight : 0)))
            {
                allowMouseWheel = false;
            }

            if (!allowMouseWheel)
            {
                ((HandledMouseEventArgs)e).Handled = true;
            }

        }


        #region Implementierung IControlBinder
        private void LannenoComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Re-assigning the unchanged flag raises no event but copies the new selection's text
            // into the overlay.
            ReadOnly = readOnly;
            Invalidate();
        }

        private void LannenoComboBox_Validated(object sender, EventArgs e)
        {
            string boundDataErrorMessage = controlValidationHelper.GetBoundDataErrorMessage(this);
            if (boundDataErrorMessage != "")
            {
                ShowErrorProvider(boundDataErrorMessage);
            }
        }

        private void LannenoComboBox_Validating(object sender, CancelEventArgs e)
        {
            ErrorProvider.Clear();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SelectedValueChanged += new System.EventHandler(this.LannenoComboBox_SelectedValueChanged);
            this.ResumeLayout(false);
        }
        #endregion
        #region Implementierung IReadOnly
        public event EventHandler ReadOnlyChanged;
        private void OnReadOnlyChanged(object sender, EventArgs eventArgs)
        {
            ReadOnlyChanged?.Invoke(sender, eventArgs);
        }
        #endregion

        #region Implementierung ControlBinder
        /// <summary>
        /// Replaces every existing binding with one on SelectedValue. Changes reach the source only
        /// on validation, and ReadValue pulls the current value in at once. A null DataSource
        /// leaves the control unbound. A non-null NullValue is what the control shows when the
        /// source holds DBNull.
        /// </summary>
        public void BindTo(object DataSource, string DataMember, object NullValue = null)
        {
            DataBindings.Clear();
            if (DataSource != null)
            {
                if (NullValue != null)
                {
                    DataBindings.Add("SelectedValue", DataSource, DataMember, false, DataSourceUpdateMode.OnValidation, NullValue);
                }
                else
                {
                    DataBindings.Add("SelectedValue", DataSource, DataMember, false, DataSourceUpdateMode.OnValidation);
                }
                DataBindings[0].ReadValue();
            }

        }
        #endregion
        #region Implementierung  ToolTipHelper
        public void ShowToolTip(string message, string title = null, ToolTipIcon icon = ToolTipIcon.None, int milliseconds = 5000)
        {
            ToolTip.ToolTipIcon = icon;
            ToolTip.ToolTipTitle = title;
            ToolTip.Show(message, this, milliseconds);
        }


        private string toolTipText;

        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public string ToolTipText
        {
            get { return toolTipText; }
            // A null value stores an empty string and returns without touching the ToolTip, so the
            // previous tip stays set. Otherwise the display time is 75 ms per character with a
            // 3000 ms floor: 20 characters give 1500, which is raised to 3000, and 100 characters
            // give 7500.
            set
            {
                if (value == null) { toolTipText = ""; return; }
                toolTipText = value;

                ToolTip.SetToolTip(this, toolTipText);
                int calculatedTime = toolTipText.Length * 75;
                if (calculatedTime < 3000) { calculatedTime = 3000; }
                ToolTip.AutoPopDelay = calculatedTime;
            }
        }
        #endregion
        #region Implementierung ErrorProviderHelper

        public void ShowErrorProvider(string message)
        {
            if (message == "")
            {
                ErrorProvider.Clear();
                return;
            }
            // Negative padding places the icon over the control's right edge.
            ErrorProvider.SetIconPadding(this, -18);
            ErrorProvider.SetError(this, message);
        }
        #endregion
        private bool readOnly = false;
        [DefaultValue(false), EditorBrowsable]
        public bool ReadOnly
        {
            get => readOnly;

            // ReadOnlyChanged fires before the field changes, so handlers reading ReadOnly still
            // see the old value. Every set, even an unchanged one, copies Text into the overlay
            // and resizes it.
            set
            {
                if (value != readOnly)
                {
                    OnReadOnlyChanged(this, new EventArgs());
                }
                readOnly = value;
                txtReadOnly.Text = Text;
                txtReadOnly.Visible = value;
                txtReadOnly.Size = Size;
                if (value)
                {
                    // A one-pixel dropdown leaves nothing visible when the list opens.
                    DropDownHeight=1; 
                    txtReadOnly.BringToFront();
                    txtReadOnly.Refresh();
                    this.Refresh();
                    return;
                }
                DropDownHeight = _orgDropDownHeight;
            }

        }

        private void LannenoComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ReadOnly) { e.Handled = true; }
        }

        event EventHandler IReadOnly.MouseHover
        {
            add => MouseHover += value;
            remove => MouseHover -= value;
        }
    }
}
