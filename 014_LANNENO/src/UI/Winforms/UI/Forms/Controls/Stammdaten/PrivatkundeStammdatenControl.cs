/*
 * Edits a private customer's salutation, first name and last name, keeping the three inputs and
 * the PrivatkundeStammdaten object in step. Init loads the model and client, caps text lengths
 * from the table schema, fills the salutation list and shows the model's values, all with
 * changeIntern set so the designer-wired change handler ignores these programmatic edits. After
 * that, each user edit sets Changed and writes all three inputs back into Privatkunde.
 */
using lanneno.Data.Clients.Gescheftspartner;
using lanneno.enums;
using lanneno.Extensions;
using lanneno.Manager;
using FluentValidation;
using System;
using Lanneno.Api.Model.Models.Geschaeftspartner;
using Lanneno.Api.Model.Validation.Geschaeftspartner;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Stammdaten
{
    public partial class PrivatkundeStammdatenControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// True while code, not the user, is setting input values; SetChangeFlag and SetData return
        /// at once while it is set.
        /// </summary>
        bool changeIntern;
        IGeschaeftspartnerStammdatenHelperClient client;
        public bool Changed { get; set; }
        public PrivatkundeStammdaten Privatkunde { get; set; }
        public PrivatkundeStammdatenControl()
        {
            InitializeComponent();
        }
        public void Init(PrivatkundeStammdaten privatkunde, IGeschaeftspartnerStammdatenHelperClient client)
        {
            // The previous value is restored rather than cleared, so a nested call cannot end an
            // outer suppression early, and the finally block restores it even if loading throws.
            bool saveChangeIntern = changeIntern;
            changeIntern = true;
            try
            {
                Privatkunde = privatkunde;
                this.client = client;
                // The client must be assigned before this call, and the list source must be set
                // before ReadData selects a value.
                SetInputMaxLength();
                SetDropDownSource();
                ReadData();
            }
            finally
            {
                changeIntern = saveChangeIntern;
            }
            // Runs only after the flag is restored, so Changed is really cleared here.
            SetChangeFlag(false);
        }
        public bool CheckData()
        {
            PrivatkundeStammdatenValidator validator = new PrivatkundeStammdatenValidator();
            FluentValidation.Results.ValidationResult validationResult = validator.Validate(Privatkunde);
            if (!validationResult.IsValid)
            {
                MessageBoxLanneno.ShowExclamationMessage(validationResult.ToString());
            }
            return validationResult.IsValid;
        }
        public void SetData()
        {
            if (changeIntern)
            {
                return;
            }
            // All three inputs are copied, not only the one that raised the event.
            Privatkunde.AnredeID = AnredeLannenoRadDropDownList.SelectedValue.ToInt();
            Privatkunde.Vorname = VornameRadTextBox.Text;
            Privatkunde.Nachname = NachnameRadTextBox.Text;
        }
        public void ReadData()
        {
            bool SaveChangeIntern = changeIntern;
            changeIntern = true;
            try
            {
                if (Privatkunde != null)
                {
                    // A stored AnredeID of 0 selects Herr as the default.
                    if (Privatkunde.AnredeID == 0)
                    {
                        AnredeLannenoRadDropDownList.SelectedValue = enumAnrede.Herr;
                    }
                    else
                    {
                        AnredeLannenoRadDropDownList.SelectedValue = Privatkunde.AnredeID.ToInt();
                    }
                    VornameRadTextBox.Text = Privatkunde.Vorname;
                    NachnameRadTextBox.Text = Privatkunde.Nachname;
                }
            }
            finally
            {
                changeIntern = SaveChangeIntern;
            }
        }
        void SetChangeFlag(bool changed)
        {
            if (changeIntern)
            {
                return;
            }
            Changed = changed;
            if (changed)
            {
                // Only a true change writes back to the model; clearing the flag leaves
                // Privatkunde untouched.
                SetData();
            }
        }
        void Controls_ValueChanged(object sender, EventArgs e)
        {
            SetChangeFlag(true);
        }
        void SetDropDownSource()
        {
            // The NULL member is left out of the list; Description is shown and ID is the selected
            // value.
            AnredeLannenoRadDropDownList.DataSource = enumAnrede.NULL.ToDataTableExcept(new System.Collections.Generic.List<string>() { enumAnrede.NULL.ToString() });
            AnredeLannenoRadDropDownList.DisplayMember = "Description";
            AnredeLannenoRadDropDownList.ValueMember = "ID";
        }
        void SetInputMaxLength()
        {
            // CharacterMaxLength.Value needs both columns to report a length.
            lanneno.SQL.Entities.TableSchema tableSchema = client.GetTableSchema(nameof(PrivatkundeStammdaten));
            VornameRadTextBox.MaxLength = tableSchema.ColumnSchema(nameof(PrivatkundeStammdaten.Vorname)).CharacterMaxLength.Value;
            NachnameRadTextBox.MaxLength = tableSchema.ColumnSchema(nameof(PrivatkundeStammdaten.Nachname)).CharacterMaxLength.Value;
        }
    }
}
