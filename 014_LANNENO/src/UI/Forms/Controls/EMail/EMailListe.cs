using lanneno.Data.Entities.EmailAdressen;
using lanneno.Data.Repositories.User;
using lanneno.Data.Services.EMail;
using lanneno.enums.EmailAdressen;
using lanneno.Extensions;
using lanneno.Rollen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls.EMail
{
    /// <summary> Eine Liste der möglichen EMail-Adressen </summary>
    public partial class EMailListe : UserControl
    {
        #region Eigene Ereignisse (Events) -----

        /// <summary> Wird ausgelöst wenn der Benutzer auf eine Zelle doppelklickt </summary>
        public event EventHandler<EventArgs> DoubleClick; //NOSONAR Namenskonvention

        #endregion

        #region Eigene Eigenschaften (Properties) -----

        /// <summary> Die ID der Firma, für die die E-Mail-Adressen angezeigt werden soll. </summary>
        [Description("Die ID der Firma, für die die E-Mail-Adressen angezeigt werden soll.")]
        [Browsable(false)]
        [ReadOnly(true)]
        public long IDFirma
        {
            get => idFirma; //NOSONAR 
            set
            {
                idFirma = value;
                // Every assignment reloads the grid, even with the same ID, so Init must be called
                // first; without a service, ReadData fails on the first query.
                ReadData();
            }
        }

        /// <summary> Die aktuell im Grid ausgewählten E-Mail-Adressen. </summary>
        [Description("Die aktuell im Grid ausgewählten E-Mail-Adressen.")]
        [Browsable(false)]
        [ReadOnly(true)]
        public string[] SelectedEMailAddresses => dtgData.SelectedRows.Select(row => row.Cells[EMailColumn].Value.ToStringNullableAware()).ToArray();

        /// <summary> Die aktuell im Grid ausgewählten E-Mail-Adressen. </summary>
        [Description("Die aktuell im Grid ausgewählten E-Mail-Adressen.")]
        [Browsable(false)]
        [ReadOnly(true)]
        public List<GridViewRowInfo> SelectedEMailAddressesDaten => dtgData.SelectedRows.ToList();

        #endregion

        #region Instanzvariablen (private) -----

        /// <summary> Spaltenname der E-Mail-Spalte. </summary> //NOSONAR Namenskonvention
        private const string EMailColumn = "Email";

        /// <summary> Legt fest, ob diese Form im Designmode ist. </summary> //NOSONAR
        private readonly bool isDesignMode;

        /// <summary> Service für den Zugriff auf die Daten in der Datenbank. </summary>
        private EmailAdresseService emailAdresseService;

        /// <summary> RollenManager für mehr Funktionalitäten der EMail-Liste. </summary>
        private readonly RollenManager rollenManager;

        /// <summary> Liste der E-Mail-Adressen. </summary>
        private List<EmailAdresseView> emailAdressenListe;

        /// <summary> ID der angezeigten Firma. </summary>
        private long idFirma;

        #endregion

        #region Konstruktoren -----

        /// <summary> Erstellt eine neue Instanz von <see cref="EMailListe" />. </summary>
        public EMailListe()
        {
            InitializeComponent();
            isDesignMode = this.IsDesignMode();
            rollenManager = new RollenManager();
        }

        #endregion

        #region Ereignisroutinen -----

        /// <summary> Occurs, wenn auf eine Zelle im Grid doppelt geklickt wurde. </summary>
        private void DtgData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // The wait cursor is set before the subscribers run and is not reset here.
            Cursor.Current = Cursors.WaitCursor;
            // The grid's sender and GridViewCellEventArgs are passed on, so handlers can cast them
            // to reach the cell.
            DoubleClick?.Invoke(sender, e);
        }

        #endregion

        #region Methoden (Public) -----

        /// <summary> Den Service für den Datenzugriff setzen. </summary>
        public void Init(EmailAdresseService emailAdresseService)
        {
            // This only stores the service and does not reload; set IDFirma afterwards.
            this.emailAdresseService = emailAdresseService;
        }

        #endregion

        #region Methoden (private) -----

        /// <summary> Die Daten aus der Datenbank holen. </summary>
        private void ReadData()
        {
            // In the designer there is no database access, so the grid stays empty.
            if (isDesignMode)
            {
                return;
            }

            // A new list is built each time, so no rows are kept from the previous company.
            emailAdressenListe = new List<EmailAdresseView>();

            var firmaEmailListe = emailAdresseService.GetFirmaEmails(idFirma);
            emailAdressenListe.AddRange(firmaEmailListe);

            //Abnahmestellen
            foreach (var produkt in enumProduct.Firma.ToDataTableExcept(new List<string>
                         {
                             enumProduct.Vpcloud.ToString(), enumProduct.Firma.ToString(),
                             enumProduct.Insolvenzbuch.ToString(), enumProduct.Collect.ToString()
                         }).ToTypedList<enumProduct>())
            {
                // Each remaining product is queried once per e-mail type other than Zgb.
                GetAbnahmestellenEmails(produkt, firmaEmailListe,
                    EmailTyp.Zgb.ToDataTableExcept(new List<string> { EmailTyp.Zgb.ToString() }).ToTypedList<EmailTyp>());
            }

            // The Firma product is left out of the loop above and read here with the Standard type
            // only.
            GetAbnahmestellenEmails(enumProduct.Firma, firmaEmailListe, new List<EmailTyp> { EmailTyp.Standard });

            //VPs
            GetVpsEmails();

            // Insolvency contacts are added without any duplicate check.
            if (rollenManager.HatRolle(Rolle.Insolvenzbuch))
            {
                emailAdressenListe.AddRange(emailAdresseService.GetInsolvenzenEmails(idFirma));
            }

            // The row order follows the order of loading: company, delivery points, partners,
            // insolvency contacts.
            dtgData.DataSource = emailAdressenListe;
        }

        /// <summary> Die Abnahmestellen-Daten in die Liste für die Datentabelle holen. </summary>
        private void GetAbnahmestellenEmails(enumProduct produkt, List<EmailAdresseView> firmaEmailListe,
            List<EmailTyp> emailTypListe)
        {
            // Addresses are compared only with the company's own list. The same address can still
            // appear once for each product and type.
            foreach (var items in emailTypListe.Select(emailTyp => emailAdresseService
                .GetAbnahmestellenEmails(produkt, emailTyp, idFirma)
                .Where(item => firmaEmailListe.All(altItem => altItem.Email != item.Email)).ToList()))
            {
                emailAdressenListe.AddRange(items);
            }
        }

        /// <summary> Die VP-Daten in die Liste für die Datentabelle holen. </summary>
        private void GetVpsEmails()
        {
            var vpsEmails = new List<EmailAdresseView>();
            // Within the sales partners the first group to return an address keeps it. This list
            // is not compared with the company or delivery point addresses.
            foreach (var userGroup in UserGroupsRepository.Current.GetVpUserGroupsExcept(new List<long> { 20 }))
            {
                var items = emailAdresseService
                    .GetVpEmails(idFirma, userGroup).Where(item => vpsEmails.All(altItem => altItem.Email != item.Email))
                    .ToList();
                vpsEmails.AddRange(items);
            }

            emailAdressenListe.AddRange(vpsEmails);
        }

        #endregion
    }
}
