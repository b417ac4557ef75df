/*
 * Edits one record that links a company to a user with a remark. On load, the company dropdown
 * gets the customer service, the remark length is capped from the table schema, and InitControl
 * fills the controls from the entity. Changing the company reloads the user list from that
 * company's partner users. OK copies the control values into the entity, validates and saves it
 * through the client. Closing asks whether to save when m_dataChanged is set, while m_dataLoading
 * keeps programmatic control filling from setting that flag.
 */
using lanneno.Data.Entities.Kunden.Views;
using lanneno.Data.Entities.VPKundenZugriff;
using lanneno.Data.Services.Kunde;
using lanneno.Data.Validation.DSGVO;
using System;
using System.Linq;
using System.Windows.Forms;
using lanneno.Extensions;
using Telerik.WinControls.UI;
using Verwaltung.Clients.DSGVO;
using Verwaltung.Clients.Kunde;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Services;
using lanneno.Manager;

namespace Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff
{

    public partial class VertriebspartnerKundenZugriffEditForm : Form
   {
      /// <summary>
      /// Set by the remark and company change handlers and read by QuerySave.
      /// </summary>
      private bool m_dataChanged;
      /// <summary>
      /// While true, SetDataChanged ignores calls.
      /// </summary>
      private bool m_dataLoading;

      private readonly lanneno.Data.Entities.VPKundenZugriff.VertriebspartnerKundenZugriff m_entity;
      private readonly VertriebspartnerKundenZugriffClient m_client;

      private long? m_firmenID;

      /// <summary>
      /// An ID of 0 marks an unsaved record. Only then can the user be chosen and the duplicate
      /// check run.
      /// </summary>
      public bool IsNewRow => m_entity.VertriebspartnerKundenZugriffID == 0;


      public VertriebspartnerKundenZugriffEditForm(lanneno.Data.Entities.VPKundenZugriff.VertriebspartnerKundenZugriff entity, long? firmaId)
      {
         InitializeComponent();
         // The title set here replaces the one set in InitializeComponent.
         Text = entity == null
            ? "Vertriebspartner Kunden Zugriff anlegen"
            : "Vertriebspartner Kunden Zugriff bearbeiten";

         // A null entity becomes an empty one with ID 0, so IsNewRow is true.
         m_entity = entity ?? new lanneno.Data.Entities.VPKundenZugriff.VertriebspartnerKundenZugriff();
         m_client = new VertriebspartnerKundenZugriffClient();
         m_firmenID = firmaId;
      }


      private void VertriebspartnerKundenZugriffEditForm_Load(object sender, EventArgs e)
      {
         System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
         // Init must run before InitControl, because InitControl assigns SelectedEntity on this
         // control.
         FirmaITmsDescriptionRadDropDownListFirma.Init(ServiceFactory.CreateKundeService());
         SetMaxLenght();
         InitControl();
      }

      private void VertriebspartnerKundenZugriffEditForm_FormClosing(object sender, FormClosingEventArgs e)
      {
         // This also runs after OK, but WriteData has cleared m_dataChanged by then, so no prompt
         // appears.
         e.Cancel = !QuerySave();
      }

      private void OK_Click(object sender, EventArgs e)
      {
         System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

         if (WriteData())
         {
            // Setting DialogResult closes the modal form. When validation fails, the form stays
            // open.
            DialogResult = DialogResult.OK;
         }
      }

      private void Cancel_Click(object sender, EventArgs e)
      {
         System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
         DialogResult = DialogResult.Cancel;
      }

      private void _bemerkung_TextChanged(object sender, EventArgs e)
      {
         SetDataChanged(true);
      }

      private void FirmaComboBox_OnSelectedValueChanged(object sender, EventArgs e)
      {
         System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
         SetDataChanged(true);
         UpdateMitarbeiterCombobox();
      }

      #region Private Methods      

      private bool ValidateData()
      {
         var validator = new VertriebspartnerKundenZugriffValidator(false);
         var validationresult = validator.Validate(m_entity);
         if (!validationresult.IsValid)
         {
            MessageBoxLanneno.ShowExclamationMessage(validationresult.ToString());
            return false;
         }

         // For new rows only, a company and user pair that already exists is rejected.
         if (IsNewRow && m_client.ZugriffVorhanden(m_entity.FirmaID, m_entity.UserID))
         {
            MessageBoxLanneno.ShowExclamationMessage("Für weiter Mitarbeiter bearbeiten von dieser Firma wählen!");
            m_odvbMitarbeiter.Focus();
            return false;
         }

         return true;
      }

