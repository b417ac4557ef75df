/*
 * A dialog for choosing an account prefix for a UserEntity, which also shows the entity's ID in a
 * read-only spinner and saves the chosen prefix through SqlAccessor.Update. On load it binds the
 * drop-down, raises the spinner's maximum, and copies the entity's values into the controls under
 * a change lock so that loading does not count as an edit. After that, each selection change marks
 * the form as changed. OK validates and saves, and any close with unsaved changes asks whether to
 * save, discard or stay open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Entities.User;
using lanneno.enums.User;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls;
using Telerik.WinControls;
using Telerik.WinControls.UI;
namespace Verwaltung.Formulare.Benutzer
{
    public class UserKontoEditForm : Form
    {
        /// <summary>
        /// Set by selection changes unless locked, cleared after loading or a successful save, and
        /// read when the form closes.
        /// </summary>
        private Boolean mIsContentChanged;
        /// <summary>
        /// While true, SpeedSetContentChanged ignores every call, so programmatic control updates
        /// do not count as edits.
        /// </summary>
        private Boolean mIsContentChangeLocked;
        /// <summary>
        /// Supplied by the caller and changed in place by WriteData.
        /// </summary>
        private readonly UserEntity _entity;
        private IContainer components;
        private RadButton btnOk;
        private RadButton btnCancel;
        private RadLabel RadLabel1;
        private RadLabel RadLabel2;
        private LannenoRadDropDownList tbnPraefix;
        private RadSpinEditor Spinuserkonto;
        public UserKontoEditForm(UserEntity entity)
        {
            this.InitializeComponent();
            _entity = entity;
        }

        /// <summary>
        /// The data source is bound before values are applied, so the selected value can be matched
        /// against the ID column.
        /// </summary>
        private void Form_Loaded(Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetDataSource();
            SetLimits();
            SpeedApplyDataToControl();
        }

        private void Form_Closing(Object sender, FormClosingEventArgs e)
        {
            // Closing stops when the user picks Cancel, or picks Yes and validation then fails.
            e.Cancel = !SpeedIsDataReadyForClosing();
        }

        private void btnOk_Click(Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // If validation fails, DialogResult stays unset and the dialog remains open.
            if (WriteData())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.DialogResult = DialogResult.Cancel;
        }

        private void InputChanged(Object sender, EventArgs e)
        {
            SpeedSetContentChanged(true);
        }

        private Boolean SpeedIsInputDataValid()
        {
            if (tbnPraefix.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte einen wert für " + this.RadLabel2.Text);
                this.tbnPraefix.ShowDropDown();
                return false;
            }

            // A null Kleinunternehmer flag skips this check, because only an explicit false
            // matches.
            if (this._entity.Kleinunternehmer == false && this.tbnPraefix.SelectedValue.ToInt() == 2)
            {
                MessageBoxLanneno.ShowExclamationMessage("Kleinunternehmer haben kein Konto für Ausgangszahlungen!");
                this.tbnPraefix.ShowDropDown();
                return false;
            }
            return true;
        }

        private Boolean SpeedIsDataReadyForClosing()
        {
            if (this.mIsContentChanged)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage("Daten wurden geändert. MÃ¶chten Sie Ã¤nderungen übernehmen?", MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        // A YesNoCancel prompt is expected to return only these three results; any
                        // other result throws.
                        throw new UnhandledEnumValueException(result);
                }
            }

            return true;
        }

        private void SpeedApplyDataToControl()
        {
            // The previous lock state is saved and restored in finally, so an outer lock survives.
            // Setting SelectedValue below raises SelectedValueChanged, which the lock suppresses.
            var pIsContentChangeLocked = mIsContentChangeLocked;
            mIsContentChangeLocked = true;
            try
            {
                var defaultPraefix = UserKontoPraefix.Standard;
                if (this._entity.Kleinunternehmer == true)
                {
                    defaultPraefix = UserKontoPraefix.Kleinunternehmer;
                }
                // A stored prefix wins. Otherwise the default is Kleinunternehmer for
                // Kleinunternehmer and Standard for everyone else.
                this.tbnPraefix.SelectedValue = _entity.UserKontopraefixID ?? (int)defaultPraefix;
                this.Spinuserkonto.Value = _entity.ID;
            }
            finally
            {
                mIsContentChangeLocked = pIsContentChangeLocked;
            }
            // This runs after unlocking so the freshly loaded form starts out unchanged.
            SpeedSetContentChanged(false);
        }

        private void SpeedSetContentChanged(Boolean value)
        {
            if (mIsContentChangeLocked)
            {
                return;
            }
            mIsContentChanged = value;
        }

        private void SetDataSource()
        {
            this.tbnPraefix.DataSource = UserKontoPraefix.Standard.ToDataTable();
            this.tbnPraefix.DisplayMember = "Description";
            this.tbnPraefix.ValueMember = "ID";
        }

        private void SetLimits()
        {
            // Raising the maximum keeps the entity ID shown during loading from being capped by a
            // smaller limit.
            this.Spinuserkonto.Maximum = new Decimal(Int64.MaxValue);
        }

        private Boolean WriteData()
        {
            if (!SpeedIsInputDataValid())
            {
                return false;
            }
            // Only the prefix is written back; the read-only spinner value is not.
            this._entity.UserKontopraefixID = this.tbnPraefix.SelectedValue.ToInt();
            SqlAccessor.Update(_entity);
            // Clearing the flag lets the FormClosing that follows OK pass without a second prompt.
            SpeedSetContentChanged(false);
            return true;
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new RadButton();
            this.btnCancel = new RadButton();
            this.RadLabel1 = new RadLabel();
            this.RadLabel2 = new RadLabel();
            tbnPraefix = new LannenoRadDropDownList();
            Spinuserkonto = new RadSpinEditor();
            ((ISupportInitialize)this.btnOk).BeginInit();
            ((ISupportInitialize)this.btnCancel).BeginInit();
            ((ISupportInitialize)this.RadLabel1).BeginInit();
            ((ISupportInitialize)this.RadLabel2).BeginInit();
            ((ISupportInitialize)tbnPraefix).BeginInit();
            ((ISupportInitialize)Spinuserkonto).BeginInit();
            this.SuspendLayout();
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(172, 102);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 32);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(270, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 32);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.RadLabel1.Location = new Point(244, 12);
            this.RadLabel1.Name = "RadLabel1";
            this.RadLabel1.Size = new Size(85, 18);
            this.RadLabel1.TabIndex = 2;
            this.RadLabel1.Text = "Nächste Nummer";
            this.RadLabel2.Location = new Point(12, 12);
            this.RadLabel2.Name = "RadLabel2";
            this.RadLabel2.Size = new Size(34, 18);
            this.RadLabel2.TabIndex = 0;
            this.RadLabel2.Text = "Kürzel";
            tbnPraefix.DefaultItemsCountInDropDown = 12;
            tbnPraefix.DropDownStyle = RadDropDownStyle.DropDownList;
            tbnPraefix.Location = new Point(12, 36);
            tbnPraefix.Name = "tbnPraefix";
            tbnPraefix.Required = false;
            tbnPraefix.Size = new Size(212, 18);
            tbnPraefix.TabIndex = 1;
            this.tbnPraefix.SelectedValueChanged += new EventHandler(this.InputChanged);
            Spinuserkonto.Location = new Point(244, 36);
            Spinuserkonto.Name = "Spinuserkonto";
            Spinuserkonto.ReadOnly = true;
            Spinuserkonto.Size = new Size(100, 20);
            Spinuserkonto.TabIndex = 3;
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(372, 146);
            this.Controls.Add(Spinuserkonto);
            this.Controls.Add(tbnPraefix);
            this.Controls.Add(this.RadLabel2);
            this.Controls.Add(this.RadLabel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserKontoEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kürzel";
            this.FormClosing += new FormClosingEventHandler(this.Form_Closing);
            this.Load += new EventHandler(this.Form_Loaded);
            ((ISupportInitialize)this.btnOk).EndInit();
            ((ISupportInitialize)this.btnCancel).EndInit();
            ((ISupportInitialize)this.RadLabel1).EndInit();
            ((ISupportInitialize)this.RadLabel2).EndInit();
            ((ISupportInitialize)tbnPraefix).EndInit();
            ((ISupportInitialize)Spinuserkonto).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
