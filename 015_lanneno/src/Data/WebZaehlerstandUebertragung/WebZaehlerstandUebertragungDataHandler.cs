/*
 * Stores and deletes WEB_ZAEHLERSTAND_UEBERTRAGUNG rows. Deletes for an ID_AS value go to the
 * matching DbHandler. Saves copy one ZaehlerstandInfo into a new typed row that is passed to
 * SaveDataSet.
 */
using lanneno.Data.Components.DataHandler;
using lanneno.Net.FirstSaleService;
using System;

namespace lanneno.Data.WebZaehlerstandUebertragung
{
    public class WebZaehlerstandUebertragungDataHandler : DataHandlerBase<WebZaehlerstandUebertragungDs, WebZaehlerstandUebertragungDbHandler>
    {
        public void DeleteAllAsId(long AsId)
        {
            dbHandler.DeleteAllAsId(AsId);
        }

        public WebZaehlerstandUebertragungDs.WEB_ZAEHLERSTAND_UEBERTRAGUNGRow SaveUebertragungsVersuch(ZaehlerstandInfo zInfo)
        {
            // A fresh DataSet holding only this new row means SaveDataSet receives exactly one
            // added record.
            WebZaehlerstandUebertragungDs ds = new WebZaehlerstandUebertragungDs();
            WebZaehlerstandUebertragungDs.WEB_ZAEHLERSTAND_UEBERTRAGUNGRow row = ds.WEB_ZAEHLERSTAND_UEBERTRAGUNG.NewWEB_ZAEHLERSTAND_UEBERTRAGUNGRow();

            row.ABLESEDATUM = zInfo.AbleseDatum;
            row.UEBERGABEDATUM = zInfo.ÜbertragungsDatum;
            row.ID_AS = zInfo.IdAs;
            row.ID_PRODUKT = (int)zInfo.IdProduct;
            row.ZAEHLERNR = zInfo.ZaehlerNummer;
            row.ZAEHLPUNKTNR = zInfo.ZaehlwerkNr;
            // The reading is turned into a long by Convert.ToInt64, while ZAEHLERSTAND_NT and
            // ID_USER are set to 0 rather than taken from the input.
            row.ZAEHLERSTAND = Convert.ToInt64(zInfo.Zaehlerstand);
            row.ZAEHLERSTAND_NT = 0;
            row.ID_USER = 0;

            ds.WEB_ZAEHLERSTAND_UEBERTRAGUNG.Rows.Add(row);

            this.SaveDataSet(ds);

            // The row is returned after SaveDataSet and stays attached to the local DataSet.
            return row;
        }
    }
}