      private bool QuerySave()
      {
         if (m_dataChanged)
         {
            var result = MessageBoxLanneno.ShowQuestionMessage("Da sich die Daten geändert haben, möchten Sie diese vor dem Schließen speichern?",
               MessageBoxButtons.YesNoCancel);
            switch (result)
            {
               case DialogResult.Yes:  // Speichern
                  // If the save fails validation, this returns false and the close is cancelled.
                  return WriteData();
               case DialogResult.No:  // Verwerfen
                  return true;
               case DialogResult.Cancel:  // Abbrechen
                  return false;
               default:
                  throw new lanneno.Exceptions.UnhandledEnumValueException(result);
            }
         }
         return true;
      }

      private void InitControl()
      {
         // The previous value is restored in finally rather than set to false, so an outer loading
         // phase is kept.
         var lastDataLoading = m_dataLoading;
         m_dataLoading = true;
         try
         {
            // A preset company ID locks the company choice.
            FirmaITmsDescriptionRadDropDownListFirma.Enabled = !m_firmenID.HasValue;
            if (m_firmenID.HasValue)
            {
               var kundeClient = new KundeClient();
               var kundenSuchView = kundeClient.GetKundensucheView(m_firmenID.Value);
               FirmaITmsDescriptionRadDropDownListFirma.SelectedEntity = kundenSuchView;
               FirmaITmsDescriptionRadDropDownListFirma.Text = FirmaITmsDescriptionRadDropDownListFirma.GetText(kundenSuchView);
               // The user list must be filled before the UserID is selected on the next lines, or
               // no item would match it.
               UpdateMitarbeiterCombobox();
            }

            m_odvbMitarbeiter.Enabled = IsNewRow;
            m_odvbMitarbeiter.SelectedValue = m_entity.UserID;
            _bemerkung.Text = m_entity.Bemerkung;                  
         }
         finally
         {
            m_dataLoading = lastDataLoading;
         }
         // Runs after the flag is restored, so the dialog starts unchanged.
         SetDataChanged(false);
      }

      private void SetDataChanged(bool flag)
      {
         if (m_dataLoading)
         {
            return;
         }
         m_dataChanged = flag;
      }
      
      private void SetMaxLenght()
      {
         var schemaInfo = m_client.GetTableSchema();

         // The remark length is limited to the Bemerkung column length.
         _bemerkung.MaxLength = schemaInfo.ColumnSchema("Bemerkung").CharacterMaxLength.Value;
      }

      private bool WriteData()
      {
         // With no company selected, the entity keeps its previous FirmaID and the validator
         // decides.
         if (FirmaITmsDescriptionRadDropDownListFirma.GetSelectedEntity() != null)
         {
            m_entity.FirmaID = FirmaITmsDescriptionRadDropDownListFirma.GetSelectedEntity().ID;
         }

         var userID = m_odvbMitarbeiter.SelectedValue;
         if (userID != null)
         {
            m_entity.UserID = userID.ToLong();
         }

         m_entity.Bemerkung = _bemerkung.Text;
         
         if (!ValidateData())
         {
            return false;
         }

         // m_dataChanged is cleared only after the save call.
         m_client.SaveVertriebspartnerKundenZugriff(m_entity);
         SetDataChanged(false);
         return true;
      }

      private void UpdateMitarbeiterCombobox()
      {
         var selectedEntity = FirmaITmsDescriptionRadDropDownListFirma.GetSelectedEntity();
         // The list is cleared first, so with no company or no partner users the list stays empty.
         m_odvbMitarbeiter.Items.Clear();

         if (null == selectedEntity) return;

         var workflow = new VertriebspartnerSucheWorkflow(selectedEntity.ID);
         var result = workflow.GetAllVpUsers();

         if (!result.Any()) return;

         // Each pair's Value becomes the item text and its Key becomes the item value, which is
         // the value matched against UserID.
         foreach (var item in result.Select(keyValuePair => new RadListDataItem(keyValuePair.Value, keyValuePair.Key)))
         {
            m_odvbMitarbeiter.Items.Add(item);
         }

      }

      #endregion      
   }
}
