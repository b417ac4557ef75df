/*
 * Loads Bundesbank bank data from a DataTable and stores only the records that have changed.
 * ConvertDataTableToBankdaten turns each row into a BundesbankBankdatenView by matching column
 * names to property names through reflection. It left-pads the check-digit method code, then maps
 * the list to Bankdaten entities with Mapster. SaveBankdaten reads all stored records once and
 * compares each incoming record with its stored counterpart by Datensatznummer. It passes a record
 * to the repository only when no counterpart exists or the JSON of the two differs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;

using System.ComponentModel;
using IbanNet;
using lanneno.Data.Entities.Bankdaten;
using lanneno.Data.Repositories.Bankdaten;
using lanneno.Data.Views.Bankdaten;
using lanneno.Extensions;
using Mapster;
using MapsterMapper;
using TypeAdapter = Mapster.TypeAdapter;

namespace lanneno.Data.Services.Bankdaten
{
    using Bankdaten = lanneno.Data.Entities.Bankdaten.Bankdaten;
    public class BankdatenService : IBankdatenService
    {
        /// <summary>
        /// Mapper instance
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// BankdatenRepository
        /// </summary>
        private readonly IBankdatenRepository _bankdatenRepository;

        public BankdatenService(IMapper mapper, IBankdatenRepository bankdatenRepository)
        {
            // A null dependency fails here at construction, so later calls never find either field
            // null.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper) + " muss instanziiert werden.");
            _bankdatenRepository = bankdatenRepository ?? throw new ArgumentNullException(nameof(bankdatenRepository) + " muss instanziiert werden.");
        }

        /// <summary>
        /// Get all Bankdaten
        /// </summary>
        /// <returns>Bankdaten</returns>
        public List<Bankdaten> Get()
        {
            return _bankdatenRepository.Get();
        }

        /// <summary>
        /// Get Bankdaten
        /// </summary>
        /// <param name="bankleitzahl">Datensatznummer</param>
        /// <returns>Bankdaten</returns>
        public Bankdaten Get(int bankleitzahl)
        {
            return _bankdatenRepository.Get(bankleitzahl);
        }

        /// <summary>
        /// Save Bankdaten and only save if Content is different
        /// </summary>
        /// <param name="bankdaten">Bankdaten</param>
        public void SaveBankdaten(List<Bankdaten> bankdaten)
        {
            // All stored records are loaded once before the loop, so each incoming record is
            // compared against this snapshot rather than queried one by one.
            List<Bankdaten> currentBankdaten = _bankdatenRepository.Get();
            foreach (Bankdaten bd in bankdaten)
            {
                // SingleOrDefault throws if more than one stored record has the same
                // Datensatznummer, and returns null when none does.
                Bankdaten currentBd = currentBankdaten.SingleOrDefault(x => x.Datensatznummer == bd.Datensatznummer);
                if (currentBd != null)
                {
                    // The stored ID is copied onto the incoming record before serializing, so the
                    // comparison ignores the key and the repository updates the existing row; this
                    // changes the caller's object.
                    bd.BankdatenID = currentBd.BankdatenID;
                    string newBd = JsonConverter.SerializeToJson(bd);
                    string currentBdJson = JsonConverter.SerializeToJson(currentBd);
                    // Identical JSON means nothing in the record changed, so the write is skipped.
                    if (newBd.Equals(currentBdJson))
                    {
                        continue;
                    }
                }
                // Reached for records with no stored match (new) and for matched records whose
                // JSON differs (changed).
                _bankdatenRepository.Save(bd);
            }
        }

        /// <summary>
        /// Convert a DataTable to Bankdaten
        /// </summary>
        /// <param name="dataTable">DataTable</param>
        /// <returns>Bankdaten</returns>
        public List<Bankdaten> ConvertDataTableToBankdaten(DataTable dataTable)
        {
            // Uses the injected mapper's configuration, so any custom mappings from
            // BundesbankBankdatenView to Bankdaten registered there apply.
            return Mapster.TypeAdapter.Adapt<List<Bankdaten>>(ConvertBankdatenTxt(dataTable), _mapper.Config);
        }




        #region "Convert"

        /// <summary>
        /// convert Export of Bundesbank to Bankdaten
        /// </summary>
        /// <param name="dataTable">Zu konvertierende Datei</param>
        /// <returns>Liste von Bankdaten</returns>
        private static List<BundesbankBankdatenView> ConvertBankdatenTxt(DataTable dataTable)
        {
            var list = new List<BundesbankBankdatenView>();
            foreach (var row in dataTable.Rows)
            {
                var bankdaten = CreateItemFromRow((DataRow)row);
                // Short codes get leading zeros to two characters, for example "9" becomes "09";
                // two-character codes are left as they are.
                bankdaten.Pruefzifferberechnungsmethode = FillStringWithLeadingZeros(bankdaten.Pruefzifferberechnungsmethode, 2);  
                              
                list.Add(bankdaten);
            }

            return list;
        }

        /// <summary>
        /// Create Item of row
        /// </summary>
        /// <param name="row">Row</param>
        /// <returns>Instanz von Bankdaten</returns>
        private static BundesbankBankdatenView CreateItemFromRow(DataRow row)
        {
            Type t = typeof(BundesbankBankdatenView);
            BundesbankBankdatenView item = new BundesbankBankdatenView();

            // For each column the properties are searched in order, and the first one whose name
            // matches wins; columns with no matching property are ignored, and properties with no
            // column keep their defaults.
            foreach (DataColumn column in row.Table.Columns)
            {
                foreach (var prop in t.GetProperties())
                {
                    // The table-name prefix is stripped and the name passed through
                    // ADOUmlautString before the case-insensitive comparison with the property
                    // name.
                    string parameter = column.ColumnName.Replace("BBK_BankdatenBund_mitZusatzdatei2.", "");
                    parameter = SQL.SQLHelpers.clsConvertor.ADOUmlautString(parameter);
                    if (prop.Name.Equals(parameter, StringComparison.InvariantCultureIgnoreCase))
                    {
                        object value = row[column.ColumnName];
                        Type propType = prop.PropertyType;

                        // Non-nullable bools are read as integers, so 0 gives false and any other
                        // value, such as 1 or -1, gives true.
                        if (Nullable.GetUnderlyingType(propType) == null && propType == typeof(bool))
                        {
                            value = value.ToInt();
                            value = (int)value != 0;
                        }
                        else
                        {
                            // All other types, including nullable bool, go through the type's
                            // TypeDescriptor converter, which converts from the raw cell value.
                            value = TypeDescriptor.GetConverter(propType).ConvertFrom(value);
                        }

                        prop.SetValue(item, value, null);
                        break;
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// Fill String with undefined length
        /// </summary>
        /// <param name="str">String</param>
        /// <param name="desiredLength">Desired Length</param>
        /// <returns>Converted String</returns>
        private static string FillStringWithLeadingZeros(string str, int desiredLength)
        {
            // A string of the desired length or longer is returned unchanged; str must not be null
            // because its Length is read.
            if (str.Length < desiredLength)
                return str.PadLeft(desiredLength, '0');
            else
                return str;
        }

        #endregion
    }
}
