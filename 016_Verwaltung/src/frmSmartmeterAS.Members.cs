using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.Bonitaet;
using Verwaltung.Formulare;

namespace Verwaltung
{
    /// <summary>
    /// Members the frmSmartmeterAS pieces use but no piece declares. The pieces reach the same
    /// state under older and obfuscated names; those names hand on to the fields declared in
    /// frmSmartmeterAS.cs.
    /// </summary>
    public partial class frmSmartmeterAS
    {
        // The delivery point's id as text (InitForm, or the new id after the first save).
        private string ix6V2dnt78
        {
            get => abnahmestelleId;
            set => abnahmestelleId = value;
        }

        private string _asId => abnahmestelleId;

        // The firm's id as text (InitForm).
        private string l4pVYkZLtk => firma;

        private string _kundenId => firma;

        // The firm form this one was opened from (its customer fields and contacts).
        private frmFirma ucKunde => firmaForm;

        private frmFirma N92V1kstPn => firmaForm;

        // Set while a new delivery point is being created.
        private bool W0KPU6wbP4
        {
            get => neuerDatensatz;
            set => neuerDatensatz = value;
        }

        private bool _istNeu => neuerDatensatz;

        // Set while the form is loading or saving.
        private bool GSXPmbw219
        {
            get => geladen;
            set => geladen = value;
        }

        // The grid row the record was loaded from; the change checks compare against it.
        private GridViewRowInfo ijfV7kOCDs
        {
            get => aktuelleZeile;
            set => aktuelleZeile = value;
        }

        private GridViewRowInfo _aktuelleZeile => aktuelleZeile;

        // The sales stamp of the delivery point.
        private clsVertriebsStempel.clsStempel YKeVpaUIy0
        {
            get => stempel;
            set => stempel = value;
        }

        private frmEmailClient _frmEmailCLient
        {
            get => emailClient;
            set => emailClient = value;
        }

        private BonitaetReiterManager _bonitaetReiterManager
        {
            get => bonitaetReiterManager;
            set => bonitaetReiterManager = value;
        }

        private clsFormHistory _formHistory => formHistory;

        private lanneno.Rollen.RollenManager _benutzer => rollenManager;

        /// <summary>
        /// "Anlegen" while a new delivery point is created, "Bearbeiten" while one is edited,
        /// "" when neither.
        /// </summary>
        private string bearbeitungsModus = "";

        private string dwoVBBJGKC
        {
            get => bearbeitungsModus;
            set => bearbeitungsModus = value;
        }
    }
}
