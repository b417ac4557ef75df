using System;

namespace Verwaltung
{
    // Fields the pieces use but no piece declared; each type is the one its use implies.
    public partial class frmFirma
    {
        // Values as last compared by CheckChanges (bInsert true takes the controls' values over);
        // the change text lists these old values.
        private string p1PbSYcly9, Uglbw6O1h1, E49bKD9lgk, xhRbV5BMrC, jfxbPpRlZg, zvVbqLXvQk, fUrbLVri9Q, DxabITKMVZ, R5BbsG3qDb, r7wblWSq7d, DKNbFisVoq, aiabo84mo0, FgPbn6wI3G, WY0bWk73Kr, pjFbD2k4Qs, X4Ob0iAmGm, SvGbRNu35q, ijKbMc38mD, w5AdBpXC5W, BKQd2ShJLj, NtndZVLfyR, AwFdawIVVB, Sw4dEQgOqt, Coad983q1g, I1kd6OVsZV, tyQd3rdm4M, RYRdJCaWQE, HUQbiHtxnE, ea0dY7yp8I, fyHdpQf2eK, apybvKSZpS, W2hd7IJcGG, UcsdN5Qdbg, TS7dh7Hk8r, xEjdtNg0FK, cNDduRvyca, H8LbTuGECL, ElibcESDm9, MUfbmNd43v, frqb5s0N5w, GNEbeHcme2, R8FbgQrbig, rTvbU9taZs, oMFd8qHyUe, yO2dCvij4U, YPxbk63JZd;
        private long jnWbz3kNaR, Irtd1F6mBG;
        private DateTime? rBMdWXCiw8, mN3dD123T8, TUjd02Pynw, NLhdR2VFyI, gxDdMr6qBL;
        private bool E9gdvgm89R, Vd5dIuHk5N, RRadq9ncnv, xbZdLU5KUa, vRWdVFFmPd, ydMdPFulbC, hGkdK24gbt;

        // Ids of the sales hierarchy compared with the user's VP id in the edit-permission checks.
        private string fPLbrAK03g, vpZbj19PnC;

        // Set by InitForm: the contact and the delivery point the form was opened for, and the
        // member list that opened it.
        private long BTxbXypt5c;
        private long SosbQT6kIh;
        private frmMitglieder A3pbd4bfWi;

        // Text copied by the context menu of the hierarchy boxes.
        private string Ixuddni32j;
        private string UucdTMGmL2;
        private string hg7dxGyQD1 = "";
        private object ohJb4458Ag;
        private long lYNbAdYJwC;
        private int iLZd4gujjj;
        private string Le0dbkB9n4 = "";
        // Set when the customer type is changed to company; the save then resets the service
        // provider assignment once.
        private bool LaxdF1oDrq;
        private bool sKfdwjFwBj;

        // Values as loaded by LoadFirma.
        private string strFirma, strInternet, strSuchwort, strInternetVergleich, strTelefax, strAdresszusatz,
            strStrasse, strPostfach, strPLZ, strOrt, strTelefon, strTelefon2, strTelefon3, strGeschGrs,
            strUnternehmensleitbild, strArbeitsweise, strFax, strKdnr, strBonität, strSondervereinbarung,
            strFirmenstatus, strVIP, strVersandart, strIDFirmentyp, strStatus, strIDFirmenart,
            strStromLieferstellenummer, strGaskundennummer, strVPNr, strUVP, strVD, strRD, strURA, strRA,
            strTG, strRL_S, strTG_S, strEnergielieferantGas, strKDNrModus, strStandardSPAModusStrom,
            strStandardSPAModusGas, strStandardSpaTyp, strIDKundentyp, strHauptfirma, strOptinTelefon,
            strIDFestnetznummer, EnergielieferantStrom, Stromanbietertarif;
        private bool strLookupMitarbeiterKuerzel;
        private int strFirmenart_old;
        private DateTime? dtmGruendungsdatum, dtmAngebotAm, dtmVerlautbarung, dtmVertrag,
            dtmBestaetigungsschreibenAm, dtmAuftragAm, dtmStornoAm;
        private long lngStromJahresverbrauch, lngGasJahresverbrauch;
        private bool bStarkeErinnerungVorlegen, bKundendatenloslÜsche, blnLookup, blnStromPreisgarantie,
            blnLadetechnikPreisgarantie, blnLadetechnikIsLeasingLoeschen, blnAutoladeLeasingLoeschen, blnLastgang;
        private long firmaTimeStamp;
        private long lngStartNummer;
        private long lngIDFirma => ivRbGF6fNc;

        private string mstrServiceDesk = "";
        private string mstrAuswahl = "";
        private string mstrKundentyp = "";
        private string strmFirma => mstrFirma ?? "";
        private string ursprungsStatus;
        private string bearbeitungsModus;
        private object mOptinWert;
        private string mVerknuepfung1, mVerknuepfung2, mVerknuepfung3;
        private bool mblnNeu;
        private bool mblnMitgliedsdatenBearbeitbar;
        private long mlngVorlageFirmaID;
        private frmHistorie historieForm;
        private Verwaltung.Formulare.frmEmailClient mfrmEmailClient;

        // Copy sources of the context menu: the hierarchy text boxes themselves.
        private System.Windows.Forms.Control YbXxV9PrpT => txtUVP;
        private System.Windows.Forms.Control BxIxSfw6hj => txtVPNr;
        private System.Windows.Forms.Control lnB4hMMi5A => txtRD;
        private System.Windows.Forms.Control GAy4N0i3H4 => txtVD;
        private System.Windows.Forms.Control XZE4pwRdnK => txtTG;
        private System.Windows.Forms.Control AWw4aN2MPs => txtURA;
        private System.Windows.Forms.Control fQ14HuPttU => txtTG_S;
        private System.Windows.Forms.Control uk942S0SrZ => txtRA;
        private System.Windows.Forms.Control Qcw4QxK0GM => txtRL_S;

        private lanneno.Data.Services.Adresse.LaenderkennzeichenService TSobfPuk5t => m_LaenderkennzeichenService;
        private Verwaltung.Classes.Abnahmestellen.VertragsverwaltungsManager CuFdebaeu8 => m_VertragsverwaltungsManager;
        private lanneno.Rollen.RollenManager rollenService => m_RollenManager;
        private Verwaltung.Classes.Massenaenderungstool.MassenaenderungstoolRights firmaBerechtigungen => m_MassenaenderungstoolRights;
        private lanneno.Data.Entities.Kunden.KundeEntity mFirma => Agad52PPW2;
        private LANNENO.UI.Winforms.Manager.MdiManager mFormOpener => m_MdiManager;
        private LANNENO.UI.Winforms.Manager.MdiManager eSmartSelectForm => m_MdiManager;
        private Verwaltung.Clients.VertragsDokumente.VertragsDokumentClient dokumentManager => m_VertragsDokumentClient;
        // Values whose companies need no credit check; none are known.
        private int[] arrOhneBonitaet = new int[0];
        private Verwaltung.Classes.GeschaeftspartnerZuordnung.GeschaeftspartnerZuordnungHelper mDuplikatssuche => m_GeschaeftspartnerButtonManager;
    }
}
