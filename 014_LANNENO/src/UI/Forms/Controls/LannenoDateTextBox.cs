/*
 * Wraps a text box and a calendar button into one date field whose value lives in a nullable date,
 * not in the text. Typed text is parsed when the inner box validates. Picked dates come from a
 * modal chooser. Escape and Ctrl shortcuts set the value directly. Each route ends in FormatValue,
 * which rewrites the text from the stored date. The first assignment through Value or
 * ValueNullable records InitialValue, which IsDirty compares against until ResetInitialValue
 * clears it. PropertyChanged is raised from the setters and the initial-value methods for data
 * binding.
 */
using lanneno.Extensions;
using lanneno.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls;

public partial class LannenoDateTextBox : UserControl, INotifyPropertyChanged
{
    //Fields
    private const int TextBox2ButtonSpan = 1;
    /// <summary>
    /// Null means no date. The Value getter then falls back to _minDate, while ValueNullable and
    /// HasValue expose the null.
    /// </summary>
    private DateTime? _value;
    /// <summary>
    /// Both default bounds are kept ordered; the MinDate and MaxDate setters throw rather than let
    /// them cross.
    /// </summary>
    private DateTime _minDate = new DateTime(1753, 1, 1);
    private DateTime _maxDate = new DateTime(9998, 12, 31);
    private string _formatString = "";
    private bool _required;
    private bool _readOnly;

    #region Constructor

    public LannenoDateTextBox()
    {
        // SetLayout sizes the button from the inner box, so it must run after the designer has
        // created both children.
        InitializeComponent();
        SizeChanged += LannenoDateTextBox_SizeChanged;

        InnerTextBox.KeyUp += LannenoDateTextBox_KeyUp;
        InnerTextBox.Validating += TextBox_Validating;
    }
    #endregion Constructor

    #region Property Changed

    /// <summary>Occurs when a property value changes.</summary>
    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion Property Changed

    #region DesignerSerialization

    #region BackColor

    [DefaultValue(typeof(Color), "White")]
    public override Color BackColor
    {
        get => base.BackColor;
        set => base.BackColor = value;
    }
    #endregion BackColor

    #region MaximumSize

    [DefaultValue(typeof(Size), "1000,20")]
    public override Size MaximumSize
    {
        get => base.MaximumSize;
        set => base.MaximumSize = value;
    }
    #endregion MaximumSize

    #region MinimumSize

    [DefaultValue(typeof(Size), "40,20")]
    public override Size MinimumSize
    {
        get => base.MinimumSize;
        set => base.MinimumSize = value;
    }
    #endregion MinimumSize

    #region Margin

    [DefaultValue(typeof(Padding), "3, 3, 3, 3")]
    public new Padding Margin
    {
        get { return base.Margin; }
        set { base.Margin = value; }
    }
    #endregion Margin

    #region Text

    [Obsolete("You cant't use 'Text' propery, get value from 'Value' or 'ValueNulable' property instead.", true)]
    public string Text
    {
        get => InnerTextBox.Text;
        set => InnerTextBox.Text = value;
    }
    #endregion Text
    #endregion DesignerSerialization

    #region Properties

    #region HasInitialValue

    [Description("Ist bereits ein initialer Wert für dieses Feld vorhanden.")]
    [DefaultValue(null)]
    [Browsable(false)]
    public bool HasInitialValue { get; private set; }

    #endregion HasInitialValue

    #region IsDirty

    [Description("Wurde der Value des Controls vom Benutzer verändert.")]
    [DefaultValue(null)]
    [Browsable(false)]
    public bool IsDirty
    {
        get
        {
            // Both are read before the check, but Value is only needed once an initial value
            // exists.
            DateTime? initialValue = InitialValue;
            var value = Value;

            // Without an initial value the field is never dirty, even if the user has typed a
            // date.
            if (!initialValue.HasValue)
            {
                return false;
            }

            // Compares with Value, not ValueNullable. An initial of 1753-01-01 against a null
            // value therefore counts as clean, because Value turns null into MinDate.
            return initialValue != value;
        }
    }

    #endregion IsDirty

    #region InitialValue

    [Description("Mit welchem Wert wurde das Feld initial gefüllt.")]
    [DefaultValue(null)]
    [Browsable(false)]
    public DateTime? InitialValue { get; private set; }

    #endregion InitialValue

    #region Required

