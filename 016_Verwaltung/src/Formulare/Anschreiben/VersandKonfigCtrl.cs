/*
 * Lets the user pick an e-mail recipient from a fixed list or, through the PrivateEMail entry,
 * type an address. The constructor binds the drop-down to
 * AnschreibenDropDownValues.GetEmailEmpfänger() and keeps that list in DropDownValues. The
 * selection handler enables the address box only while PrivateEMail is selected. Value turns the
 * two controls into one string and back. The remaining properties pass straight through to the
 * drop-down or the label.
 */
using lanneno.Anschreiben;
using lanneno.Extensions;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.EMail;

using FluentValidation;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Anschreiben;

public class VersandKonfigCtrl : UserControl
{
    #region Fields 

    private IContainer components;
    private LannenoRadDropDownList aNschreibenKonfigTypBox;
    private RadLabel radLabel1;
    private LannenoEmailTextbox EmpfängerMail;
    private readonly bool IsDesignMode;
    /// <summary>
    /// This is the same list instance as the drop-down's initial DataSource. The Value setter maps
    /// strings to indexes through it, so the box must list these entries in this order. It stays
    /// null in design mode, because the constructor returns before loading it.
    /// </summary>
    private readonly List<string> DropDownValues;

    #endregion

    #region Constructor 

    public VersandKonfigCtrl()
    {
        InitializeComponent();

        IsDesignMode = this.IsDesignMode();
        if (IsDesignMode)
        {
            return;
        }

        DropDownValues = AnschreibenDropDownValues.GetEmailEmpfänger();
        aNschreibenKonfigTypBox.DataSource = DropDownValues;
    }

    #endregion

    #region Methods 

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.aNschreibenKonfigTypBox = new LannenoRadDropDownList();
        this.radLabel1 = new RadLabel();
        this.EmpfängerMail = new LannenoEmailTextbox();
        ((ISupportInitialize)this.aNschreibenKonfigTypBox).BeginInit();
        ((ISupportInitialize)this.radLabel1).BeginInit();
        this.SuspendLayout();
        // 
        // aNschreibenKonfigTypBox
        // 
        this.aNschreibenKonfigTypBox.DefaultItemsCountInDropDown = 12;
        this.aNschreibenKonfigTypBox.DropDownAnimationEnabled = true;
        this.aNschreibenKonfigTypBox.DropDownStyle = RadDropDownStyle.DropDownList;
        this.aNschreibenKonfigTypBox.Location = new System.Drawing.Point(3, 26);
        this.aNschreibenKonfigTypBox.Name = "aNschreibenKonfigTypBox";
        this.aNschreibenKonfigTypBox.Required = false;
        this.aNschreibenKonfigTypBox.Size = new System.Drawing.Size(142, 24);
        this.aNschreibenKonfigTypBox.TabIndex = 46;
        this.aNschreibenKonfigTypBox.SelectedValueChanged += new System.EventHandler(this.ANschreibenKonfigTypBox_SelectedValueChanged);
        // 
        // radLabel1
        // 
        this.radLabel1.Location = new System.Drawing.Point(3, 3);
        this.radLabel1.Name = "radLabel1";
        this.radLabel1.Size = new System.Drawing.Size(34, 18);
        this.radLabel1.TabIndex = 45;
        this.radLabel1.Text = "E-Mail";
        // 
        // EmpfängerMail
        // 
        this.EmpfängerMail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.EmpfängerMail.Culture = new System.Globalization.CultureInfo("");
        this.EmpfängerMail.Location = new System.Drawing.Point(151, 28);
        this.EmpfängerMail.Name = "EmpfängerMail";
        this.EmpfängerMail.Size = new System.Drawing.Size(265, 20);
        this.EmpfängerMail.TabIndex = 48;
        // 
        // VersandKonfigCtrl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.EmpfängerMail);
        this.Controls.Add(this.aNschreibenKonfigTypBox);
        this.Controls.Add(this.radLabel1);
        this.Name = "VersandKonfigCtrl";
        this.Size = new System.Drawing.Size(419, 53);
        ((ISupportInitialize)this.aNschreibenKonfigTypBox).EndInit();
        ((ISupportInitialize)this.radLabel1).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void ANschreibenKonfigTypBox_SelectedValueChanged(object sender, EventArgs e)
    {
        if (IsDesignMode)
        {
            return;
        }

        // With no selection, SelectedItem is null, the comparison is false and the box is
        // disabled. When the box is enabled, focus moves to it so the private address can be typed
        // at once.
        EmpfängerMail.Enabled = aNschreibenKonfigTypBox.SelectedItem?.Text == AnschreibenDropDownValues.PrivateEMail;
        if (EmpfängerMail.Enabled)
        {
            EmpfängerMail.Focus();
        }
    }

