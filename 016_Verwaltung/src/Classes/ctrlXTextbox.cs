/*
 * Holds a value in an editable text box and shows a version of it built by modFunctions.xOutString
 * in a read-only text box beside an edit button. Behaviour picks which parts are visible: UnMasked
 * shows only the editable box, Masked shows the display box and the button, which open an input
 * dialog to enter a new value. Every assignment to Text refreshes the display and raises
 * TextChange when the value differs. The value held in _currValue on focus entry or before the
 * dialog is compared with the new one; when they differ, valueChange handlers can reject it and
 * the old value is put back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung.Classes;

/// <summary>
///     Summary description for ctrlXTextbox.
/// </summary>
public class ctrlXTextbox : UserControl
{
    /// <summary>
    /// Kept here so the getter returns what was last set; setColor pushes it to the child boxes and
    /// the base control.
    /// </summary>
    private Color _backColor;
    /// <summary>
    /// Value before the current edit, used to detect a change and as the value to restore when a
    /// change is rejected.
    /// </summary>
    private string _currValue;
    private enumXBehaviour _eBehaviour;
    private string _strAllowedCharsRegExp = "";
    private int _xStartVisible;
    private int _xVisible = 4;
    private bool _enableCopyPaste = true;
    private string _strInputTitle = "";
    private string _strXChar = "";
    private valueChangeEventHandler eventValueChange;
    private TextChangedEventHandler eventTextChange;

    /// <summary> 
    ///     Required designer variable.
    /// </summary>
    private IContainer components;

    private LannenoTextBox valueTextbox;
    private Button buttonEdit;
    private LannenoTextBox showTextox;
    private ToolTip toolTip1;

    public ctrlXTextbox()
    {
       InitializeComponent();

        // Starts empty so that leaving the field without typing finds no difference and fires no
        // valueChange.
        _currValue = "";
      

            // Focus landing on the display box is passed on to the edit button.
            this.showTextox.GotFocus += new System.EventHandler(this.showTextox_Enter);



    }

    /// <summary>
    /// Checked against each typed character after upper-casing and also passed to the input dialog;
    /// an empty string turns filtering off.
    /// </summary>
    public string allowedCharsRegExp
    {
        get => _strAllowedCharsRegExp;
        set => _strAllowedCharsRegExp = value;
    }

    public override Color BackColor
    {
        get => _backColor;
        set
        {
            _backColor = value;
            setColor();
        }
    }

    public enumXBehaviour Behaviour
    {
        get => _eBehaviour;
        set
        {
            _eBehaviour = value;
            setBehaviour();
        }
    }

    public int CharsStartVisible
    {
        get => _xStartVisible;
        set => _xStartVisible = value;
    }

    public int CharsVisible
    {
        get => _xVisible;
        set => _xVisible = value;
    }

    public bool EnableCopyPaste
    {
        get => _enableCopyPaste;
        set => _enableCopyPaste = value;
    }

    public string InputTitle
    {
        get => _strInputTitle;
        set => _strInputTitle = value;
    }

    public int MaxLength
    {
        get => valueTextbox.MaxLength;
        // Both boxes get the same limit; the getter reads only valueTextbox, and the value is also
        // handed to the input dialog.
        set
        {
            valueTextbox.MaxLength = value;
            showTextox.MaxLength = value;
        }
    }


    public override string Text
    {
        get => valueTextbox.Text;
        set
        {
            // Compared before assigning, because after the assignment the old text is gone; the
            // display is refreshed either way, but TextChange only fires for a real difference.
            var textchangedInProperty = valueTextbox.Text != value;
            valueTextbox.Text = value;
            valueXtextbox_TextChanged(this, new EventArgs());

            if (textchangedInProperty)
            {
                onTextChanged();
            }
        }
    }

    public string XChar
    {
        get => _strXChar;
        set => _strXChar = value;
    }

    private void buttonEdit_Click(object sender, EventArgs e)
    {
        var strValue = "";

        // The dialog gets strValue by reference, starting empty, and nothing changes unless it
        // returns OK.
        if (Dialogs.ShowInputDialog(ref strValue, InputTitle, MaxLength, allowedCharsRegExp) == DialogResult.OK)
        {
            // The old text is saved before assigning so fireChangeEvent can restore it if a
            // handler rejects the new value.
            _currValue = Text;
            Text = strValue;
            if (_currValue != Text)
            {
                // change-event abfeuern
                fireChangeEvent();
            }
        }
    }

    private void ctrlXTextbox_Load(object sender, EventArgs e)
    {
        // Applies the behaviour chosen in the designer and fills the display once the control is
        // loaded.
        setBehaviour();
        valueXtextbox_TextChanged(this, new EventArgs());
    }

    private void showTextox_Enter(object sender, EventArgs e)
    {
        buttonEdit.Focus();
    }

    private void setBehaviour()
    {
        // The Masked branch hides valueTextbox but does not change its Enabled state.
        if (Behaviour == enumXBehaviour.UnMasked)
        {
            valueTextbox.Visible = true;
            valueTextbox.Enabled = true;
            buttonEdit.Visible = false;
            showTextox.Visible = false;
        }
        else
        {
            valueTextbox.Visible = false;
            buttonEdit.Visible = true;
            showTextox.Visible = true;
        }

        // Both boxes dock to the top, so whichever one is visible fills the space left of the
        // right-docked button.
        valueTextbox.Dock = DockStyle.Top;
        showTextox.Dock = DockStyle.Top;
        valueXtextbox_TextChanged(this, new EventArgs());
    }

    private void valueXtextbox_TextChanged(object sender, EventArgs e)
    {
        // The display text is rebuilt from the full value on every call, using CharsVisible, XChar
        // and CharsStartVisible.
        showTextox.Text = modFunctions.xOutString(valueTextbox.Text, CharsVisible, XChar, CharsStartVisible);
    }

    private void valueTextbox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // zwingend !!
        e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper());

        if (e.KeyChar.ToString() == "")
        {
            return;
        }

        // copy/paste erlauben ?
        if (EnableCopyPaste)
        {
            if (e.KeyChar.ToString() == "")
            {
                return;
            }

            if (e.KeyChar.ToString() == "")
            {
                return;
            }
        }

        // Filterung
        if (allowedCharsRegExp != "")
        {
            // The pattern is tested against one upper-cased character, so typing 'a' with "[A-Z]"
            // passes as 'A'; a character that fails becomes Keys.None, which is 0, so the box
            // drops the key.
            if (Regex.IsMatch(e.KeyChar.ToString(), allowedCharsRegExp) == false)
            {
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }
    }

    /// <summary>
    /// Raises TextChange on every key release, including keys that leave the text unchanged, such
    /// as arrow keys.
    /// </summary>
    private void valueTextbox_KeyUp(object sender, KeyEventArgs e)
    {
        // call custom-change-event
        onTextChanged();
    }

    /// <summary>
    ///     Set the color of the controls after color change
    /// </summary>
    private void setColor()
    {
        valueTextbox.BackColor = _backColor;
        showTextox.BackColor = _backColor;
        base.BackColor = _backColor;
    }

    /// <summary>
    ///     Event to provide a custom checking on an changed value
    /// </summary>
    public event valueChangeEventHandler valueChange
    {
        add
        {
            // The delegate is combined into a copy and swapped in only if the field still holds
            // that copy; otherwise the loop retries with the newer value.
            var oldHandler = eventValueChange;
            valueChangeEventHandler comparand;
            do
            {
                comparand = oldHandler;
                var newHandler =
                    (valueChangeEventHandler)Delegate.Combine(comparand, value);
                oldHandler =
                    System.Threading.Interlocked.CompareExchange(ref eventValueChange, newHandler, comparand);
            } while (oldHandler != comparand);
        }
        remove
        {
            // Same compare-and-swap loop as add, using Delegate.Remove.
            var oldHandler = eventValueChange;
            valueChangeEventHandler comparand;
            do
            {
                comparand = oldHandler;
                var newHandler = (valueChangeEventHandler)Delegate.Remove(comparand, value);
                oldHandler =
                    System.Threading.Interlocked.CompareExchange(ref eventValueChange, newHandler, comparand);
            } while (oldHandler != comparand);
        }
    }

    public event TextChangedEventHandler TextChange
    {
        add
        {
            var oldHandler = eventTextChange;
            TextChangedEventHandler comparand;
            do
            {
                comparand = oldHandler;
                var newHandler =
                    (TextChangedEventHandler)Delegate.Combine(comparand, value);
                oldHandler =
                    System.Threading.Interlocked.CompareExchange(ref eventTextChange, newHandler, comparand);
            } while (oldHandler != comparand);
        }
        remove
        {
            var oldHandler = eventTextChange;
            TextChangedEventHandler comparand;
            do
            {
                comparand = oldHandler;
                var newHandler = (TextChangedEventHandler)Delegate.Remove(comparand, value);
                oldHandler =
                    System.Threading.Interlocked.CompareExchange(ref eventTextChange, newHandler, comparand);
            } while (oldHandler != comparand);
        }
    }

    private void ctrlXTextbox_Enter(object sender, EventArgs e)
    {
        // Remembers the value on entering the edit box so Leave can tell whether it was changed by
        // typing.
        _currValue = valueTextbox.Text;
    }

    private void ctrlXTextbox_Leave(object sender, EventArgs e)
    {
        if (_currValue != valueTextbox.Text)
        {
            // change-event abfeuern
            fireChangeEvent();
        }
    }

    /// <summary>
    ///     feuert das Event
    /// </summary>
    private void fireChangeEvent()
    {
        // Handlers get the new text; AcceptChange starts true, and if any handler clears it and
        // none sets it back, the old value is restored. Example: _currValue "AB", Text "CD",
        // rejected, so Text becomes "AB" again and TextChange fires for that reset.
        var strOldValue = _currValue;

        var args = new ValueChangeEventArgs(Text);
        eventValueChange?.Invoke(this, args);

        if (!args.AcceptChange)
        {
            Text = strOldValue;
        }
    }

    private void onTextChanged()
    {
        eventTextChange?.Invoke((object)this, new EventArgs());
    }

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        valueTextbox = new LannenoTextBox();
        buttonEdit = new System.Windows.Forms.Button();
        showTextox = new LannenoTextBox();
        toolTip1 = new System.Windows.Forms.ToolTip(components);
        this.SuspendLayout();
        // 
        // valueTextbox
        // 
        valueTextbox.Location = new System.Drawing.Point(0, 0);
        valueTextbox.Name = "valueTextbox";
        valueTextbox.Size = new System.Drawing.Size(59, 20);
        valueTextbox.TabIndex = 0;
        valueTextbox.Enter += new System.EventHandler(this.ctrlXTextbox_Enter);
        valueTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.valueTextbox_KeyPress);
        valueTextbox.Leave += new System.EventHandler(this.ctrlXTextbox_Leave);
        valueTextbox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.valueTextbox_KeyUp);
        // 
        // buttonEdit
        // 
        buttonEdit.BackColor = System.Drawing.SystemColors.ControlLight;
        buttonEdit.BackgroundImage = Verwaltung.Properties.Resources.edit1;
        buttonEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        buttonEdit.Dock = DockStyle.Right;
        buttonEdit.ForeColor = System.Drawing.SystemColors.ControlText;
        buttonEdit.Location = new System.Drawing.Point(130, 0);
        buttonEdit.Name = "buttonEdit";
        buttonEdit.Size = new System.Drawing.Size(20, 20);
        buttonEdit.TabIndex = 2;
        buttonEdit.Tag = "Master";
        toolTip1.SetToolTip(buttonEdit, "Bearbeiten");
        buttonEdit.UseVisualStyleBackColor = false;
        buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
        // 
        // showTextox
        // 
        showTextox.Cursor = System.Windows.Forms.Cursors.Default;
        showTextox.Location = new System.Drawing.Point(65, -1);
        showTextox.Name = "showTextox";
        showTextox.ReadOnly = true;
        showTextox.ShortcutsEnabled = false;
        showTextox.Size = new System.Drawing.Size(42, 20);
        showTextox.TabIndex = 1;
        toolTip1.SetToolTip(showTextox, "Display-Line");
        showTextox.Click += new System.EventHandler(this.buttonEdit_Click);
        // 
        // ctrlXTextbox
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(showTextox);
        this.Controls.Add(valueTextbox);
        this.Controls.Add(buttonEdit);
        this.Margin = new System.Windows.Forms.Padding(0);
        this.MaximumSize = new System.Drawing.Size(500, 20);
        this.MinimumSize = new System.Drawing.Size(50, 20);
        this.Name = "ctrlXTextbox";
        this.Size = new System.Drawing.Size(150, 20);
        Load += new System.EventHandler(this.ctrlXTextbox_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    #region Behaviour_Enum

    /// <summary>
    /// Controls which child controls setBehaviour shows.
    /// </summary>
    public enum enumXBehaviour
    {
        Masked,
        UnMasked
    }

    #endregion

    #region CustomClasses

    public delegate void TextChangedEventHandler(object sender, EventArgs e);

    public delegate void valueChangeEventHandler(object sender, ValueChangeEventArgs e);

    /// <summary>
    ///     Von EventArgs geerbte Klasse, liefert Zusatzinformationen für Change-event
    /// </summary>
    public class ValueChangeEventArgs : EventArgs
    {
        /// <summary>
        /// A change counts as accepted unless a handler sets AcceptChange to false.
        /// </summary>
        public ValueChangeEventArgs(string strChangeText)
        {
            ChangedText = strChangeText;
            AcceptChange = true;
        }

        public bool AcceptChange;
        public string ChangedText;
    }

    #endregion
}
