using System;
using System.Collections.Generic;
using System.Data;

namespace Verwaltung
{
    // State fields the pieces use but no piece declared; each type is the one its use implies.
    public partial class frmGasAS
    {
        // Name of the editing user, written into the change log texts.
        private string _benutzer;

        private DataSet dsLookups;

        private DateTime sidDokuInfo;

        private DateTime m_datDokuLeer;

        // Status accepted last by StatusComboBox_SelectedIndexChanged; restored when a date
        // question is declined.
        private int g2aYZhgOhdm;

        // Status before a change in the status list; restored when the role check fails.
        private int hnMY2ioDNSg;

        // Status of the delivery point as loaded.
        private int urspruenglicherAsStatus;

        private int abnahmestellenStatus;

        private int AktuellerAsStatus;

        private int m_asStatus;

        private int _asStatus;

        private int _zaehlerTyp;

        private bool UpdateMode;

        private bool h5tY2IRxssd;

        private bool SG2Y2s9asJW;

        private bool HrQY2U0DEVN;

        private bool isInit;

        private bool statusVariable;

        private bool NoWrite;

        private bool saved;

        private bool fromgrid;

        private bool FoundOnce;

        private bool WarAusgeblendet;

        private bool isHilfsabnehmer;

        private bool m_blnAddStatus;

        private bool kontaktdatenUebernommen;

        private bool _isContactSyncActive;

        private bool _isGasHauptAgenda;

        private bool WoPY2T5T4d0;

        private bool _rechnungPerEmail;

        private bool _isAutoSave;

        private bool _isDataLoaded;

        private bool _bearbeitenGesperrt;

        private bool istPrivatKunde;

        // Whether the city list drops down (AdressdatenPruefungen.GetOrt / FillAddressDetails).
        private bool ortDaten;

        private string LotusNotesVertrag;

        private string StatusId;

        private string AuswahlSchluessel;

        private string strSelectedAS;

        private string m_strStatusID;

        private string _currentProcessType;

        private string _startEoAufschlag;

        private string _plz;

        private string _editMode;

        private string _vorherigeASID;

        private string rhbYZNKq07b;

        private string d5cY2LQavvY;

        private string jZsY2SEpTfh;

        private DateTime YyXY2qrIUQ2;

        private System.Threading.Timer timer_inputchanged;
    }
}
