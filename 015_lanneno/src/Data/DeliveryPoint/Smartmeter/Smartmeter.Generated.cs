/*
 * Defines a typed DataSet, SmartmeterDs, with a nested table type whose rows enumerate as
 * tblSMLieferstelleRow through TypedTableBase. The table keeps one DataColumn reference per column
 * it binds, and InitVars fills all of those references by looking names up in the table's own
 * Columns collection. Eighty of them get their names at run time from
 * HiddenStrings.HiddenText.Get, which is fed constant integer expressions; the rest use literal
 * column names. The fields stay null until InitVars runs and reflect only the columns present at
 * that moment, so InitVars has to follow any change to the column set.
 */
namespace lanneno.Data.DeliveryPoint.Smartmeter {
    

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SmartmeterDs")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class SmartmeterDs : global::System.Data.DataSet {
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblSMLieferstelleDataTable : global::System.Data.TypedTableBase<tblSMLieferstelleRow> {
            
            /// <summary>
            /// column01 through column80 are eighty parallel reference fields with no initializer,
            /// so each starts as null and is set only by InitVars. Each ends up pointing at a
            /// DataColumn that already belongs to base.Columns. The collection owns the column, not
            /// these fields, so a column removed from the collection stays referenced here, stale,
            /// until InitVars runs again.
            /// </summary>
            private global::System.Data.DataColumn column01;
            
            private global::System.Data.DataColumn column02;
            
            private global::System.Data.DataColumn column03;

            private global::System.Data.DataColumn column04;
            
            private global::System.Data.DataColumn column05;
            
            private global::System.Data.DataColumn column06;
            
            private global::System.Data.DataColumn column07;
            
            private global::System.Data.DataColumn column08;
            
            private global::System.Data.DataColumn column09;
            
            private global::System.Data.DataColumn column10;
            
            private global::System.Data.DataColumn column11;
            
            private global::System.Data.DataColumn column12;
            
            private global::System.Data.DataColumn column13;
            
            private global::System.Data.DataColumn column14;
            
            private global::System.Data.DataColumn column15;
            
            private global::System.Data.DataColumn column16;
            
            private global::System.Data.DataColumn column17;
            
            private global::System.Data.DataColumn column18;
            
            private global::System.Data.DataColumn column19;
            
            private global::System.Data.DataColumn column20;
            
            private global::System.Data.DataColumn column21;
            
            private global::System.Data.DataColumn column22;
            
            private global::System.Data.DataColumn column23;
            
            private global::System.Data.DataColumn column24;
            
            private global::System.Data.DataColumn column25;
            
            private global::System.Data.DataColumn column26;
            
            private global::System.Data.DataColumn column27;
            
            private global::System.Data.DataColumn column28;
            
            private global::System.Data.DataColumn column29;
            
            private global::System.Data.DataColumn column30;
            
            private global::System.Data.DataColumn column31;
            
            private global::System.Data.DataColumn column32;
            
            private global::System.Data.DataColumn column33;
            
            private global::System.Data.DataColumn column34;
            
            private global::System.Data.DataColumn column35;
            
            private global::System.Data.DataColumn column36;
            
            private global::System.Data.DataColumn column37;
            
            private global::System.Data.DataColumn column38;
            
            private global::System.Data.DataColumn column39;
            
            private global::System.Data.DataColumn column40;
            
            private global::System.Data.DataColumn column41;

            private global::System.Data.DataColumn column42;
            
            private global::System.Data.DataColumn column43;
            
            private global::System.Data.DataColumn column44;
            
            private global::System.Data.DataColumn column45;
            
            private global::System.Data.DataColumn column46;
            
            private global::System.Data.DataColumn column47;
            
            private global::System.Data.DataColumn column48;
            
            private global::System.Data.DataColumn column49;
            
            private global::System.Data.DataColumn column50;
            
            private global::System.Data.DataColumn column51;
            
            private global::System.Data.DataColumn column52;
            
            private global::System.Data.DataColumn column53;
            
            private global::System.Data.DataColumn column54;
            
            private global::System.Data.DataColumn column55;
            
            private global::System.Data.DataColumn column56;
            
            private global::System.Data.DataColumn column57;
            
            private global::System.Data.DataColumn column58;
            
            private global::System.Data.DataColumn column59;
            
            private global::System.Data.DataColumn column60;
            
            private global::System.Data.DataColumn column61;
            
            private global::System.Data.DataColumn column62;

            private global::System.Data.DataColumn column63;
            
            private global::System.Data.DataColumn column64;
            
            private global::System.Data.DataColumn column65;
            
            private global::System.Data.DataColumn column66;
            
            private global::System.Data.DataColumn column67;
            
            private global::System.Data.DataColumn column68;
            
            private global::System.Data.DataColumn column69;
            
            private global::System.Data.DataColumn column70;
            
            private global::System.Data.DataColumn column71;
            
            private global::System.Data.DataColumn column72;
            
            private global::System.Data.DataColumn column73;
            
            private global::System.Data.DataColumn column74;
            
            private global::System.Data.DataColumn column75;
            
            private global::System.Data.DataColumn column76;
            
            private global::System.Data.DataColumn column77;
            
            private global::System.Data.DataColumn column78;
            
            private global::System.Data.DataColumn column79;
            
            private global::System.Data.DataColumn column80;
            
            /// <summary>
            /// InitVars takes no input and returns nothing. Its whole effect is to overwrite each
            /// column field with the result of a by-name lookup in base.Columns: first the eighty
            /// numbered fields, then the named ones. It only reads the collection and never adds,
            /// removes or renames a column, so two calls in a row give the same references both
            /// times. Being internal, it can be called from anywhere in the same assembly. The
            /// DebuggerNonUserCode attribute makes a debugger with Just My Code enabled step over
            /// its body.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                // The indexer of DataColumnCollection returns null rather than throwing when no
                // column has the given name. So if the string from HiddenText.Get does not name a
                // column, the field quietly stays null, and the first typed access through it
                // fails later, far from here.
                this.column01 = base.Columns[HiddenStrings.HiddenText.Get(-1865829090 << 5 ^ 423013624)];
                // Shift operators bind tighter than ^, so this argument is (-680748539 >> 4) ^
                // -42576618, not a shift by a XORed count. For int, >> is an arithmetic shift that
                // copies the sign bit into the vacated high bits.
                this.column02 = base.Columns[HiddenStrings.HiddenText.Get(-680748539 >> 4 ^ -42576618)];
                // This is a plain two-operand XOR. The resulting int is the only thing Get
                // receives, so editing either constant changes which name is looked up, and with
                // it which column, if any, this field binds to.
                this.column03 = base.Columns[HiddenStrings.HiddenText.Get(-1890283234 ^ -1890249052)];
                this.column04 = base.Columns[HiddenStrings.HiddenText.Get(-2033838047 ^ -2033769287)];
                this.column05 = base.Columns[HiddenStrings.HiddenText.Get(1448186584 ^ 1448135638)];
                this.column06 = base.Columns[HiddenStrings.HiddenText.Get(-2055757206 ^ -2055676304)];
                this.column07 = base.Columns[HiddenStrings.HiddenText.Get(-1651038488 ^ -1651084982)];
                // The shifted operand here is negative, and the arithmetic >> keeps it negative.
                // This differs from an unsigned shift whenever the high bit is set, so replacing
                // >> with >>> would change the key.
                this.column08 = base.Columns[HiddenStrings.HiddenText.Get(-980510094 >> 3 ^ -122563370)];
                // Left shift on int drops the bits pushed past bit 31 and never raises an
                // overflow, even in a checked context. A large left operand shifted by 3 therefore
                // still yields a valid int key.
                this.column09 = base.Columns[HiddenStrings.HiddenText.Get(802047161 << 3 ^ 2122257922)];
                this.column10 = base.Columns[HiddenStrings.HiddenText.Get(1973311571 ^ 1973358491)];
                this.column11 = base.Columns[HiddenStrings.HiddenText.Get(-831193449 ^ -830878419)];
                this.column12 = base.Columns[HiddenStrings.HiddenText.Get(-1890283234 ^ -1889800906)];
                this.column13 = base.Columns[HiddenStrings.HiddenText.Get(722512703 ^ 722572381)];
                this.column14 = base.Columns[HiddenStrings.HiddenText.Get(-1379336529 ^ -1379292839)];
                this.column15 = base.Columns[HiddenStrings.HiddenText.Get(-572602813 ^ -572547517)];
                this.column16 = base.Columns[HiddenStrings.HiddenText.Get(1712907084 ^ 1712650926)];
                this.column17 = base.Columns[HiddenStrings.HiddenText.Get(-831193449 ^ -831150421)];
                this.column18 = base.Columns[HiddenStrings.HiddenText.Get(1336657526 ^ 1336581692)];
                // The same left operand, -1863739943 << 4, also appears in the column74 call,
                // which differs only in the right-hand constant. Only the final XOR result reaches
                // Get, so the shared operand ties the two fields together in no way at run time.
                this.column19 = base.Columns[HiddenStrings.HiddenText.Get(-1863739943 << 4 ^ 244844022)];
                this.column20 = base.Columns[HiddenStrings.HiddenText.Get(943330437 >> 4 ^ 59563378)];
                // Chained ^ is left-associative, (a ^ b) ^ c. XOR is also associative and
                // commutative, so regrouping or reordering the three constants would give the same
                // key.
                this.column21 = base.Columns[HiddenStrings.HiddenText.Get(-534703817 ^ 1270689737 ^ -1416412490)];
                this.column22 = base.Columns[HiddenStrings.HiddenText.Get(-468923649 ^ -469518699)];
                this.column23 = base.Columns[HiddenStrings.HiddenText.Get(1341267311 ^ 1342005755)];
                this.column24 = base.Columns[HiddenStrings.HiddenText.Get(509755928 << 2 ^ 2038854876)];
                this.column25 = base.Columns[HiddenStrings.HiddenText.Get(-739875035 ^ -739697673)];
                this.column26 = base.Columns[HiddenStrings.HiddenText.Get(978806230 ^ 978852154)];
                this.column27 = base.Columns[HiddenStrings.HiddenText.Get(1470904001 ^ 1470319571)];
                // unchecked only governs overflow in the constant expression inside it. Without
                // it, a negation or sum outside the int range fails the build; with it, the value
                // wraps. For values inside the range it has no effect on the key.
                this.column28 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(1801941905)) ^ -1801981603)];
                this.column29 = base.Columns[HiddenStrings.HiddenText.Get(-680748539 >> 4 ^ -42355488)];
                this.column30 = base.Columns[HiddenStrings.HiddenText.Get(-202216376 >> 1 ^ -101299392)];
                this.column31 = base.Columns[HiddenStrings.HiddenText.Get(1480898639 ^ 1481157577)];
                this.column32 = base.Columns[HiddenStrings.HiddenText.Get(-468923649 ^ -469518459)];
                this.column33 = base.Columns[HiddenStrings.HiddenText.Get(-760344844 ^ -761171102)];
                this.column34 = base.Columns[HiddenStrings.HiddenText.Get(1718442485 ^ 1718353997)];
                this.column35 = base.Columns[HiddenStrings.HiddenText.Get(748193466 ^ 748048268)];
                this.column36 = base.Columns[HiddenStrings.HiddenText.Get(-1949414205 ^ -1950273169)];
                this.column37 = base.Columns[HiddenStrings.HiddenText.Get(1869511293 >> 6 ^ 28540007)];
                // -(-x) equals x for every int except int.MinValue, whose negation wraps back to
                // itself under unchecked. The XOR is then applied to that result.
                this.column38 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-1315509340)) ^ 1315334540)];
                this.column39 = base.Columns[HiddenStrings.HiddenText.Get(-727904587 ^ -728599721)];
                this.column40 = base.Columns[HiddenStrings.HiddenText.Get(-739875035 ^ -740010705)];
                this.column41 = base.Columns[HiddenStrings.HiddenText.Get(-2105286044 ^ -2105307390)];
                this.column42 = base.Columns[HiddenStrings.HiddenText.Get(-278135241 << 3 ^ 2069801394)];
                this.column43 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-1131910344)) ^ 1131997500)];
                // Unary operators apply before ^, so ~-1295831054 is the bitwise complement of the
                // negated constant. For any int n, ~n equals -n - 1, so ~-x is x - 1; for x = 5,
                // ~-5 is 4. The XOR is applied after that.
                this.column44 = base.Columns[HiddenStrings.HiddenText.Get(~-1295831054 ^ 1295232533)];
                this.column45 = base.Columns[HiddenStrings.HiddenText.Get(1625376870 ^ 1226980829 ^ 701238147)];
                // The unchecked parentheses group the sum, which is finished before the XOR. Even
                // without them, + binds tighter than both shifts and ^.
                this.column46 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-1104625055 + -856774484) ^ -1961355951)];
                this.column47 = base.Columns[HiddenStrings.HiddenText.Get(2108829691 << 3 ^ -309110624)];
                this.column48 = base.Columns[HiddenStrings.HiddenText.Get(1641798982 ^ 1641325512)];
                this.column49 = base.Columns[HiddenStrings.HiddenText.Get(-1393826541 ^ -1394304065)];
                this.column50 = base.Columns[HiddenStrings.HiddenText.Get(-278135241 << 3 ^ 2068880262)];
                this.column51 = base.Columns[HiddenStrings.HiddenText.Get(~-1643737384 ^ 1643515881)];
                this.column52 = base.Columns[HiddenStrings.HiddenText.Get(1373297470 ^ 1373158696)];
                this.column53 = base.Columns[HiddenStrings.HiddenText.Get(399251827 ^ 398643409)];
                this.column54 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-681487944)) ^ 680644774)];
                this.column55 = base.Columns[HiddenStrings.HiddenText.Get(-1393826541 ^ -1394304509)];
                // Get is called once per field, and its result goes straight into the indexer.
                // Nothing here trims, checks or caches the returned text, so a name that does not
                // match a column leaves this field null.
                this.column56 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-1044682410 + -2080604493) ^ 1169725223)];
                this.column57 = base.Columns[HiddenStrings.HiddenText.Get(1202604692 ^ 1201747418)];
                this.column58 = base.Columns[HiddenStrings.HiddenText.Get(-499085351 ^ -498077533)];
                this.column59 = base.Columns[HiddenStrings.HiddenText.Get(-2033838047 ^ -2033621119)];
                this.column60 = base.Columns[HiddenStrings.HiddenText.Get(1973311571 ^ 1972447109)];
                this.column61 = base.Columns[HiddenStrings.HiddenText.Get(2108829691 << 3 ^ -308346936)];
                this.column62 = base.Columns[HiddenStrings.HiddenText.Get(84175517 ^ 84667051)];
                this.column63 = base.Columns[HiddenStrings.HiddenText.Get(-831193449 ^ -830767417)];
                this.column64 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(1801941905)) ^ -1802040319)];
                this.column65 = base.Columns[HiddenStrings.HiddenText.Get(-831193449 ^ -830767601)];
                this.column66 = base.Columns[HiddenStrings.HiddenText.Get(1341267311 ^ 1342021085)];
                this.column67 = base.Columns[HiddenStrings.HiddenText.Get(-816967828 ^ -817786958)];
                this.column68 = base.Columns[HiddenStrings.HiddenText.Get(900045250 << 1 ^ 1799664266)];
                this.column69 = base.Columns[HiddenStrings.HiddenText.Get(1242410116 ^ 1241656760)];
                this.column70 = base.Columns[HiddenStrings.HiddenText.Get(943330437 >> 4 ^ 59514922)];
                this.column71 = base.Columns[HiddenStrings.HiddenText.Get(-2055757206 ^ -2055724034)];
                this.column72 = base.Columns[HiddenStrings.HiddenText.Get(-485523890 ^ -959380405 ^ 634518455)];
                this.column73 = base.Columns[HiddenStrings.HiddenText.Get(-1379336529 ^ -1379434657)];
                this.column74 = base.Columns[HiddenStrings.HiddenText.Get(-1863739943 << 4 ^ 244768640)];
                this.column75 = base.Columns[HiddenStrings.HiddenText.Get(971274695 ^ 971708905)];
                this.column76 = base.Columns[HiddenStrings.HiddenText.Get(-499085351 ^ -498135653)];
                this.column77 = base.Columns[HiddenStrings.HiddenText.Get(1131728662 ^ -1250606720 ^ -166771570)];
                this.column78 = base.Columns[HiddenStrings.HiddenText.Get(-1890283234 ^ -1890209098)];
                this.column79 = base.Columns[HiddenStrings.HiddenText.Get(-364644139 >> 4 ^ -22299175)];
                // This is the last numbered field. Afterwards each of column01 to column80 holds
                // either a column of this table or null. No step checks for null, so InitVars
                // completes even when some names are not found.
                this.column80 = base.Columns[HiddenStrings.HiddenText.Get(~-950854340 ^ 950231231)];
                // The readable column fields used by the typed accessors are bound by name as well.
                this.columnID = base.Columns["ID"];
                // Both blocks only read Columns, so neither their relative order nor the order
                // within each block affects the result. A new field can be bound anywhere in the
                // list without changing the others.
                this.columnID_Api = base.Columns["ID_Api"];
                this.columnID_Vertrag = base.Columns["ID_Vertrag"];
                this.columnID_GP = base.Columns["ID_GP"];
                // Nothing stops two fields from naming the same column. Both would then reference
                // one DataColumn object, and a change to its properties made through either field
                // shows through the other.
                this.columnNr = base.Columns["Nr"];
                this.columnStrasse = base.Columns["Strasse"];
                this.columnHausnummer = base.Columns["Hausnummer"];
                this.columnLieferstellenzusatz = base.Columns["Lieferstellenzusatz"];
                this.columnPLZ = base.Columns["PLZ"];
                this.columnOrt = base.Columns["Ort"];
                this.columnCode_Netzbetreiber = base.Columns["Code_Netzbetreiber"];
                this.columnCode_Lieferant = base.Columns["Code_Lieferant"];
                this.columnLastschriftverfahren = base.Columns["Lastschriftverfahren"];
                this.columnAufnahmeverfahren = base.Columns["Aufnahmeverfahren"];
                this.columnSparte = base.Columns["Sparte"];
                this.columnProduktpaket = base.Columns["Produktpaket"];
                this.columnBeginnZeitreihen = base.Columns["BeginnZeitreihen"];
                this.columnEndeZeitreihen = base.Columns["EndeZeitreihen"];
                this.columnLieferstellen_Code = base.Columns["Lieferstellen_Code"];
                this.columnZV_Kunden_Code = base.Columns["ZV_Kunden_Code"];
                this.columnKennung_MINDAT = base.Columns["Kennung_MINDAT"];
                this.columnKennung_MAXDAT = base.Columns["Kennung_MAXDAT"];
                this.columnKennung_MINDAT_Istab_Web = base.Columns["Kennung_MINDAT_Istab_Web"];
                this.columnAmtsgerichtSuffix = base.Columns["AmtsgerichtSuffix"];
                this.columnLetzteAenderung = base.Columns["LetzteAenderung"];
                this.columnSMLF_NW_ID = base.Columns["SMLF_NW_ID"];
                this.columnSMLB_NW_ID = base.Columns["SMLB_NW_ID"];
                this.columnROLA_NW_ID = base.Columns["ROLA_NW_ID"];
                this.columnErzeugerart = base.Columns["Erzeugerart"];
                this.columnErzeugungsleistung = base.Columns["Erzeugungsleistung"];
                this.columnVERD = base.Columns["VERD"];
                this.columnRechnungsstelle_Code = base.Columns["Rechnungsstelle_Code"];
                this.columnKennung_MAXDAT_Istab_Web = base.Columns["Kennung_MAXDAT_Istab_Web"];
                this.columnLetzteAenderungWeb = base.Columns["LetzteAenderungWeb"];
                this.columnRechnungsempfaenger_Code = base.Columns["Rechnungsempfaenger_Code"];
                this.columnNetzbetreiber_Code = base.Columns["Netzbetreiber_Code"];
                this.columnAmWebservice = base.Columns["AmWebservice"];
                this.columnTLF = base.Columns["TLF"];
                this.columnPEGEL = base.Columns["PEGEL"];
                this.columnUrsprungStartdatum = base.Columns["UrsprungStartdatum"];
                this.columnStartdatum = base.Columns["Startdatum"];
                this.columnBemerkung = base.Columns["Bemerkung"];
                this.columnTeilversorgung = base.Columns["Teilversorgung"];
                this.columnTeilbelieferung = base.Columns["Teilbelieferung"];
                this.columnTockenIcon = base.Columns["TockenIcon"];
                this.columnGewuenschteBekanntgabeWeb = base.Columns["GewuenschteBekanntgabeWeb"];
                this.columnHEINZ_Status_Prozess_Kategorie = base.Columns["HEINZ_Status_Prozess_Kategorie"];
                this.columnLetzteAenderungMALO = base.Columns["LetzteAenderungMALO"];
                this.columnNaechsterBekanntgabetag = base.Columns["NaechsterBekanntgabetag"];
                this.columnLetzterBekanntgabetag = base.Columns["LetzterBekanntgabetag"];
                this.columnNaechsterBekanntgabetagWeb = base.Columns["NaechsterBekanntgabetagWeb"];
                this.columnLetzterBekanntgabetagWeb = base.Columns["LetzterBekanntgabetagWeb"];
                this.columnKennung_MINDAT_Web = base.Columns["Kennung_MINDAT_Web"];
                this.columnKennung_MAXDAT_Web = base.Columns["Kennung_MAXDAT_Web"];
                this.columnBegehung_MSBUnterlagen_eingereicht = base.Columns["Begehung_MSBUnterlagen_eingereicht"];
                this.columnBegehung_MSBUnterlagen_akzeptiert = base.Columns["Begehung_MSBUnterlagen_akzeptiert"];
                this.columnBegehung_Anlagenunterlagen_eingereicht = base.Columns["Begehung_Anlagenunterlagen_eingereicht"];
                this.columnBegehung_Anlagenunterlagen_akzeptiert = base.Columns["Begehung_Anlagenunterlagen_akzeptiert"];
                this.columnBegehung_Verbindlichkeit = base.Columns["Begehung_Verbindlichkeit"];
                this.columnBegehung_Verbindungsversuch = base.Columns["Begehung_Verbindungsversuch"];
                this.columnBegehung_Stornogebuehr = base.Columns["Begehung_Stornogebuehr"];
                this.columnBegehung_Begehungsdatum_ausserhalb_Bonus_MWZ = base.Columns["Begehung_Begehungsdatum_ausserhalb_Bonus_MWZ"];
                // This name contains a non-ASCII ß written directly in the literal, and the lookup
                // compares it with the stored column name. The source file's encoding must keep
                // that character intact, or the lookup misses and the field stays null.
                this.columnBegehung_Anforderung_EDM_außerhalb_MWZ = base.Columns["Begehung_Anforderung_EDM_außerhalb_MWZ"];
                this.columnBegehung_EDL_nicht_eichzahlungsfaehig = base.Columns["Begehung_EDL_nicht_eichzahlungsfaehig"];
                this.columnBegehung_Technische_Aenderungen_bereits_erfolgt = base.Columns["Begehung_Technische_Aenderungen_bereits_erfolgt"];
                this.columnBeglIstab = base.Columns["BeglIstab"];
                this.columnKennung_MINDAT_Istab = base.Columns["Kennung_MINDAT_Istab"];
                this.columnKennung_MAXDAT_Istab = base.Columns["Kennung_MAXDAT_Istab"];
                this.columnHEINZ_Zaehlerverantwortung = base.Columns["HEINZ_Zaehlerverantwortung"];
                this.columnHEINZ_Status_Gruppe = base.Columns["HEINZ_Status_Gruppe"];
                this.columnHEINZ_Smart_Meter = base.Columns["HEINZ_Smart_Meter"];
                this.columnHEINZ_Summenzaehler = base.Columns["HEINZ_Summenzaehler"];
                this.columnHEINZ_Status = base.Columns["HEINZ_Status"];
                this.columnHEINZ_Bereitstellungsdatum = base.Columns["HEINZ_Bereitstellungsdatum"];
                this.columnHEINZ_Status_Ablehnungsgrund = base.Columns["HEINZ_Status_Ablehnungsgrund"];
                // The DataColumnCollection indexer tries an exact match first and then a
                // case-insensitive one. So the lower-case "sap" still finds a column whose stored
                // name differs from it only in case.
                this.columnsap = base.Columns["sap"];
                this.columnNaechsterBekanntgabetagIstab = base.Columns["NaechsterBekanntgabetagIstab"];
                this.columnIgnorierteAenderung = base.Columns["IgnorierteAenderung"];
                this.columnEntfernen = base.Columns["Entfernen"];
                // Once this returns, the fields describe the column set as it is now. Columns
                // added afterwards have no field bound, and fields that received null stay null,
                // until InitVars is called again.
                this.columnTReihenQuelle = base.Columns["TReihenQuelle"];
            }
        }
    }
}