    [Description("Muss in dieses Feld etwas eingegeben werden?")]
    [DefaultValue(false)]
    [Browsable(true)]
    public bool Required
    {
        get { return _required; }
        set
        {
            _required = value;
            OnPropertyChanged();
        }
    }
    #endregion Required

    #region ReadOnly

    [Description("Darf das Control bearbeitet werden?")]
    [DefaultValue(false)]
    [Browsable(true)]
    public bool ReadOnly
    {
        get { return _readOnly; }
        set
        {
            _readOnly = value;
            OnPropertyChanged();
        }
    }
    #endregion ReadOnly

    #region ShowDateChooserButton

    [Description("Gibt an, ob die Schaltfläche zum Auswählen eines Datums über ein modales Fenster angezeigt werden soll oder nicht.")]
    [DefaultValue(true)]
    public bool ShowDateChooserButton
    {
        get => SelectDateButton.Visible;
        set
        {
            SelectDateButton.Visible = value;
            SetLayout();
        }
    }
    #endregion ShowDateChooserButton

    #region Value

    [Description("Das aktuelle Nicht-nullable-Datum.")]
    [Browsable(true)]
    [DefaultValue(typeof(DateTime), "01-01-1753")]
    public DateTime Value
    {
        get
        {
            // A null date reads as the lower bound. With default bounds, an empty field reports
            // 1753-01-01 here.
            if (_value == null) { return _minDate; }
            return _value.Value;
        }
        set
        {
            DateTime? intialValue;

            // Only the first assignment becomes the initial value. If Value is set to 1 March and
            // then to 5 March, InitialValue stays 1 March and IsDirty turns true.
            if (HasInitialValue)
            {
                intialValue = InitialValue;
            }
            else
            {
                intialValue = value;
            }

            _value = value;
            OnPropertyChanged();
            FormatValue();
            // Runs last, so listeners of PropertyChanged for Value still see the old InitialValue
            // and HasInitialValue.
            SetInitialValue(intialValue);
        }
    }
    #endregion Value

    #region ValueNullable

    [Description("Das aktuelle Nullable-Datum.")]
    [Browsable(true)]
    [DefaultValue(typeof(DateTime), null)]
    public DateTime? ValueNullable
    {
        get => _value;
        set
        {
            DateTime? intialValue;

            // Same initial-value rule as Value, except that a null can be recorded as the initial
            // value here. IsDirty then stays false until ResetInitialValue is called.
            if (HasInitialValue)
            {
                intialValue = InitialValue;
            }
            else
            {
                intialValue = value;
            }

            _value = value;
            OnPropertyChanged();
            FormatValue();

            SetInitialValue(intialValue);
        }
    }

    public bool HasValue
    {
        get
        {
            return _value.HasValue;
        }
    }




    #endregion ValueNullable

    #region ShowMonthCalendarPosition

    [Description("Wählt die Position für das DateTimePicker Form an.")]
    [Browsable(true)]
    [DefaultValue(MonthCalendarPosition.MousePositionCenter)]
    public MonthCalendarPosition ShowMonthCalendarPosition { get; set; }
    #endregion ShowMonthCalendarPosition

    #region MaxDate

    [Description("Gibt das maximale Datum an, welches der Benutzer eingeben kann.")]
    [Browsable(true)]
    [DefaultValue(typeof(DateTime), "12-31-9998")]
    public DateTime MaxDate
    {
        get => _maxDate;
        set
        {
            // Compares against the current minimum. When both bounds move past each other, they
            // must be set in the order that keeps them valid at each step.
            if (value < MinDate)
            {
                throw new ArgumentOutOfRangeException("maxmimum date must be greater than minimum date");
            }
            _maxDate = value;
        }
    }
    #endregion MaxDate

    #region MinDate

    [Description("Gibt das minimale Datum an, welches der Benutzer eingeben kann.")]
    [Browsable(true)]
    [DefaultValue(typeof(DateTime), "01-01-1753")]
    public DateTime MinDate
    {
        get => _minDate;
        set
        {
            // Raising MinDate above the current MaxDate throws, so widen MaxDate first when moving
            // the range later.
            if (value > MaxDate)
            {
                throw new ArgumentOutOfRangeException("maxmimum date must be smaller than minimum date");
            }
            _minDate = value;
        }
    }
    #endregion MinDate

    #region FormatString

