/*
 * Edits one AnschreibenKonfigOverride in a row with a VDID text box, a type drop-down and an
 * e-mail box. Assigning Ausnahme copies the object's VDID, AnschreibenKonfigTypID and EMail into
 * these controls. The VDID, AnschreibenKonfigTypID and EMailAdresse properties read the current
 * control contents back and do not write them into the assigned object. The type list is loaded
 * once in the constructor, except in design mode.
 */
using ErrorOr;

using lanneno.Anschreiben;
using lanneno.Data.Entities.Anschreiben;
using lanneno.Data.Repositories.Anschreiben;
using lanneno.Extensions;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.EMail;

using FluentValidation;

using System.ComponentModel;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Anschreiben;

public class VersandKonfigAusnahmeCtrl : UserControl
{
    #region Fields 

    private AnschreibenKonfigOverride _Ausnahme;
    private readonly bool IsDesignMode;
    private IContainer components;
    private RadLabel radLabel1;
    private RadLabel radLabel3;
    private RadLabel radLabel2;
    private RadTextBox vDIDBox;
    private RadDropDownList aNschreibenKonfigTypBox;
    private LannenoEmailTextbox emailBox;

    #endregion

    #region Constructor 

    public VersandKonfigAusnahmeCtrl()
    {
        this.InitializeComponent();

        // Read after InitializeComponent has created the child controls, so that SetupDataSource
        // can skip the repository call while the designer hosts the control.
        IsDesignMode = this.IsDesignMode();

        SetupDataSource();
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
        this.radLabel1 = new RadLabel();
        this.radLabel3 = new RadLabel();
        this.radLabel2 = new RadLabel();
        this.vDIDBox = new RadTextBox();
        this.aNschreibenKonfigTypBox = new RadDropDownList();
        this.emailBox = new LannenoEmailTextbox();
        ((ISupportInitialize)this.radLabel1).BeginInit();
        ((ISupportInitialize)this.radLabel3).BeginInit();
        ((ISupportInitialize)this.radLabel2).BeginInit();
        ((ISupportInitialize)this.vDIDBox).BeginInit();
        ((ISupportInitialize)this.aNschreibenKonfigTypBox).BeginInit();
        this.SuspendLayout();
        // 
        // radLabel1
        // 
        this.radLabel1.Location = new System.Drawing.Point(1, 3);
        this.radLabel1.Name = "radLabel1";
        this.radLabel1.Size = new System.Drawing.Size(32, 18);
        this.radLabel1.TabIndex = 0;
        this.radLabel1.Text = "VDID:";
        // 
        // radLabel3
        // 
        this.radLabel3.Location = new System.Drawing.Point(128, 3);
        this.radLabel3.Name = "radLabel3";
        this.radLabel3.Size = new System.Drawing.Size(77, 18);
        this.radLabel3.TabIndex = 2;
        this.radLabel3.Text = "Schreibentyp:";
        // 
        // radLabel2
        // 
        this.radLabel2.Location = new System.Drawing.Point(230, 3);
        this.radLabel2.Name = "radLabel2";
        this.radLabel2.Size = new System.Drawing.Size(82, 18);
        this.radLabel2.TabIndex = 4;
        this.radLabel2.Text = "E-Mail im Wiz:";
        // 
        // vDIDBox
        // 
        this.vDIDBox.Location = new System.Drawing.Point(3, 25);
        this.vDIDBox.Name = "vDIDBox";
        this.vDIDBox.Size = new System.Drawing.Size(110, 20);
        this.vDIDBox.TabIndex = 1;
        // 
        // aNschreibenKonfigTypBox
        // 
        this.aNschreibenKonfigTypBox.DisplayMember = "Name";
        this.aNschreibenKonfigTypBox.DropDownAnimationEnabled = true;
        this.aNschreibenKonfigTypBox.DropDownStyle = RadDropDownStyle.DropDownList;
        this.aNschreibenKonfigTypBox.Location = new System.Drawing.Point(130, 25);
        this.aNschreibenKonfigTypBox.Name = "aNschreibenKonfigTypBox";
        this.aNschreibenKonfigTypBox.Size = new System.Drawing.Size(85, 20);
        this.aNschreibenKonfigTypBox.TabIndex = 3;
        this.aNschreibenKonfigTypBox.ValueMember = "AnschreibenKonfigTypID";
        // 
        // emailBox
        // 
        this.emailBox.Culture = new System.Globalization.CultureInfo("");
        this.emailBox.Location = new System.Drawing.Point(230, 24);
        this.emailBox.Name = "emailBox";
        this.emailBox.Size = new System.Drawing.Size(295, 20);
        this.emailBox.TabIndex = 5;
        // 
        // VersandKonfigAusnahmeCtrl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.emailBox);
        this.Controls.Add(this.aNschreibenKonfigTypBox);
        this.Controls.Add(this.vDIDBox);
        this.Controls.Add(this.radLabel2);
        this.Controls.Add(this.radLabel3);
        this.Controls.Add(this.radLabel1);
        this.Name = "VersandKonfigAusnahmeCtrl";
        this.Size = new System.Drawing.Size(528, 55);
        ((ISupportInitialize)this.radLabel1).EndInit();
        ((ISupportInitialize)this.radLabel3).EndInit();
        ((ISupportInitialize)this.radLabel2).EndInit();
        ((ISupportInitialize)this.vDIDBox).EndInit();
        ((ISupportInitialize)this.aNschreibenKonfigTypBox).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void SetValue()
    {
        vDIDBox.Text = _Ausnahme.VDID;
        // An entry can match here only because SetupDataSource has already bound the type list in
        // the constructor.
        aNschreibenKonfigTypBox.SelectedValue = _Ausnahme.AnschreibenKonfigTypID;
        emailBox.Text = _Ausnahme.EMail;
    }

    private void SetupDataSource()
    {
        if (IsDesignMode)
        {
            return;
        }

        // Entries show their Name and are identified by AnschreibenKonfigTypID, as set in
        // InitializeComponent.
        aNschreibenKonfigTypBox.DataSource = AnschreibenKonfigRepository.GetAnschreibenKonfigTypen();
    }

    #endregion  

    #region Nested Types 

    #endregion

    #region Properties 

    #region Designer

    [Browsable(false), ReadOnly(true)]
    public AnschreibenKonfigOverride @Ausnahme
    {
        get
        {
            return this._Ausnahme;
        }
        set
        {
            this._Ausnahme = value;
            // SetValue reads the members of value directly, so the setter expects a non-null
            // object.
            SetValue();
        }
    }

    [Browsable(false), ReadOnly(true)]
    public string VDID
    {
        get
        {
            return vDIDBox.Text;
        }
    }

    [Browsable(false), ReadOnly(true)]
    public int AnschreibenKonfigTypID
    {
        get
        {
            // The selected entry's ID is unboxed to int, so an entry must be selected.
            return (int)aNschreibenKonfigTypBox.SelectedValue;
        }
    }

    [Browsable(false), ReadOnly(true)]
    public string EMailAdresse
    {
        get
        {
            return emailBox.Text;
        }
    }

    #endregion

    #endregion
}
