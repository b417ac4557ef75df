namespace lanneno.Data.User {
    
    
    public partial class UserDs : global::System.Data.DataSet {
        
        public partial class tblUserDataTable : global::System.Data.TypedTableBase<tblUserRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(365362746 ^ 365359362), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnLoginName = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1159967133 << 1 ^ -1975110466), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginName);
                this.columniAccessHash = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1865829090 << 5 ^ 423097428), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniAccessHash);
                this.columnNickName = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-956338596 ^ -956411196), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNickName);
                this.columnEmail = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-278135241 << 3 ^ 2069800474), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnTitle = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1242410116 ^ 1242364720), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnFirstname = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1533026064 ^ -1533102280), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnName = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(unchecked(-(1011979334)) ^ -1011925920), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCompType = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1242410116 ^ 1242338278), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompType);
                this.columnPosition = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-680748539 >> 4 ^ -42492330), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosition);
                this.columnPart = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1362459145 ^ 1362371081), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPart);
                this.columnFunction = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1712907084 ^ 1712962374), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFunction);
                this.columnCompName = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1949414205 ^ -1949362985), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompName);
                this.columnCompLocation = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1470904001 ^ 1470983913), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompLocation);
                this.columniFax = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-956338596 ^ -956418464), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniFax);
                this.columniFax2 = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(unchecked(-1104625055 + -856774484) ^ -1961479353), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniFax2);
                this.columnPlace = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-680748539 >> 4 ^ -42495500), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlace);
                this.columniTel = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(~1330982159 ^ -1330935146), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniTel);
                this.columnCompCity = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(unchecked(311076431 + 149633225) ^ 460705976), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompCity);
                this.columnmobil = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(519977344 ^ 520053236), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmobil);
                this.columnStreet = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-278135241 << 3 ^ 2069801266), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStreet);
                this.columnSendDate = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(748193466 ^ 748281372), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSendDate);
                this.columnError = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(84175517 ^ 84174289), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnError);
                this.columncontact = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(591309191 ^ 591313323), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontact);
                this.columnPhone = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(476897705 ^ 476952855), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnFaxes = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-727904587 ^ -727951745), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaxes);
                this.columnOpinion = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-760344844 ^ -760261104), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpinion);
                this.columnXingBirthdate = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1949414205 ^ -1949363145), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXingBirthdate);
                this.columnXingFollower = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1625376870 ^ 1226980829 ^ 700591285), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXingFollower);
                this.columnXingReplay = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(2108829691 << 3 ^ -309319942), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXingReplay);
                this.columnXingAccessToken = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-572602813 ^ -572547217), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXingAccessToken);
                this.columnXingAccessTokenSecret = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(unchecked(-(1801941905)) ^ -1801944093), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXingAccessTokenSecret);
                this.columnCompPhone = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(~1330982159 ^ -1330979456), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompPhone);
                this.columnvCardFileTimestamp = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(399251827 ^ 399327309), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvCardFileTimestamp);
                this.columnvCardHash = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(~-1295831054 ^ 1295878493), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvCardHash);
                this.columnOKNUMBER = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(591309191 ^ 591393001), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOKNUMBER);
                this.columnKDNUMBER = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1333520134 ^ -1333444226), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKDNUMBER);
                this.columniFaxRG2040 = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1159967133 << 1 ^ -1975053738), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniFaxRG2040);
                this.columncompLetztePersTelefonat = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1207830214 ^ -1207918432), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncompLetztePersTelefonat);
                this.columncompLetzteZeitTelefonat = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-2060255907 >> 5 ^ -64434606), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncompLetzteZeitTelefonat);
                this.columnlFollowup = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-534703817 ^ 1270689737 ^ -1415747794), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlFollowup);
                this.columnparcelNummer = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(~-103963166 ^ 104006595), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparcelNummer);
                this.columnllID = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(815535153 ^ 815615427), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnllID);
                this.columnAKZ = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(unchecked(-(-955881918)) ^ 955827122), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAKZ);
                this.columniAccessHash2 = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(unchecked(-609211282 - -1854927979) ^ 1245720451), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniAccessHash2);
                this.columnunikod = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1448186584 ^ 1448189374), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunikod);
                this.columndatumDomain = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-202216376 >> 1 ^ -101098686), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatumDomain);
                this.columndomainNr = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(591309191 ^ 591393725), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndomainNr);
                this.columndateTime = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(509755928 << 2 ^ 2038977084), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateTime);
                this.columnmsg = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1060698728 ^ -1060741348), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmsg);
                this.columnbUseXingUp = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(~1330982159 ^ -1330935704), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbUseXingUp);
                this.columnbUseXing = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1375373596 ^ -1375458222), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbUseXing);
                this.columnbSendMail = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(~-103963166 ^ 104005831), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbSendMail);
                this.columnbUseErpReaderLoginOnly = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(~-1295831054 ^ 1295878901), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbUseErpReaderLoginOnly);
                this.columnbUseErpReader = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-770312983 ^ -770396171), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbUseErpReader);
                this.columnPhone3 = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1949414205 ^ -1949362303), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone3);
                this.columniAccessHash3 = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-2105286044 ^ -2105362126), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniAccessHash3);
                this.columnSocialMediaId = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(~-1643737384 ^ 1643653727), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSocialMediaId);
                this.columnbSentViaWebhook = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(365362746 ^ 365405602), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbSentViaWebhook);
                this.columnfCreateDate = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-499085351 ^ -499002347), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfCreateDate);
                this.columnfModifyDate = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1470904001 ^ 1470983469), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfModifyDate);
                this.columnSourceOverride = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(unchecked(1357322204 - 476319080) ^ 880957026), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceOverride);
                this.columnZwinkerName = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1910091028 ^ -1910042962), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZwinkerName);
                this.columnZwinkerBirthdate = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1973311571 ^ 1973355571), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZwinkerBirthdate);
                this.columnbUseMailInFollowUpMail = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(365362746 ^ 365404740), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbUseMailInFollowUpMail);
                this.columnbNoContactForReminder = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-2033838047 ^ -2033761143), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbNoContactForReminder);
                this.columniSalutation = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1207830214 ^ -1207917184), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSalutation);
                this.columnbLocked = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-2105286044 ^ -2105360728), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbLocked);
                this.columnModifySource = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-760344844 ^ -760262130), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifySource);
                this.columnLimiter = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1625376870 ^ 1226980829 ^ 700590243), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLimiter);
                this.columnbAddressToCompany = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1295567463 ^ 1295571559), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbAddressToCompany);
                this.columnActivated = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1383671898 ^ -1383626092), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivated);
                this.columnRuleTimeRange = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1470904001 ^ 1470983069), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleTimeRange);
                this.columnInputLocked = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(unchecked(-1044682410 + -2080604493) ^ 1169601917), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputLocked);
                this.columnLockUntilDate = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(unchecked(-1190729253 - -2122562317) ^ 931920248), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockUntilDate);
                this.columnFaxLimiter = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(~1810708857 ^ -1810654416), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaxLimiter);
                this.columnErrorCount = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-147108550 ^ -147189516), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorCount);
                this.columnErrorTime = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(2100514020 << 3 ^ -375702848), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorTime);
                this.columnModifyDate = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(476897705 ^ 476954541), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnCreateDate = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(405337347 >> 5 ^ 12589440), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnbSoftInfo = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(1131728662 ^ -1250606720 ^ -167718694), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbSoftInfo);
                this.columnbDontCall = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-919172072 ^ -919088534), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbDontCall);
                this.columnOKCHECK = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-127893334 >> 3 ^ -15905133), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOKCHECK);
                this.columnuMPort = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-534703817 ^ 1270689737 ^ -1415749540), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuMPort);
                this.columncompExtProKey = new global::System.Data.DataColumn(global::HiddenStrings.HiddenText.Get(-1393826541 ^ -1393902637), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncompExtProKey);
                this.columnAktiv = new global::System.Data.DataColumn("Aktiv", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAktiv);
                this.columnEmail_Kunden = new global::System.Data.DataColumn("Email_Kunden", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail_Kunden);
                this.columnEmail_MELNORIO = new global::System.Data.DataColumn("Email_MELNORIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail_MELNORIO);
                this.columnEmail_Prov = new global::System.Data.DataColumn("Email_Prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail_Prov);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnFirma = new global::System.Data.DataColumn("Firma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirma);
                this.columnIDAnrede = new global::System.Data.DataColumn("IDAnrede", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDAnrede);
                this.columnKleinunternehmer = new global::System.Data.DataColumn("Kleinunternehmer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKleinunternehmer);
                this.columnLKZ = new global::System.Data.DataColumn("LKZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLKZ);
                this.columnLoginSperren = new global::System.Data.DataColumn("LoginSperren", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginSperren);
                this.columnNachname = new global::System.Data.DataColumn("Nachname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNachname);
                this.columnOrt = new global::System.Data.DataColumn("Ort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrt);
                this.columnOrt_Firma = new global::System.Data.DataColumn("Ort_Firma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrt_Firma);
                this.columnPLZ = new global::System.Data.DataColumn("PLZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPLZ);
                this.columnPLZ_Firma = new global::System.Data.DataColumn("PLZ_Firma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPLZ_Firma);
                this.columnPasswordHash = new global::System.Data.DataColumn("PasswordHash", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPasswordHash);
                this.columnStNummer = new global::System.Data.DataColumn("StNummer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStNummer);
                this.columnStrasse = new global::System.Data.DataColumn("Strasse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrasse);
                this.columnStrasse_Firma = new global::System.Data.DataColumn("Strasse_Firma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrasse_Firma);
                this.columnTelefon1 = new global::System.Data.DataColumn("Telefon1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefon1);
                this.columnTitel = new global::System.Data.DataColumn("Titel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitel);
                this.columnVPID = new global::System.Data.DataColumn("VPID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVPID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnVorname = new global::System.Data.DataColumn("Vorname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVorname);
                this.columnWebsite = new global::System.Data.DataColumn("Website", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebsite);
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblUserRow NewtblUserRow() {
                return ((tblUserRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblUserRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(tblUserRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblUserRowChanged != null)) {
                    this.tblUserRowChanged(this, new tblUserRowChangeEvent(((tblUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblUserRowChanging != null)) {
                    this.tblUserRowChanging(this, new tblUserRowChangeEvent(((tblUserRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