    [Description("Gibt die Formatierung an, mit der das Datum formatiert wrden soll. Falls nicht gesetzt (string.empty) wird Short Date String verwendet.")]
    [Browsable(true)]
    [DefaultValue("")]
    public string FormatString
    {
        get => _formatString;
        set
        {
            _formatString = value;
            // Reformats at once, so a change of format shows in the text without touching the
            // value.
            FormatValue();
        }
    }
    #endregion FormatString
    #endregion Properties

    #region Events

    #region LannenoDateTextBox_SizeChanged

    private void LannenoDateTextBox_SizeChanged(object sender, EventArgs e)
    {
        SetLayout();
    }
    #endregion LannenoDateTextBox_SizeChanged

    #region LannenoDateTextBox_KeyUp

    private void LannenoDateTextBox_KeyUp(object sender, KeyEventArgs e)
    {
        // Escape restores the recorded initial value, or blanks the box if there is none. Focus
        // then moves to the parent, which triggers validation of the restored text. No
        // PropertyChanged is raised here.
        if (e.KeyCode == Keys.Escape)
        {
            _value = InitialValue;
            FormatValue();
            Parent.Focus();
        }
        else if (e.Control && e.KeyValue == 190)
        {
            // Ctrl with key value 190 stores the current date and time, bypassing the range check
            // until the box validates again.
            _value = DateTime.Now;
            FormatValue();
            Parent.Focus();
        }
    }
    #endregion LannenoDateTextBox_KeyUp

    #region TextBox_Validating

    private void TextBox_Validating(object sender, CancelEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        // Blank text empties the value and only runs the required check. No PropertyChanged is
        // raised here.
        if (string.IsNullOrWhiteSpace(InnerTextBox.Text))
        {
            InnerTextBox.Text = null;
            _value = null;
            if (!CheckRequired())
            {
                e.Cancel = true;
            }
            return;
        }

        // The value changes only for accepted text. Otherwise _value keeps its previous date and
        // CheckData below reports the error.
        if (InnerTextBox.Text.IsValidDateTime())
        {
            Value = InnerTextBox.Text.ToDateTime();
        }

        // The checks short-circuit, so only the first failing one shows its warning. e.Cancel
        // keeps focus in the box until the input is fixed or, unless Required, blanked.
        if (!CheckData() || !CheckRequired() || !CheckDateRange())
        {
            e.Cancel = true;
            return;
        }

        ToolTip.RemoveAll();
        // Rewrites accepted input in the configured format, so typed text is normalised once focus
        // leaves.
        FormatValue();
    }
    #endregion TextBox_Validating

    #region SelectDateButton_Click

    private void SelectDateButton_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        Point mousePosition = MousePosition;

