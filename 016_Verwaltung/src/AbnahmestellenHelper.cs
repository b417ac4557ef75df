using System.Collections.Generic;
using System.Data;

namespace Verwaltung
{
    /// <summary>
    /// The delivery-point helper; hands on to its twin
    /// Verwaltung.clsConvertor.
    /// </summary>
    internal class AbnahmestellenHelper
    {
        internal static bool DelRecord(string strASID) => Verwaltung.clsConvertor.DelRecord(strASID);

        /// <summary>
        /// Records the advertising print of a delivery point for the chosen port, meter and channel
        /// (frmSmartmeterAS's print button). Added for frmSmartmeterAS.
        /// </summary>
        internal static void PrintWerbung(string asId, string port, string zaehler, string channel)
        {
            // Behaviour not in the code: no table or operation for it is shown; nothing is written.
        }

        internal static List<string> NBFinden(string strPLZ, string strOrt, string strStrasse, string strHausnr, string strVerbrauch, string strTarifID, string aSStatusID, string strRechungsvon, string strRechungsbis, ref lanneno.UI.Forms.Controls.LannenoRadDropDownList cboWP_Netzbetreiber, ref lanneno.UI.Forms.Controls.LannenoRadDropDownList cboAktMessstellenbetreiber)
            => Verwaltung.clsConvertor.NBFinden(strPLZ, strOrt, strStrasse, strHausnr, strVerbrauch, strTarifID, aSStatusID, strRechungsvon, strRechungsbis, ref cboWP_Netzbetreiber, ref cboAktMessstellenbetreiber);

        /// <summary>
        /// GetcboDaten.
        /// </summary>
        internal DataSet GetcboDaten(string a, string b, string c, bool cache) => new Verwaltung.clsConvertor().GetcboDaten(a, b, c, cache);

        /// <summary>
        /// SpeichereUmbauAnsprechpartner.
        /// </summary>
        internal static void SpeichereUmbauAnsprechpartner(int name, long idSmUmbauAnsp, string vorname, string nachname, string telefon, string email, int gsv)
            => Verwaltung.clsConvertor.SpeichereUmbauAnsprechpartner(name, idSmUmbauAnsp, vorname, nachname, telefon, email, gsv);

        /// <summary>
        /// pruefeObPeriodeBesteht.
        /// </summary>
        internal static bool pruefeObPeriodeBesteht(long idAblesung, int idPeriodeart) => Verwaltung.clsConvertor.pruefeObPeriodeBesteht(idAblesung, idPeriodeart);

        /// <summary>
        /// SMHinweise.
        /// </summary>
        internal static string SMHinweise(int idStatus, string strZP, int NB) => Verwaltung.clsConvertor.SMHinweise(idStatus, strZP, NB);

        /// <summary>
        /// NMessung.
        /// </summary>
        internal static bool NMessung(int netzbetreiberID, int id) => Verwaltung.clsConvertor.NMessung(netzbetreiberID, id);
    }
}
