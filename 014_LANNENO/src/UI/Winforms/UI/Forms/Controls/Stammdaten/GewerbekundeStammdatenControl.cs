/*
 * Edits a business customer's master data through one text box tied to GeschaeftspartnerName. Init
 * stores the record and client, sizes the input from the table schema and loads the field. It does
 * all of this with changeIntern set, so the TextChanged events it triggers are ignored, and then
 * it clears Changed. After that, each user edit marks Changed and copies the text back into the
 * record. CheckData validates the record and shows any errors.
 */
namespace LANNENO.UI.Winforms.UI.Forms.Controls.Stammdaten
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Lanneno.Api.Model.Models.Geschaeftspartner;
    using Lanneno.Api.Model.Validation.Geschaeftspartner;

    using lanneno.Data.Clients.Gescheftspartner;
    using lanneno.Manager;
    using lanneno.SQL.Entities;

    using FluentValidation.Results;

    using Telerik.WinControls.UI;

    public class GewerbekundeStammdatenControl : UserControl
    {
        /// <summary>
        /// Suppresses change tracking while code writes to the controls. Callers save and restore
        /// the previous value rather than resetting it to false, so nested guarded sections keep
        /// the outer state.
        /// </summary>
        private bool changeIntern = false;

        private IGeschaeftspartnerStammdatenHelperClient client;

        public bool Changed { get; set; }

        public GewerbekundeStammdaten? Gewerbekunde { get; set; }

        private IContainer? components;

        private RadLabel GeschaeftspartnerNameRadLabel;

        private RadTextBox GeschaeftspartnerNameRadTextBox;

        public GewerbekundeStammdatenControl()
        {
            InitializeComponent();
        }

        private void Controls_ValueChanged(object sender, EventArgs e)
        {
            this.SetChangeFlag(true);
        }

        public void Init(GewerbekundeStammdaten gewerbekunde, IGeschaeftspartnerStammdatenHelperClient client)
        {
            var oldChangeIntern = this.changeIntern;
            this.changeIntern = true;

            try
            {
                this.Gewerbekunde = gewerbekunde;
                this.client = client;
                this.SetInputMaxLength();
                this.ReadData();
            }
            finally
            {
                this.changeIntern = oldChangeIntern;
            }

            // This runs after the guard is lifted, so Changed is reset to false. If an outer guard
            // is still active, SetChangeFlag returns without touching Changed.
            this.SetChangeFlag(false);
        }

        public bool CheckData()
        {
            // Validates the record as it is currently held, which reflects the text box only
            // through the SetData calls that edits trigger.
            var validationResult = new GewerbekundeStammdatenValidator().Validate(this.Gewerbekunde);

            if (!validationResult.IsValid)
            {
                MessageBoxLanneno.ShowExclamationMessage(validationResult.ToString());
            }

            return validationResult.IsValid;
        }

        public void SetData()
        {
            if (this.changeIntern)
            {
                return;
            }

            this.Gewerbekunde.GeschaeftspartnerName = this.GeschaeftspartnerNameRadTextBox.Text;
        }

        public void ReadData()
        {
            var oldChangeIntern = this.changeIntern;
            this.changeIntern = true;

            try
            {
                if (this.Gewerbekunde != null)
                {
                    this.GeschaeftspartnerNameRadTextBox.Text = this.Gewerbekunde.GeschaeftspartnerName;
                }
            }
            finally
            {
                this.changeIntern = oldChangeIntern;
            }
        }

        private void SetChangeFlag(bool changed)
        {
            if (this.changeIntern)
            {
                return;
            }

            this.Changed = changed;
            if (changed)
            {
                // Only a true flag pushes the text into the record, so clearing the flag leaves
                // the record unchanged.
                this.SetData();
            }
        }

        private void SetInputMaxLength()
        {
            var schema = this.client.GetTableSchema(nameof(GewerbekundeStammdaten));
            // The text box limit comes from the maximum character length declared for the database
            // column.
            this.GeschaeftspartnerNameRadTextBox.MaxLength = schema.ColumnSchema(nameof(GewerbekundeStammdaten.GeschaeftspartnerName)).CharacterMaxLength!.Value;
        }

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
            GeschaeftspartnerNameRadLabel = new Telerik.WinControls.UI.RadLabel();
            GeschaeftspartnerNameRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)GeschaeftspartnerNameRadLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GeschaeftspartnerNameRadTextBox).BeginInit();
            SuspendLayout();
            // 
            // GeschaeftspartnerNameRadLabel
            // 
            GeschaeftspartnerNameRadLabel.Location = new System.Drawing.Point(0, 3);
            GeschaeftspartnerNameRadLabel.Name = "GeschaeftspartnerNameRadLabel";
            GeschaeftspartnerNameRadLabel.Size = new System.Drawing.Size(124, 18);
            GeschaeftspartnerNameRadLabel.TabIndex = 0;
            GeschaeftspartnerNameRadLabel.Text = "Geschäftspartner Name";
            GeschaeftspartnerNameRadLabel.ThemeName = "Fluent";
            // 
            // GeschaeftspartnerNameRadTextBox
            // 
            GeschaeftspartnerNameRadTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GeschaeftspartnerNameRadTextBox.Location = new System.Drawing.Point(130, 0);
            GeschaeftspartnerNameRadTextBox.Name = "GeschaeftspartnerNameRadTextBox";
            GeschaeftspartnerNameRadTextBox.Size = new System.Drawing.Size(250, 24);
            GeschaeftspartnerNameRadTextBox.TabIndex = 1;
            GeschaeftspartnerNameRadTextBox.ThemeName = "Fluent";
            GeschaeftspartnerNameRadTextBox.TextChanged += Controls_ValueChanged;
            // 
            // GewerbekundeStammdatenControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(GeschaeftspartnerNameRadLabel);
            Controls.Add(GeschaeftspartnerNameRadTextBox);
            Name = "GewerbekundeStammdatenControl";
            Size = new System.Drawing.Size(380, 27);
            ((System.ComponentModel.ISupportInitialize)GeschaeftspartnerNameRadLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)GeschaeftspartnerNameRadTextBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
