using lanneno.Data.Entities.Kunden;

namespace Verwaltung
{
    // Members the pieces use under obfuscated or repeated names, pointed at their readable twin
    // (the clients, services and the role manager the constructor creates; the id of the company
    // shown).
    public partial class frmFirma
    {
        // Id of the company shown; LoadFirma and FirmaSpeichern set it from mstrFirma.
        private long ivRbGF6fNc;
        private long kundenId => ivRbGF6fNc;
        private long mlngFirmaID => ivRbGF6fNc;
        // The company as loaded, handed to the address control.
        private KundeEntity Agad52PPW2;
        private Formulare.frmKontakte YmhbODSw4w;
        private System.Windows.Forms.ToolTip aQe4sEYpQa = new System.Windows.Forms.ToolTip();

        private lanneno.Rollen.RollenManager HTLdQuJ1cm => m_RollenManager;
        private lanneno.Rollen.RollenManager mBenutzer => m_RollenManager;
        private lanneno.Rollen.RollenManager aktuellerBenutzer => m_RollenManager;
        private Verwaltung.Clients.Kunde.KundeClient UCJdcjitxM => m_KundeClient;
        private lanneno.Data.Services.Kunde.KundeService m6wdfh5NV6 => m_KundeService;
        private MapsterMapper.IMapper L6Pdrs8fmh => m_Mapper;
        private Verwaltung.Clients.VertragsDokumente.VertragsDokumentClient IU4dADhnVq => m_VertragsDokumentClient;
        private Verwaltung.Clients.Dienstleister.DienstleisterClient shPdGUocQQ => m_DienstleisterClient;
        private Verwaltung.Clients.Meldung.MeldungClient NUWdHET0ac => m_MeldungClient;
        private lanneno.UI.Forms.Controls.Provision.LannenoDistributionStamp ctlDistributionStamp => XUf4mKDdRp;
        private System.ComponentModel.IContainer lC1xh89QNa => components;
    }
}
