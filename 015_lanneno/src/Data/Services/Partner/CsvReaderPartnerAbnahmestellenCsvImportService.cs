/*
 * Reads uploaded CSV bytes with CsvHelper and lazily yields each data row as a
 * PartnerAbnahmestelle, paired with its row number in the file. Columns are looked up by header
 * name, and numbers and dates are parsed with the culture given at construction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CsvHelper;
using CsvHelper.Configuration;
using lanneno.Data.Models.Partner;
using lanneno.enums.Provision;
using lanneno.Extensions;

namespace lanneno.Data.Services.Partner;

public class CsvReaderPartnerAbnahmestellenCsvImportService : IPartnerAbnahmestellenCsvImportService
{
  #region fields

  private readonly int _cultureLCID;

  #endregion


  #region constructor

  public CsvReaderPartnerAbnahmestellenCsvImportService(int cultureLCID)
  {
    _cultureLCID = cultureLCID;
  }

  #endregion

  #region public methods

  public IEnumerable<(int RowNumber, PartnerAbnahmestelle Model)> ReadCsv(byte[] csvBytes)
  {
    csvBytes.Check4ArgumentNull(nameof(csvBytes));
    
    // The culture decides the decimal separators and date formats expected in the file.
    var configuration = new Configuration(new CultureInfo(_cultureLCID));

    using var memoryStream = new MemoryStream(csvBytes);
    using var sr = new StreamReader(memoryStream);
    using var csv = new CsvReader(sr, configuration);
    // The first Read plus ReadHeader consume line one as the header, so the GetField calls below
    // can find columns by name.
    csv.Read();
    csv.ReadHeader();

    var rowNumber = 2;
    while (csv.Read())
    {
      var model = new PartnerAbnahmestelle
      {
        ASID = csv.GetField<long?>("MarktlokationsID"),
        Verbrauch = csv.GetField<decimal?>("Verbrauch"),
        Aufschlag = csv.GetField<decimal?>("Aufschlag"),
        Lieferbeginn = csv.GetField<DateTime?>("Vertragsbeginn"),
        Lieferende = csv.GetField<DateTime?>("Zuordnungsende alter PV"),
        AbrechnungszeitraumVon = csv.GetField<DateTime?>("Abrechnungszeitraum_Von"),
        AbrechnungszeitraumBis = csv.GetField<DateTime?>("Abrechnungszeitraum_Bis"),
        Bilanzierungsart = csv.GetField<enumRechnungsturnus?>("Bilanzierungsart"),
        Partner = csv.GetField<enums.Partner.Partner?>("Partner"),
        Abrechnungstyp = csv.GetField<AbrechnungsTyp?>("Abrechnungstyp")
      };

      // Because of yield, nothing is parsed until the caller enumerates, and the streams stay open
      // until enumeration ends.
      yield return (rowNumber, model);

      rowNumber++;
    }
  }

  #endregion
}
