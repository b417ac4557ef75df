/*
 * Builds the Excel export of a charging-station order, one row per order position. The constructor
 * loads everything a row needs once: the order, its LadeAS, the site address, the first order
 * number, an optional invoice address and an empty export table. CreateExportRow fills a row from
 * those fields plus one position row, and a subclass adds the rows it wants. Export then writes
 * the table, with both date columns given a short-date format. Construction throws when the order,
 * LadeAS or address is not found exactly once, or when there is no order number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Data.Rechnungsadresse;
using static lanneno.Data.DeliveryPoint.ChargingStation.ChargingStationDs;

namespace lanneno.Data.DeliveryPoint.ChargingStation.Export
{
    public abstract class PlugNChargeExportBase
    {
        /// <summary>
        /// Written as the orderer into every exported row.
        /// </summary>
        protected const string Besteller = "Beispiel Energie";

        protected const string KennzeichenJa = "ja";

        protected const string KennzeichenNein = "nein";

        protected const int ProduktIDKundenbranding = 11;

        /// <summary>
        /// These names must match the literals in CreateExportTable, which does not use the
        /// constants, so renaming one side requires renaming the other.
        /// </summary>
        protected const string ColBesteller = "Besteller";

        protected const string ColBestelldatum = "Bestelldatum";

        protected const string ColVorname = "Vorname";

        protected const string ColNachname = "Name";

        protected const string ColUnternehmen = "Unternehmen";

        protected const string ColStrasse = "Strasse";

        protected const string ColHausnummer = "Nr";

        protected const string ColPLZ = "PLZ";

        protected const string ColOrt = "Ort";

        protected const string ColKommission = "Kommission";

        protected const string ColProduktnummer = "Produktnummer";

        protected const string ColProduktname = "Produktname";

        protected const string ColAuftragsnummer = "Auftragsnummer";

        protected const string ColLieferdatum = "Lieferdatum";

        protected const string ColKundenbranding = "Kundenbranding";

        protected const string ColSonderKW = "Sonder-KW";

        protected const string ColAnzahl = "Anzahl";

        /// <summary>
        /// All of the following are set once in the constructor and only read afterwards by the row
        /// builders.
        /// </summary>
        protected long _ladeOrderID;

        protected DataTable _table;

        protected ChargingStationDataHandler _chargingStationDataHandler;

        protected ChargingStationDs _chargingStationDataSet;

        protected Address.AddressDataHandler _addressDataHandler;

        protected Address.AddressDs _addressDataSet;

        protected InvoiceAddressDataHandler _rechnungsadresseDataHandler;

        protected InvoiceAddressDs _rechnungsadresseDataSet;

        protected ChargingStationProductDataHandler _productDataHandler;

        protected ChargingStationProductDs _productDataSet;

        protected tblLadeOrderRow _ladeOrderRow;

        protected tblLadeASRow _ladeAsRow;

        protected Address.AddressDs.tblAddressRow _addressRow;

        protected tblOrderNumberRow _orderNumberRow;

        protected InvoiceAddressDs.tblRechnungsadresseRow _rechnungsadresseRow;

        protected PlugNChargeExportBase(long ladeOrderID)
        {
            _ladeOrderID = ladeOrderID;
            _chargingStationDataHandler = new ChargingStationDataHandler();
            _chargingStationDataSet = _chargingStationDataHandler.LoadByOrderId(null, ladeOrderID);
            // Single throws if the loaded data set holds no order row or more than one.
            _ladeOrderRow = _chargingStationDataSet.tblLadeOrder.OfType<tblLadeOrderRow>().Single();
            _ladeAsRow = _chargingStationDataSet.tblLadeAS.OfType<tblLadeASRow>().Single((tblLadeASRow item) => item.ID == _ladeOrderRow.IDLadeAs);
            _addressDataHandler = new Address.AddressDataHandler();
            _addressDataSet = _addressDataHandler.LoadByFirmaId(_ladeAsRow.IDFirma);
            _addressRow = _addressDataSet.tblAddress.OfType<Address.AddressDs.tblAddressRow>().Single((Address.AddressDs.tblAddressRow item) => item.ID == _ladeAsRow.IDAdresse);
            // Takes the first order number without ordering and throws if there is none.
            _orderNumberRow = _chargingStationDataSet.tblOrderNumber.OfType<tblOrderNumberRow>().First();
            _rechnungsadresseDataHandler = new InvoiceAddressDataHandler();
            _rechnungsadresseDataSet = _rechnungsadresseDataHandler.LoadByFirmaId(null, _ladeAsRow.IDFirma);
            // SingleOrDefault allows a missing invoice address (GetKommissionsadresse then yields
            // null) but throws if the site has more than one.
            _rechnungsadresseRow = _rechnungsadresseDataSet.tblRechnungsadresse.OfType<InvoiceAddressDs.tblRechnungsadresseRow>().SingleOrDefault((InvoiceAddressDs.tblRechnungsadresseRow item) => item.IDAbnahmestelle == _ladeAsRow.ID);
            _productDataHandler = new ChargingStationProductDataHandler();
            _productDataSet = _productDataHandler.LoadDataSet();
            // Created last, after all source rows are resolved, so subclasses can add rows right
            // after base construction.
            _table = CreateExportTable();
        }

        protected DataRow CreateExportRow(tblLadeOrderPositionRow positionRow)
        {
            // NewRow only creates the row with the table's schema, and the caller must add it to
            // _table.
            DataRow dataRow = _table.NewRow();
            dataRow[ColBesteller] = Besteller;
            dataRow[ColBestelldatum] = DateTime.Today;
            // Person names are written only when there is no company name, and otherwise only
            // Unternehmen is set. The columns left unset stay DBNull.
            if (string.IsNullOrEmpty(_addressRow.Firma))
            {
                dataRow[ColVorname] = _addressRow.Vorname;
                dataRow[ColNachname] = _addressRow.Nachname;
            }
            else
            {
                dataRow[ColUnternehmen] = _addressRow.Firma;
            }

            dataRow[ColStrasse] = _addressRow.Strasse;
            // Nr and PLZ are string columns, so letter suffixes and leading zeros are kept as
            // they are.
            dataRow[ColHausnummer] = _addressRow.Hausnummer;
            dataRow[ColPLZ] = _addressRow.PLZ;
            dataRow[ColOrt] = _addressRow.Ort;
            dataRow[ColKommission] = GetKommissionsadresse();
            dataRow[ColProduktnummer] = positionRow.ProduktNr;
            dataRow[ColProduktname] = positionRow.ProduktName;
            dataRow[ColAuftragsnummer] = _orderNumberRow.Text;
            // The same delivery date applies to every position of the order. More than one
            // appointment row for the order makes SingleOrDefault throw.
            tblLadeTerminRow tblLadeTerminRow = _chargingStationDataSet.tblLadeTermin.SingleOrDefault((tblLadeTerminRow item) => item.IDOrder == _ladeOrderID);
            if (tblLadeTerminRow == null || tblLadeTerminRow.IsDatumNull())
            {
                dataRow[ColLieferdatum] = DBNull.Value;
            }
            else
            {
                dataRow[ColLieferdatum] = tblLadeTerminRow.Datum;
            }

            dataRow[ColKundenbranding] = GetKundenbranding(positionRow);
            dataRow[ColSonderKW] = GetSonderKw(positionRow);
            dataRow[ColAnzahl] = positionRow.Menge;
            return dataRow;
        }

        protected DataTable CreateExportTable()
        {
            return new DataTable
            {
                Columns = 
                {
                    { "Besteller", typeof(string) },
                    { "Bestelldatum", typeof(DateTime) },
                    { "Vorname", typeof(string) },
                    { "Name", typeof(string) },
                    { "Unternehmen", typeof(string) },
                    { "Strasse", typeof(string) },
                    { "Nr", typeof(string) },
                    { "PLZ", typeof(string) },
                    { "Ort", typeof(string) },
                    { "Kommission", typeof(string) },
                    { "Produktnummer", typeof(string) },
                    { "Produktname", typeof(string) },
                    { "Auftragsnummer", typeof(string) },
                    { "Lieferdatum", typeof(DateTime) },
                    { "Kundenbranding", typeof(string) },
                    { "Sonder-KW", typeof(string) },
                    { "Anzahl", typeof(int) }
                }
            };
        }

        /// <summary>
        /// Maps column names to composite format strings, and "{0:d}" is the .NET short-date
        /// pattern of the current culture.
        /// </summary>
        private Dictionary<string, string> CreateExportFormatStringColumnMappings()
        {
            return new Dictionary<string, string>
            {
                { "Bestelldatum", "{0:d}" },
                { "Lieferdatum", "{0:d}" }
            };
        }

        /// <summary>
        /// Writes the rows added so far. A new ExcelExportManager is created per call, and its
        /// result is returned unchanged.
        /// </summary>
        public bool Export(string fileName)
        {
            lanneno.Export.ExcelExportManager excelExportManager = new lanneno.Export.ExcelExportManager(CreateExportFormatStringColumnMappings());
            return excelExportManager.Export(_table, fileName);
        }

        private string GetKommissionsadresse()
        {
            if (_rechnungsadresseRow == null)
            {
                return null;
            }

            // Parts are joined with no checks for empty values, so an empty field leaves its
            // separators in place.
            return _rechnungsadresseRow.Vorname + " " + _rechnungsadresseRow.Nachname + ", " + _rechnungsadresseRow.Firma + ", " + _rechnungsadresseRow.Straße + " " + _rechnungsadresseRow.Hausnr + ", " + _rechnungsadresseRow.PLZ + " " + _rechnungsadresseRow.Ort;
        }

        /// <summary>
        /// Returns "ja" when any child position of this product has product ID 11 (the literal
        /// equals ProduktIDKundenbranding), otherwise "nein".
        /// </summary>
        private string GetKundenbranding(tblLadeOrderPositionRow positionRow)
        {
            // Child positions are matched by IDProductParent against this position's product ID
            // (IDProdukt), not against the position's own ID.
            if (_chargingStationDataSet.tblLadeOrderPosition.Where((tblLadeOrderPositionRow item) => item.IDProductParent == positionRow.IDProdukt).Select((tblLadeOrderPositionRow item) => item.IDProdukt).ToList()
                .Contains(11L))
            {
                return "ja";
            }

            return "nein";
        }

        /// <summary>
        /// Collects the Leistung IDs assigned to this position and looks up their kW values. The
        /// result is "nein" if any value differs from 11 and "ja" otherwise, which includes a
        /// position with no assigned Leistung. Example: values 11 and 22 give "nein", and no values
        /// give "ja".
        /// </summary>
        private string GetSonderKw(tblLadeOrderPositionRow positionRow)
        {
            List<long> zugeordneteLeistungsIDs = _chargingStationDataSet.tblLadeOrderPositionLeistung.Where((tblLadeOrderPositionLeistungRow item) => item.IDOrderPosition == positionRow.ID).Select((tblLadeOrderPositionLeistungRow item) => item.IDLeistung).ToList();
            if (_chargingStationDataSet.tblLadeLeistung.Where((tblLadeLeistungRow item) => zugeordneteLeistungsIDs.Contains(item.ID)).Select((tblLadeLeistungRow item) => item.WertInKW).ToList().Any((decimal item) => item != 11m))
            {
                return "nein";
            }

            return "ja";
        }
    }
}
