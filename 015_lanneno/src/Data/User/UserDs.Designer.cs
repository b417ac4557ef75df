namespace lanneno.Data.User {
    
    
    public partial class UserDs : global::System.Data.DataSet {
        
        
        public partial class tblUserDataTable : global::System.Data.TypedTableBase<tblUserRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.ColumnID = base.Columns[HiddenStrings.HiddenText.Get(-485523890 ^ -959380405 ^ 635335997)];
                this.LoginNameColumn = base.Columns[HiddenStrings.HiddenText.Get(-831193449 ^ -831149805)];
                this.iAccessHashColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-612364896 - 1248272880) ^ -1860584412)];
                this.NickNameColumn = base.Columns[HiddenStrings.HiddenText.Get(-1751440173 ^ -1751508917)];
                this.ColumnEmail = base.Columns[HiddenStrings.HiddenText.Get(365362746 ^ 365406616)];
                this.TitleColumn = base.Columns[HiddenStrings.HiddenText.Get(1010025951 ^ 1009947243)];
                this.FirstnameColumn = base.Columns[HiddenStrings.HiddenText.Get(971274695 ^ 971320847)];
                this.NameColumn = base.Columns[HiddenStrings.HiddenText.Get(476897705 ^ 476952179)];
                this.CompTypeColumn = base.Columns[HiddenStrings.HiddenText.Get(-147108550 ^ -147164584)];
                this.PositionColumn = base.Columns[HiddenStrings.HiddenText.Get(1242410116 ^ 1242364786)];
                this.PartColumn = base.Columns[HiddenStrings.HiddenText.Get(-1383671898 ^ -1383624794)];
                this.FunctionColumn = base.Columns[HiddenStrings.HiddenText.Get(-1135204926 ^ -1135116856)];
                this.CompNameColumn = base.Columns[HiddenStrings.HiddenText.Get(-980510094 >> 3 ^ -122647718)];
                this.CompLocationColumn = base.Columns[HiddenStrings.HiddenText.Get(1131728662 ^ -1250606720 ^ -167717186)];
                this.iFaxColumn = base.Columns[HiddenStrings.HiddenText.Get(~477668732 ^ -477756737)];
                this.iFax2Column = base.Columns[HiddenStrings.HiddenText.Get(519977344 ^ 520053194)];
                this.PlaceColumn = base.Columns[HiddenStrings.HiddenText.Get(-1010127556 ^ -1010043544)];
                this.iTelColumn = base.Columns[HiddenStrings.HiddenText.Get(1973311571 ^ 1973354549)];
                this.CompCityColumn = base.Columns[HiddenStrings.HiddenText.Get(1552622765 ^ 1552624397)];
                this.mobilColumn = base.Columns[HiddenStrings.HiddenText.Get(~-1643737384 ^ 1643653459)];
                this.StreetColumn = base.Columns[HiddenStrings.HiddenText.Get(-481696998 ^ -481772656)];
                this.SendDateColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-722512703)) ^ 722596761)];
                this.ErrorColumn = base.Columns[HiddenStrings.HiddenText.Get(-260496427 ^ -260494183)];
                this.contactColumn = base.Columns[HiddenStrings.HiddenText.Get(1470904001 ^ 1470899949)];
                this.PhoneColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(53368675 - 1889959927) ^ -1836675118)];
                this.FaxesColumn = base.Columns[HiddenStrings.HiddenText.Get(-919172072 ^ -919087918)];
                this.OpinionColumn = base.Columns[HiddenStrings.HiddenText.Get(405337347 >> 5 ^ 12590924)];
                this.XingBirthdateColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-1131910344)) ^ 1131859004)];
                this.XingFollowerColumn = base.Columns[HiddenStrings.HiddenText.Get(-147108550 ^ -147188684)];
                this.XingReplayColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-955881918)) ^ 955826332)];
                this.XingAccessTokenColumn = base.Columns[HiddenStrings.HiddenText.Get(-1383671898 ^ -1383625078)];
                this.XingAccessTokenSecretColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-832885932 - 470611264) ^ -1303496296)];
                this.CompPhoneColumn = base.Columns[HiddenStrings.HiddenText.Get(-1393826541 ^ -1393825181)];
                this.vCardFileTimestampColumn = base.Columns[HiddenStrings.HiddenText.Get(-1980157898 ^ -1980208888)];
                this.vCardHashColumn = base.Columns[HiddenStrings.HiddenText.Get(-1709439231 << 1 ^ 876173138)];
                this.OKNUMBERColumn = base.Columns[HiddenStrings.HiddenText.Get(1480898639 ^ 1480974625)];
                this.KDNUMBERColumn = base.Columns[HiddenStrings.HiddenText.Get(782766417 ^ 782846165)];
                this.iFaxRG2040Column = base.Columns[HiddenStrings.HiddenText.Get(767301665 ^ 767322445)];
                this.compLetztePersTelefonatColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(311076431 + 149633225) ^ 460621442)];
                this.compLetzteZeitTelefonatColumn = base.Columns[HiddenStrings.HiddenText.Get(-1890283234 ^ -1890203482)];
                this.lFollowupColumn = base.Columns[HiddenStrings.HiddenText.Get(399251827 ^ 399327395)];
                this.parcelNummerColumn = base.Columns[HiddenStrings.HiddenText.Get(1764498680 ^ 1764574502)];
                this.llIDColumn = base.Columns[HiddenStrings.HiddenText.Get(782766417 ^ 782846115)];
                this.AKZColumn = base.Columns[HiddenStrings.HiddenText.Get(-1863739943 << 4 ^ 244844444)];
                this.iAccessHash2Column = base.Columns[HiddenStrings.HiddenText.Get(1552622765 ^ 1552624631)];
                this.unikodColumn = base.Columns[HiddenStrings.HiddenText.Get(-831193449 ^ -831196687)];
                this.datumDomainColumn = base.Columns[HiddenStrings.HiddenText.Get(900045250 << 1 ^ 1800101602)];
                this.domainNrColumn = base.Columns[HiddenStrings.HiddenText.Get(748193466 ^ 748280960)];
                this.dateTimeColumn = base.Columns[HiddenStrings.HiddenText.Get(84175517 ^ 84226241)];
                this.msgColumn = base.Columns[HiddenStrings.HiddenText.Get(748193466 ^ 748280894)];
                this.bUseXingUpColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(608870615 - 1023892397) ^ -415096910)];
                this.bUseXingColumn = base.Columns[HiddenStrings.HiddenText.Get(-1709439231 << 1 ^ 876172468)];
                this.bSendMailColumn = base.Columns[HiddenStrings.HiddenText.Get(~1330982159 ^ -1330935766)];
                this.bUseErpReaderLoginOnlyColumn = base.Columns[HiddenStrings.HiddenText.Get(-1379336529 ^ -1379294121)];
                this.bUseErpReaderColumn = base.Columns[HiddenStrings.HiddenText.Get(441593216 ^ 441677468)];
                this.Phone3Column = base.Columns[HiddenStrings.HiddenText.Get(1869511293 >> 6 ^ 29156011)];
                this.iAccessHash3Column = base.Columns[HiddenStrings.HiddenText.Get(-1951509907 ^ -1951463109)];
                this.SocialMediaIdColumn = base.Columns[HiddenStrings.HiddenText.Get(-2046042575 ^ -2046130871)];
                this.bSentViaWebhookColumn = base.Columns[HiddenStrings.HiddenText.Get(-727904587 ^ -727952083)];
                this.fCreateDateColumn = base.Columns[HiddenStrings.HiddenText.Get(476897705 ^ 476953189)];
                this.fModifyDateColumn = base.Columns[HiddenStrings.HiddenText.Get(-1865829090 << 5 ^ 423098412)];
                this.SourceOverrideColumn = base.Columns[HiddenStrings.HiddenText.Get(-1207830214 ^ -1207917268)];
                this.ZwinkerNameColumn = base.Columns[HiddenStrings.HiddenText.Get(-816967828 ^ -816884946)];
                this.ZwinkerBirthdateColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-1190729253 - -2122562317) ^ 931920008)];
                this.bUseMailInFollowUpMailColumn = base.Columns[HiddenStrings.HiddenText.Get(2106458116 ^ 2106547322)];
                this.bNoContactForReminderColumn = base.Columns[HiddenStrings.HiddenText.Get(802047161 << 3 ^ 2121496928)];
                this.iSalutationColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-1919049640 + -1527433707) ^ 848530135)];
                this.bLockedColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-1919049640 + -1527433707) ^ 848530081)];
                this.ModifySourceColumn = base.Columns[HiddenStrings.HiddenText.Get(-1980157898 ^ -1980207924)];
                this.LimiterColumn = base.Columns[HiddenStrings.HiddenText.Get(~-2092208147 ^ 2092289290)];
                this.bAddressToCompanyColumn = base.Columns[HiddenStrings.HiddenText.Get(1730103181 ^ 1730107277)];
                this.ActivatedColumn = base.Columns[HiddenStrings.HiddenText.Get(1641798982 ^ 1641709684)];
                this.RuleTimeRangeColumn = base.Columns[HiddenStrings.HiddenText.Get(1712907084 ^ 1712963088)];
                this.InputLockedColumn = base.Columns[HiddenStrings.HiddenText.Get(-1375373596 ^ -1375458416)];
                this.LockUntilDateColumn = base.Columns[HiddenStrings.HiddenText.Get(509755928 << 2 ^ 2038978032)];
                this.FaxLimiterColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(158556100 + -614719663) ^ -456252765)];
                this.ErrorCountColumn = base.Columns[HiddenStrings.HiddenText.Get(1131728662 ^ -1250606720 ^ -167718056)];
                this.ErrorTimeColumn = base.Columns[HiddenStrings.HiddenText.Get(-1980157898 ^ -1980207658)];
                this.ModifyDateColumn = base.Columns[HiddenStrings.HiddenText.Get(1712907084 ^ 1712962888)];
                this.CreateDateColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(608870615 - 1023892397) ^ -415098110)];
                this.bSoftInfoColumn = base.Columns[HiddenStrings.HiddenText.Get(-1951509907 ^ -1951462367)];
                this.bDontCallColumn = base.Columns[HiddenStrings.HiddenText.Get(-1010127556 ^ -1010044082)];
                this.OKCHECKColumn = base.Columns[HiddenStrings.HiddenText.Get(-831193449 ^ -831152111)];
                this.uMPortColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-609211282 - -1854927979) ^ 1245806203)];
                this.compExtProKeyColumn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-1722982656)) ^ 1723072448)];
                this.columnAktiv = base.Columns["Aktiv"];
                this.columnEmail_Kunden = base.Columns["Email_Kunden"];
                this.columnEmail_MELNORIO = base.Columns["Email_MELNORIO"];
                this.columnEmail_Prov = base.Columns["Email_Prov"];
                this.columnFax = base.Columns["Fax"];
                this.columnFirma = base.Columns["Firma"];
                this.columnIDAnrede = base.Columns["IDAnrede"];
                this.columnKleinunternehmer = base.Columns["Kleinunternehmer"];
                this.columnLKZ = base.Columns["LKZ"];
                this.columnLoginSperren = base.Columns["LoginSperren"];
                this.columnNachname = base.Columns["Nachname"];
                this.columnOrt = base.Columns["Ort"];
                this.columnOrt_Firma = base.Columns["Ort_Firma"];
                this.columnPLZ = base.Columns["PLZ"];
                this.columnPLZ_Firma = base.Columns["PLZ_Firma"];
                this.columnPasswordHash = base.Columns["PasswordHash"];
                this.columnStNummer = base.Columns["StNummer"];
                this.columnStrasse = base.Columns["Strasse"];
                this.columnStrasse_Firma = base.Columns["Strasse_Firma"];
                this.columnTelefon1 = base.Columns["Telefon1"];
                this.columnTitel = base.Columns["Titel"];
                this.columnVPID = base.Columns["VPID"];
                this.columnUserID = base.Columns["UserID"];
                this.columnVorname = base.Columns["Vorname"];
                this.columnWebsite = base.Columns["Website"];
            }
        }
    }
}

#pragma warning restore 1591