    #endregion  

    #region Nested Types 

    #endregion

    #region Properties 

    [Browsable(false), ReadOnly(true)]
    public string Value
    {
        get
        {
            if (aNschreibenKonfigTypBox.SelectedItem == null)
            {
                return null;
            }

            // For PrivateEMail the typed address is returned instead of the entry text, so a list
            // entry and a private address come back through the same string.
            if (aNschreibenKonfigTypBox.SelectedItem.Text == AnschreibenDropDownValues.PrivateEMail)
            {
                return EmpfängerMail.Text;
            }

            return aNschreibenKonfigTypBox.SelectedItem.Text;
        }
        set
        {
            if (DropDownValues.Contains(value))
            {
                // The matching entry of the list is selected; the enabled state of the address box
                // then depends on the SelectedValueChanged handler.
                aNschreibenKonfigTypBox.SelectedIndex = DropDownValues.IndexOf(value);

                return;
            }

            // Any string that is not in the list, null included, is treated as a private address.
            // PrivateEMail is selected, the handler enables the box, and the string becomes its
            // text, which the getter then returns unchanged.
            aNschreibenKonfigTypBox.SelectedIndex = DropDownValues.IndexOf(AnschreibenDropDownValues.PrivateEMail);
            EmpfängerMail.Text = value;
        }
    }

    #region Designer

    [Browsable(false), ReadOnly(true)]
    public object DataSource
    {
        get
        {
            return aNschreibenKonfigTypBox.DataSource;
        }
        set
        {
            // This replaces the list shown, but DropDownValues still holds the constructor's list,
            // and the Value setter keeps using that list for its indexes.
            aNschreibenKonfigTypBox.SetDataSourceAndResetSelectedValue(value);
        }
    }

    public string DisplayMember
    {
        get
        {
            return this.aNschreibenKonfigTypBox.DisplayMember;
        }
        set
        {
            this.aNschreibenKonfigTypBox.DisplayMember = value;
        }
    }

    public string ValueMember
    {
        get
        {
            return this.aNschreibenKonfigTypBox.ValueMember;
        }
        set
        {
            this.aNschreibenKonfigTypBox.ValueMember = value;
        }
    }

    [Browsable(false), ReadOnly(true)]
    public object SelectedValue
    {
        get
        {
            return aNschreibenKonfigTypBox.SelectedValue;
        }
        set
        {
            aNschreibenKonfigTypBox.SelectedValue = value;
        }
    }

    [Browsable(false), ReadOnly(true)]
    public int SelectedIndex
    {
        get
        {
            return aNschreibenKonfigTypBox.SelectedIndex;
        }
        set
        {
            aNschreibenKonfigTypBox.SelectedIndex = value;
        }
    }

    /// <summary>
    /// Text of the label above the drop-down, "E-Mail" by default.
    /// </summary>
    public string Titel
    {
        get

        {
            return this.radLabel1.Text;
        }
        set
        {
            this.radLabel1.Text = value;
        }
    }

    #endregion

    #endregion
}
