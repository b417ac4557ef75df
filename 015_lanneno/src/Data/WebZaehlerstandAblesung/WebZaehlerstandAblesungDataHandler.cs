/*
 * Records one attempt to transmit a meter reading as a new WEB_ZAEHLERSTAND_ABLESUNG row. The row
 * is built from a ZaehlerstandInfo in a fresh one-table dataset, saved through the base class's
 * SaveDataSet, and returned to the caller.
 */
using lanneno.Net.FirstSaleService;

namespace lanneno.Data.WebZaehlerstandAblesung
{
    public class WebZaehlerstandAblesungDataHandler :
        lanneno.Data.Components.DataHandler.DataHandlerBase<lanneno.Data.WebZaehlerstandAblesung.WebZaehlerstandAblesungDs, lanneno.Data.WebZaehlerstandAblesung.WebZaehlerstandAblesungDbHandler>
    {
        #region WebZaehlerstandAblesungDataHandler()

        public WebZaehlerstandAblesungDataHandler()
            : base()
        {
        }

        #endregion

        #region SaveUebertragungsVersuch(ZaehlerstandInfo zInfo)

        public WebZaehlerstandAblesungDs.WEB_ZAEHLERSTAND_ABLESUNGRow SaveUebertragungsVersuch(ZaehlerstandInfo zInfo)
        {
            WebZaehlerstandAblesungDs oDS = new WebZaehlerstandAblesungDs();
            WebZaehlerstandAblesungDs.WEB_ZAEHLERSTAND_ABLESUNGRow oRow = oDS.WEB_ZAEHLERSTAND_ABLESUNG.NewWEB_ZAEHLERSTAND_ABLESUNGRow();

            #region WEB_ZAEHLERSTAND_ABLESUNG

            oRow.ABLESEDATUM = zInfo.AbleseDatum;
            oRow.UEBERGABEDATUM = zInfo.ÜbertragungsDatum;
            oRow.ID_AS = zInfo.IdAs;
            // The product id is cast to int to fit the row's column type.
            oRow.ID_PRODUKT = (int)zInfo.IdProduct;
            oRow.ZAEHLERNR = zInfo.ZaehlerNummer;
            oRow.ZAEHLPUNKTNR = zInfo.ZaehlwerkNr;
            // The reading is converted to a long; the conversion throws if the value does not fit.
            oRow.ZAEHLERSTAND = System.Convert.ToInt64(zInfo.Zaehlerstand);
            // No night-tariff reading or user is known here, so both are fixed at zero.
            oRow.ZAEHLERSTAND_NT = 0;
           
            oRow.ID_USER = 0;

            // The row must be in the table before saving, or SaveDataSet would not see it.
            oDS.WEB_ZAEHLERSTAND_ABLESUNG.Rows.Add(oRow);

            #endregion

            SaveDataSet(oDS);

            return oRow;
        }

        #endregion
    }
}