        using (frmDatumWählen datumWählen = new frmDatumWählen())
        {
            //Set window positon
            switch (ShowMonthCalendarPosition)
            {
                case MonthCalendarPosition.MousePositionCenter:
                    // Offsets by the full window size, so the chooser opens above and to the left
                    // of the cursor with its lower-right corner at the pointer.
                    mousePosition = new Point(MousePosition.X - datumWählen.Width, MousePosition.Y - datumWählen.Height);
                    break;
                case MonthCalendarPosition.MousePositionUpperLeft:
                    mousePosition = MousePosition;
                    break;
                case MonthCalendarPosition.ParentFormCenter:
                    // The two centring modes leave mousePosition at the click point and rely on
                    // StartPosition instead.
                    datumWählen.StartPosition = FormStartPosition.CenterParent;
                    break;
                case MonthCalendarPosition.CenterScreen:
                    datumWählen.StartPosition = FormStartPosition.CenterScreen;
                    break;
                default:
                    break;
            }

            //If Datatextbox validates set selected date in form
            if (InnerTextBox.Text.IsValidDateTime())
            {
                // Preselects the typed date only if it parses. Otherwise the chooser keeps its own
                // default.
                datumWählen.SelectedDate = InnerTextBox.Text.ToDateTime();
            }

            datumWählen.Location = mousePosition;

            if (datumWählen.ShowDialog() == DialogResult.OK)
            {
                // Goes through the Value setter, so PropertyChanged fires, the text is formatted
                // and, if none exists yet, the initial value is recorded.
                Value = datumWählen.SelectedDate;
            }
        }
    }
    #endregion SelectDateButton_Click
    #endregion Events

    #region Public Methods
    #region BindTo

    public void BindTo(object DataSource, string DataMember)
    {
        // Binding is attached to the inner text box, not to this control's Value.
        InnerTextBox.BindTo(DataSource, DataMember);
    }

    public void BindTo(object DataSource, string DataMember, object NullValue)
    {
        InnerTextBox.BindTo(DataSource, DataMember);
    }

    public void BindTo(object DataSource, string DataMember, string formatString, object NullValue)
    {
        InnerTextBox.BindTo(DataSource, DataMember, formatString, null);
    }
    #endregion BindTo

    #region ResetInitialValue

    public void ResetInitialValue()
    {
        // Clearing the flag lets the next Value or ValueNullable assignment record a fresh initial
        // value, which also resets IsDirty.
        HasInitialValue = false;
        InitialValue = null;
        // CallerMemberName makes this raise PropertyChanged with the name "ResetInitialValue".
        OnPropertyChanged();
        OnPropertyChanged(nameof(HasInitialValue));
        OnPropertyChanged(nameof(InitialValue));
    }
    #endregion ResetInitialValue
    #endregion Public Methods

    #region Private Methods
    #region SetInitialValue

    private void SetInitialValue(DateTime? value)
    {
        // Returns without effect once an initial value exists. Only ResetInitialValue can clear
        // it.
        if (!HasInitialValue)
        {
            InitialValue = value;
            HasInitialValue = true;
            OnPropertyChanged(nameof(HasInitialValue));
            OnPropertyChanged(nameof(InitialValue));
        }
    }
    #endregion SetInitialValue

    #region CheckData
    private bool CheckData()
    {
        if (!InnerTextBox.Text.IsValidDateTime())
        {
            ToolTip.Show("Ungültiger Datumswert", InnerTextBox);
            ToolTip.Show("Ungültiger Datumswert", InnerTextBox);
            return false;
        }
        return true;
    }
    #endregion CheckData

    #region CheckDateRange
    private bool CheckDateRange()
    {
        // Reads Value, so a null date counts as MinDate and always passes this check.
        if (Value < MinDate || Value > MaxDate)
        {
            ToolTip.Show("Ungültiger Datumswert, Datum muss zwischen " + MinDate.ToShortDateString() + " und " + MaxDate.ToShortDateString() + " liegen."
                , InnerTextBox);
            ToolTip.Show("Ungültiger Datumswert, Datum muss zwischen " + MinDate.ToShortDateString() + " und " + MaxDate.ToShortDateString() + " liegen.",
                InnerTextBox);
            return false;
        }
        return true;
    }
    #endregion CheckDateRange

    #region CheckRequired

    private bool CheckRequired()
    {
        // Depends on HasValue, so in the Validating handler it must run after _value has been
        // updated from the text.
        if (Required && !HasValue)
        {
            ToolTip.Show("Eingabe erforderlich", InnerTextBox);
            ToolTip.Show("Eingabe erforderlich", InnerTextBox);
            return false;
        }

        return true;
    }
    #endregion CheckRequired

    #region SetLayout

    private void SetLayout()
    {
        // Two pixels taller than the text box, and square. With a 20-pixel box and a width of 100,
        // the button is 22 by 22 at Left 79, and the text box gets 100 − 22 − 1 = 77 pixels.
        SelectDateButton.Height = InnerTextBox.Height + 2;
        SelectDateButton.Width = SelectDateButton.Height;
        SelectDateButton.Left = Width - SelectDateButton.Width + 1;

        if (ShowDateChooserButton)
        {
            InnerTextBox.Width = Width - SelectDateButton.Width - 1;
        }
        else
        {
            InnerTextBox.Width = Width;
        }

        // Only shrinks the control to the text box height, never grows it.
        if (Height > InnerTextBox.Height)
        {
            Height = InnerTextBox.Height;
        }
    }
    #endregion SetLayout

    #region FormatValue

    private void FormatValue()
    {
        if (_value == null) { InnerTextBox.Text = ""; ; return; }

        // An empty FormatString selects the short date pattern of the current culture. Any other
        // string is passed to DateTime.ToString.
        if (FormatString == string.Empty)
        {
            InnerTextBox.Text = Value.ToShortDateString();
            return;
        }

        InnerTextBox.Text = Value.ToString(FormatString);
    }
    #endregion FormatValue
    #endregion Private Methods
}
