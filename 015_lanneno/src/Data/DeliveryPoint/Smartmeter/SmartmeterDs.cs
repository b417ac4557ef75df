#pragma warning disable 1591

namespace lanneno.Data.DeliveryPoint.Smartmeter {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SmartmeterDs : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblSMLieferstelleDataTable : global::System.Data.TypedTableBase<tblSMLieferstelleRow> {
            
            /// <summary>
            /// The order of the Add calls fixes each column's ordinal, so inserting or moving a
            /// line shifts every later ordinal. Constraints and defaults are set only after all
            /// columns exist, because the unique constraint refers to a column already in the
            /// collection. The debugger attribute makes the debugger step over this method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                // ID holds 64-bit values and is column ordinal 0; its key, auto-increment and null
                // rules are set further down.
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                // ID_Api and ID_Vertrag are also long, so values stored in them must fit a 64-bit
                // signed integer.
                this.columnID_Api = new global::System.Data.DataColumn("ID_Api", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Api);
                this.columnID_Vertrag = new global::System.Data.DataColumn("ID_Vertrag", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Vertrag);
                // ID_GP is typed string, unlike the long ID columns around it, so code reading it
                // must cast to string, not long.
                this.columnID_GP = new global::System.Data.DataColumn("ID_GP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_GP);
                // Nr is a 32-bit int; assigning a value outside the int range through the row
                // fails on conversion instead of being truncated.
                this.columnNr = new global::System.Data.DataColumn("Nr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr);
                // Strasse, Hausnummer, Lieferstellenzusatz, PLZ and Ort get no DefaultValue below,
                // so in a new row they start as DBNull, not as an empty string.
                this.columnStrasse = new global::System.Data.DataColumn("Strasse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrasse);
                this.columnHausnummer = new global::System.Data.DataColumn("Hausnummer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHausnummer);
                this.columnLieferstellenzusatz = new global::System.Data.DataColumn("Lieferstellenzusatz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLieferstellenzusatz);
                this.columnPLZ = new global::System.Data.DataColumn("PLZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPLZ);
                this.columnOrt = new global::System.Data.DataColumn("Ort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrt);
                // Code_Netzbetreiber is a separate string column from Netzbetreiber_Code further
                // down; both exist side by side and are not linked by any expression or constraint
                // here.
                this.columnCode_Netzbetreiber = new global::System.Data.DataColumn("Code_Netzbetreiber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode_Netzbetreiber);
                // Code_Lieferant is one of the string columns given "" as a default below, so a
                // new row reads as empty text here rather than DBNull.
                this.columnCode_Lieferant = new global::System.Data.DataColumn("Code_Lieferant", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode_Lieferant);
                this.columnLastschriftverfahren = new global::System.Data.DataColumn("Lastschriftverfahren", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastschriftverfahren);
                this.columnAufnahmeverfahren = new global::System.Data.DataColumn("Aufnahmeverfahren", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAufnahmeverfahren);
                this.columnSparte = new global::System.Data.DataColumn("Sparte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSparte);
                this.columnProduktpaket = new global::System.Data.DataColumn("Produktpaket", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProduktpaket);
                // BeginnZeitreihen and EndeZeitreihen are stored as string, so sorting or
                // filtering on them in a DataView compares text, not DateTime values.
                this.columnBeginnZeitreihen = new global::System.Data.DataColumn("BeginnZeitreihen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeginnZeitreihen);
                this.columnEndeZeitreihen = new global::System.Data.DataColumn("EndeZeitreihen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndeZeitreihen);
                this.columnLieferstellen_Code = new global::System.Data.DataColumn("Lieferstellen_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLieferstellen_Code);
                this.columnZV_Kunden_Code = new global::System.Data.DataColumn("ZV_Kunden_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZV_Kunden_Code);
                // Kennung_MINDAT and Kennung_MAXDAT are int; MAXDAT alone gets the default -1
                // below, while MINDAT has no default and starts as DBNull.
                this.columnKennung_MINDAT = new global::System.Data.DataColumn("Kennung_MINDAT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennung_MINDAT);
                this.columnKennung_MAXDAT = new global::System.Data.DataColumn("Kennung_MAXDAT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennung_MAXDAT);
                // Kennung_MINDAT_Istab_Web is int while Kennung_MAXDAT_Istab_Web further down is
                // long. Row values are boxed, so unboxing with the wrong type, for example (int)
                // on the long column, throws InvalidCastException.
                this.columnKennung_MINDAT_Istab_Web = new global::System.Data.DataColumn("Kennung_MINDAT_Istab_Web", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennung_MINDAT_Istab_Web);
                // AmtsgerichtSuffix is a bool column with the default false below, so a new row
                // never starts as DBNull here.
                this.columnAmtsgerichtSuffix = new global::System.Data.DataColumn("AmtsgerichtSuffix", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmtsgerichtSuffix);
                // LetzteAenderung is an int, unlike LetzteAenderungMALO further down, which is a
                // DateTime.
                this.columnLetzteAenderung = new global::System.Data.DataColumn("LetzteAenderung", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetzteAenderung);
                this.columnSMLF_NW_ID = new global::System.Data.DataColumn("SMLF_NW_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSMLF_NW_ID);
                this.columnSMLB_NW_ID = new global::System.Data.DataColumn("SMLB_NW_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSMLB_NW_ID);
                // ROLA_NW_ID is int, while the two NW_ID columns just above are strings defaulting
                // to "".
                this.columnROLA_NW_ID = new global::System.Data.DataColumn("ROLA_NW_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnROLA_NW_ID);
                this.columnErzeugerart = new global::System.Data.DataColumn("Erzeugerart", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErzeugerart);
                this.columnErzeugungsleistung = new global::System.Data.DataColumn("Erzeugungsleistung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErzeugungsleistung);
                this.columnVERD = new global::System.Data.DataColumn("VERD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVERD);
                this.columnRechnungsstelle_Code = new global::System.Data.DataColumn("Rechnungsstelle_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRechnungsstelle_Code);
                // Kennung_MAXDAT_Istab_Web uses long, like Kennung_MAXDAT_Web, while
                // Kennung_MAXDAT_Istab stays int.
                this.columnKennung_MAXDAT_Istab_Web = new global::System.Data.DataColumn("Kennung_MAXDAT_Istab_Web", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennung_MAXDAT_Istab_Web);
                this.columnLetzteAenderungWeb = new global::System.Data.DataColumn("LetzteAenderungWeb", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetzteAenderungWeb);
                // Rechnungsempfaenger_Code is int, while Rechnungsstelle_Code above is string with
                // a "" default.
                this.columnRechnungsempfaenger_Code = new global::System.Data.DataColumn("Rechnungsempfaenger_Code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRechnungsempfaenger_Code);
                this.columnNetzbetreiber_Code = new global::System.Data.DataColumn("Netzbetreiber_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetzbetreiber_Code);
                this.columnAmWebservice = new global::System.Data.DataColumn("AmWebservice", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmWebservice);
                this.columnTLF = new global::System.Data.DataColumn("TLF", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTLF);
                this.columnPEGEL = new global::System.Data.DataColumn("PEGEL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPEGEL);
                // UrsprungStartdatum and Startdatum are DateTime columns with no default, so they
                // are DBNull until set.
                this.columnUrsprungStartdatum = new global::System.Data.DataColumn("UrsprungStartdatum", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrsprungStartdatum);
                this.columnStartdatum = new global::System.Data.DataColumn("Startdatum", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartdatum);
                this.columnBemerkung = new global::System.Data.DataColumn("Bemerkung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBemerkung);
                // Teilversorgung and Teilbelieferung are int columns without defaults.
                this.columnTeilversorgung = new global::System.Data.DataColumn("Teilversorgung", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeilversorgung);
                this.columnTeilbelieferung = new global::System.Data.DataColumn("Teilbelieferung", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeilbelieferung);
                this.columnTockenIcon = new global::System.Data.DataColumn("TockenIcon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTockenIcon);
                this.columnGewuenschteBekanntgabeWeb = new global::System.Data.DataColumn("GewuenschteBekanntgabeWeb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGewuenschteBekanntgabeWeb);
                this.columnHEINZ_Status_Prozess_Kategorie = new global::System.Data.DataColumn("HEINZ_Status_Prozess_Kategorie", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEINZ_Status_Prozess_Kategorie);
                // LetzteAenderungMALO and the four Bekanntgabetag columns after it are DateTime
                // with no defaults and start as DBNull.
                this.columnLetzteAenderungMALO = new global::System.Data.DataColumn("LetzteAenderungMALO", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetzteAenderungMALO);
                this.columnNaechsterBekanntgabetag = new global::System.Data.DataColumn("NaechsterBekanntgabetag", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNaechsterBekanntgabetag);
                this.columnLetzterBekanntgabetag = new global::System.Data.DataColumn("LetzterBekanntgabetag", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetzterBekanntgabetag);
                this.columnNaechsterBekanntgabetagWeb = new global::System.Data.DataColumn("NaechsterBekanntgabetagWeb", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNaechsterBekanntgabetagWeb);
                this.columnLetzterBekanntgabetagWeb = new global::System.Data.DataColumn("LetzterBekanntgabetagWeb", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetzterBekanntgabetagWeb);
                this.columnKennung_MINDAT_Web = new global::System.Data.DataColumn("Kennung_MINDAT_Web", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennung_MINDAT_Web);
                // Kennung_MAXDAT_Web is long, so its default below is written as 0L to match the
                // column type, while Kennung_MINDAT_Web, an int, uses 0.
                this.columnKennung_MAXDAT_Web = new global::System.Data.DataColumn("Kennung_MAXDAT_Web", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennung_MAXDAT_Web);
                // The Begehung_ columns are mostly bool with the default false; Stornogebuehr and
                // EDL_nicht_eichzahlungsfaehig are decimal with the default zero.
                this.columnBegehung_MSBUnterlagen_eingereicht = new global::System.Data.DataColumn("Begehung_MSBUnterlagen_eingereicht", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_MSBUnterlagen_eingereicht);
                this.columnBegehung_MSBUnterlagen_akzeptiert = new global::System.Data.DataColumn("Begehung_MSBUnterlagen_akzeptiert", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_MSBUnterlagen_akzeptiert);
                this.columnBegehung_Anlagenunterlagen_eingereicht = new global::System.Data.DataColumn("Begehung_Anlagenunterlagen_eingereicht", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_Anlagenunterlagen_eingereicht);
                this.columnBegehung_Anlagenunterlagen_akzeptiert = new global::System.Data.DataColumn("Begehung_Anlagenunterlagen_akzeptiert", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_Anlagenunterlagen_akzeptiert);
                this.columnBegehung_Verbindlichkeit = new global::System.Data.DataColumn("Begehung_Verbindlichkeit", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_Verbindlichkeit);
                this.columnBegehung_Verbindungsversuch = new global::System.Data.DataColumn("Begehung_Verbindungsversuch", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_Verbindungsversuch);
                this.columnBegehung_Stornogebuehr = new global::System.Data.DataColumn("Begehung_Stornogebuehr", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_Stornogebuehr);
                this.columnBegehung_Begehungsdatum_ausserhalb_Bonus_MWZ = new global::System.Data.DataColumn("Begehung_Begehungsdatum_ausserhalb_Bonus_MWZ", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_Begehungsdatum_ausserhalb_Bonus_MWZ);
                // This column name contains the character ß, so any code or mapping that finds it
                // by name must use the same character, not a two-letter spelling.
                this.columnBegehung_Anforderung_EDM_außerhalb_MWZ = new global::System.Data.DataColumn("Begehung_Anforderung_EDM_außerhalb_MWZ", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_Anforderung_EDM_außerhalb_MWZ);
                this.columnBegehung_EDL_nicht_eichzahlungsfaehig = new global::System.Data.DataColumn("Begehung_EDL_nicht_eichzahlungsfaehig", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_EDL_nicht_eichzahlungsfaehig);
                this.columnBegehung_Technische_Aenderungen_bereits_erfolgt = new global::System.Data.DataColumn("Begehung_Technische_Aenderungen_bereits_erfolgt", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBegehung_Technische_Aenderungen_bereits_erfolgt);
                this.columnBeglIstab = new global::System.Data.DataColumn("BeglIstab", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeglIstab);
                this.columnKennung_MINDAT_Istab = new global::System.Data.DataColumn("Kennung_MINDAT_Istab", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennung_MINDAT_Istab);
                this.columnKennung_MAXDAT_Istab = new global::System.Data.DataColumn("Kennung_MAXDAT_Istab", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennung_MAXDAT_Istab);
                this.columnHEINZ_Zaehlerverantwortung = new global::System.Data.DataColumn("HEINZ_Zaehlerverantwortung", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEINZ_Zaehlerverantwortung);
                this.columnHEINZ_Status_Gruppe = new global::System.Data.DataColumn("HEINZ_Status_Gruppe", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEINZ_Status_Gruppe);
                // HEINZ_Smart_Meter is decimal, not bool like the HEINZ_ flags around it, and
                // defaults to Decimal.Zero.
                this.columnHEINZ_Smart_Meter = new global::System.Data.DataColumn("HEINZ_Smart_Meter", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEINZ_Smart_Meter);
                this.columnHEINZ_Summenzaehler = new global::System.Data.DataColumn("HEINZ_Summenzaehler", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEINZ_Summenzaehler);
                this.columnHEINZ_Status = new global::System.Data.DataColumn("HEINZ_Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEINZ_Status);
                this.columnHEINZ_Bereitstellungsdatum = new global::System.Data.DataColumn("HEINZ_Bereitstellungsdatum", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEINZ_Bereitstellungsdatum);
                this.columnHEINZ_Status_Ablehnungsgrund = new global::System.Data.DataColumn("HEINZ_Status_Ablehnungsgrund", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEINZ_Status_Ablehnungsgrund);
                // The name sap is all lower case. DataColumnCollection lookups by name fall back
                // to a case-insensitive match, so "SAP" would still find it as long as no other
                // column differs only by case.
                this.columnsap = new global::System.Data.DataColumn("sap", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsap);
                this.columnNaechsterBekanntgabetagIstab = new global::System.Data.DataColumn("NaechsterBekanntgabetagIstab", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNaechsterBekanntgabetagIstab);
                this.columnIgnorierteAenderung = new global::System.Data.DataColumn("IgnorierteAenderung", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIgnorierteAenderung);
                this.columnEntfernen = new global::System.Data.DataColumn("Entfernen", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntfernen);
                // TReihenQuelle is the last column added. Counting the 80 Add calls from ID at
                // ordinal 0, it gets ordinal 79. It has no default.
                this.columnTReihenQuelle = new global::System.Data.DataColumn("TReihenQuelle", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTReihenQuelle);
                // The final true makes this unique constraint the table's primary key on ID.
                // Rows.Find can then look up rows by ID, and adding a row whose ID is already
                // present throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // New rows get their ID at NewRow time from the auto-increment counter, so callers
                // never need to set it.
                this.columnID.AutoIncrement = true;
                // With seed -1 and step -1, successive new rows receive -1, -2, -3 and so on.
                // These never equal a zero or positive ID loaded into the table.
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                // ID may not hold DBNull; together with auto-increment every row has a value, so
                // the primary key is never null.
                this.columnID.AllowDBNull = false;
                // This repeats the uniqueness already given by Constraint1; it does not add a
                // second rule with different behaviour.
                this.columnID.Unique = true;
                // A DefaultValue is copied into each row created after this point. Columns with no
                // DefaultValue set here start as DBNull.
                this.columnCode_Lieferant.DefaultValue = "";
                this.columnZV_Kunden_Code.DefaultValue = "";
                // Kennung_MAXDAT starts at -1, while the other numeric defaults in this block are
                // 0, so a new row is not the same as one explicitly set to zero here.
                this.columnKennung_MAXDAT.DefaultValue = -1;
                this.columnAmtsgerichtSuffix.DefaultValue = false;
                this.columnSMLF_NW_ID.DefaultValue = "";
                this.columnSMLB_NW_ID.DefaultValue = "";
                this.columnRechnungsstelle_Code.DefaultValue = "";
                this.columnTLF.DefaultValue = false;
                this.columnPEGEL.DefaultValue = false;
                this.columnTockenIcon.DefaultValue = "";
                this.columnGewuenschteBekanntgabeWeb.DefaultValue = "";
                // Integer defaults for int columns are plain int literals, matching each column's
                // DataType.
                this.columnHEINZ_Status_Prozess_Kategorie.DefaultValue = 0;
                this.columnKennung_MINDAT_Web.DefaultValue = 0;
                // 0L keeps the default a long, the type of Kennung_MAXDAT_Web.
                this.columnKennung_MAXDAT_Web.DefaultValue = 0L;
                this.columnBegehung_MSBUnterlagen_eingereicht.DefaultValue = false;
                this.columnBegehung_MSBUnterlagen_akzeptiert.DefaultValue = false;
                this.columnBegehung_Anlagenunterlagen_eingereicht.DefaultValue = false;
                this.columnBegehung_Anlagenunterlagen_akzeptiert.DefaultValue = false;
                this.columnBegehung_Verbindlichkeit.DefaultValue = false;
                this.columnBegehung_Verbindungsversuch.DefaultValue = false;
                // Decimal.Zero gives the decimal columns a default of the exact column type.
                this.columnBegehung_Stornogebuehr.DefaultValue = global::System.Decimal.Zero;
                this.columnBegehung_Begehungsdatum_ausserhalb_Bonus_MWZ.DefaultValue = false;
                this.columnBegehung_Anforderung_EDM_außerhalb_MWZ.DefaultValue = false;
                this.columnBegehung_EDL_nicht_eichzahlungsfaehig.DefaultValue = global::System.Decimal.Zero;
                this.columnBegehung_Technische_Aenderungen_bereits_erfolgt.DefaultValue = false;
                // BeglIstab and the Istab identifier columns after it start at false and 0, unlike
                // Kennung_MINDAT_Istab_Web, which has no default.
                this.columnBeglIstab.DefaultValue = false;
                this.columnKennung_MINDAT_Istab.DefaultValue = 0;
                this.columnKennung_MAXDAT_Istab.DefaultValue = 0;
                this.columnHEINZ_Zaehlerverantwortung.DefaultValue = false;
                this.columnHEINZ_Status_Gruppe.DefaultValue = 0;
                this.columnHEINZ_Smart_Meter.DefaultValue = global::System.Decimal.Zero;
                // The two HEINZ_ string columns default to "", so they read as empty text rather
                // than DBNull in a new row.
                this.columnHEINZ_Status.DefaultValue = "";
                this.columnHEINZ_Status_Ablehnungsgrund.DefaultValue = "";
                this.columnsap.DefaultValue = false;
                this.columnIgnorierteAenderung.DefaultValue = 0;
                // Entfernen is the last defaulted column; the columns after it in the Add order,
                // IgnorierteAenderung aside, start as DBNull.
                this.columnEntfernen.DefaultValue = false;
            }
            
            /// <summary>
            /// Builds a detached row with this table's schema; it is not in Rows until the caller
            /// adds it. It already carries the defaults and next negative ID at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblSMLieferstelleRow NewtblSMLieferstelleRow() {
                // NewRow delegates row construction to NewRowFromBuilder, so the object is always
                // a tblSMLieferstelleRow and the cast cannot fail.
                return ((tblSMLieferstelleRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The DataTable calls this whenever it needs a row object, for NewRow as well as for
            /// rows loaded or imported. Overriding it makes every row in this table the typed
            /// tblSMLieferstelleRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The builder comes from the framework and ties the new row to this table; it is
                // passed straight through to the row constructor.
                return new tblSMLieferstelleRow(builder);
            }
        }
    }
}

#pragma warning restore 1591
