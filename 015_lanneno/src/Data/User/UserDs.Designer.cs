namespace lanneno.Data.User {
    
    
    public partial class UserDs : global::System.Data.DataSet {
        
        
        public partial class tblUserDataTable : global::System.Data.TypedTableBase<tblUserRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.tRoOasOqgj = base.Columns[HiddenStrings.HiddenText.Get(-485523890 ^ -959380405 ^ 635335997)];
                this.Vc8O5MUAwj = base.Columns[HiddenStrings.HiddenText.Get(-831193449 ^ -831149805)];
                this.AKSOp9RoWj = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-612364896 - 1248272880) ^ -1860584412)];
                this.LAWOVFLNgA = base.Columns[HiddenStrings.HiddenText.Get(-1751440173 ^ -1751508917)];
                this.qDUOSxX0qy = base.Columns[HiddenStrings.HiddenText.Get(365362746 ^ 365406616)];
                this.wDeONhAmwn = base.Columns[HiddenStrings.HiddenText.Get(1010025951 ^ 1009947243)];
                this.O1XOrcG7KN = base.Columns[HiddenStrings.HiddenText.Get(971274695 ^ 971320847)];
                this.WxLOcsEYlZ = base.Columns[HiddenStrings.HiddenText.Get(476897705 ^ 476952179)];
                this.yTmO1gEIbM = base.Columns[HiddenStrings.HiddenText.Get(-147108550 ^ -147164584)];
                this.O7YOl9EKJq = base.Columns[HiddenStrings.HiddenText.Get(1242410116 ^ 1242364786)];
                this.mkjOm9KJsv = base.Columns[HiddenStrings.HiddenText.Get(-1383671898 ^ -1383624794)];
                this.YPqOWVKHRj = base.Columns[HiddenStrings.HiddenText.Get(-1135204926 ^ -1135116856)];
                this.LdvOiRxLio = base.Columns[HiddenStrings.HiddenText.Get(-980510094 >> 3 ^ -122647718)];
                this.LC1O9lMnIq = base.Columns[HiddenStrings.HiddenText.Get(1131728662 ^ -1250606720 ^ -167717186)];
                this.tunOHFra0V = base.Columns[HiddenStrings.HiddenText.Get(~477668732 ^ -477756737)];
                this.SS2O8CGQJT = base.Columns[HiddenStrings.HiddenText.Get(519977344 ^ 520053194)];
                this.kCSOtq9mdY = base.Columns[HiddenStrings.HiddenText.Get(-1010127556 ^ -1010043544)];
                this.eOGO2QPkTC = base.Columns[HiddenStrings.HiddenText.Get(1973311571 ^ 1973354549)];
                this.U2VOoIuPhC = base.Columns[HiddenStrings.HiddenText.Get(1552622765 ^ 1552624397)];
                this.wslOxT8Ssb = base.Columns[HiddenStrings.HiddenText.Get(~-1643737384 ^ 1643653459)];
                this.iGJOn5VShN = base.Columns[HiddenStrings.HiddenText.Get(-481696998 ^ -481772656)];
                this.WhjOG6wjZn = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-722512703)) ^ 722596761)];
                this.Q0iOODIduN = base.Columns[HiddenStrings.HiddenText.Get(-260496427 ^ -260494183)];
                this.fhuOqLCUwq = base.Columns[HiddenStrings.HiddenText.Get(1470904001 ^ 1470899949)];
                this.jXYOgWwURj = base.Columns[HiddenStrings.HiddenText.Get(unchecked(53368675 - 1889959927) ^ -1836675118)];
                this.ATFOUVlsld = base.Columns[HiddenStrings.HiddenText.Get(-919172072 ^ -919087918)];
                this.THWOInGTIc = base.Columns[HiddenStrings.HiddenText.Get(405337347 >> 5 ^ 12590924)];
                this.yZcOvcXtKQ = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-1131910344)) ^ 1131859004)];
                this.YwWO3Y9eoA = base.Columns[HiddenStrings.HiddenText.Get(-147108550 ^ -147188684)];
                this.H93OjBiWn3 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-955881918)) ^ 955826332)];
                this.nYFOC8ORbx = base.Columns[HiddenStrings.HiddenText.Get(-1383671898 ^ -1383625078)];
                this.EnFORbsCRf = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-832885932 - 470611264) ^ -1303496296)];
                this.rV8OAN7FVn = base.Columns[HiddenStrings.HiddenText.Get(-1393826541 ^ -1393825181)];
                this.gd7Ow6pJu7 = base.Columns[HiddenStrings.HiddenText.Get(-1980157898 ^ -1980208888)];
                this.CrOOYAOW9C = base.Columns[HiddenStrings.HiddenText.Get(-1709439231 << 1 ^ 876173138)];
                this.dFqOKyqXk3 = base.Columns[HiddenStrings.HiddenText.Get(1480898639 ^ 1480974625)];
                this.KxqOdx9MY6 = base.Columns[HiddenStrings.HiddenText.Get(782766417 ^ 782846165)];
                this.FwdOuHvF9v = base.Columns[HiddenStrings.HiddenText.Get(767301665 ^ 767322445)];
                this.IObOhLWr5O = base.Columns[HiddenStrings.HiddenText.Get(unchecked(311076431 + 149633225) ^ 460621442)];
                this.F2gO6yhT0f = base.Columns[HiddenStrings.HiddenText.Get(-1890283234 ^ -1890203482)];
                this.egLOQrh0on = base.Columns[HiddenStrings.HiddenText.Get(399251827 ^ 399327395)];
                this.xbhODipDgP = base.Columns[HiddenStrings.HiddenText.Get(1764498680 ^ 1764574502)];
                this.RNqOTpdr3B = base.Columns[HiddenStrings.HiddenText.Get(782766417 ^ 782846115)];
                this.M3pObJ17ZW = base.Columns[HiddenStrings.HiddenText.Get(-1863739943 << 4 ^ 244844444)];
                this.IIWOPZdWFA = base.Columns[HiddenStrings.HiddenText.Get(1552622765 ^ 1552624631)];
                this.qS7OL3ZkcB = base.Columns[HiddenStrings.HiddenText.Get(-831193449 ^ -831196687)];
                this.XcMO7W28q4 = base.Columns[HiddenStrings.HiddenText.Get(900045250 << 1 ^ 1800101602)];
                this.knJOMi9pmt = base.Columns[HiddenStrings.HiddenText.Get(748193466 ^ 748280960)];
                this.R13OE47Gmk = base.Columns[HiddenStrings.HiddenText.Get(84175517 ^ 84226241)];
                this.OsiOyNobUV = base.Columns[HiddenStrings.HiddenText.Get(748193466 ^ 748280894)];
                this.MUUOe9MqdZ = base.Columns[HiddenStrings.HiddenText.Get(unchecked(608870615 - 1023892397) ^ -415096910)];
                this.r7sO0Kdx6M = base.Columns[HiddenStrings.HiddenText.Get(-1709439231 << 1 ^ 876172468)];
                this.XFKOBHEaki = base.Columns[HiddenStrings.HiddenText.Get(~1330982159 ^ -1330935766)];
                this.OMROZtYpmw = base.Columns[HiddenStrings.HiddenText.Get(-1379336529 ^ -1379294121)];
                this.SiMO42Yyjq = base.Columns[HiddenStrings.HiddenText.Get(441593216 ^ 441677468)];
                this.g5IOs5K0br = base.Columns[HiddenStrings.HiddenText.Get(1869511293 >> 6 ^ 29156011)];
                this.EEEOFmNhRX = base.Columns[HiddenStrings.HiddenText.Get(-1951509907 ^ -1951463109)];
                this.Xv2OJdlR48 = base.Columns[HiddenStrings.HiddenText.Get(-2046042575 ^ -2046130871)];
                this.JcfOfiKyyU = base.Columns[HiddenStrings.HiddenText.Get(-727904587 ^ -727952083)];
                this.NaHOXOax8A = base.Columns[HiddenStrings.HiddenText.Get(476897705 ^ 476953189)];
                this.J4mOkwmavF = base.Columns[HiddenStrings.HiddenText.Get(-1865829090 << 5 ^ 423098412)];
                this.HkrOzFH0fu = base.Columns[HiddenStrings.HiddenText.Get(-1207830214 ^ -1207917268)];
                this.zesqabYRBe = base.Columns[HiddenStrings.HiddenText.Get(-816967828 ^ -816884946)];
                this.UTsq5JYaiA = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-1190729253 - -2122562317) ^ 931920008)];
                this.wlKqpkpAKk = base.Columns[HiddenStrings.HiddenText.Get(2106458116 ^ 2106547322)];
                this.uc5qVh4RqL = base.Columns[HiddenStrings.HiddenText.Get(802047161 << 3 ^ 2121496928)];
                this.uxYqSBLfix = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-1919049640 + -1527433707) ^ 848530135)];
                this.u0UqNKc9BP = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-1919049640 + -1527433707) ^ 848530081)];
                this.cIRqrLoRew = base.Columns[HiddenStrings.HiddenText.Get(-1980157898 ^ -1980207924)];
                this.AX5qcqCvSb = base.Columns[HiddenStrings.HiddenText.Get(~-2092208147 ^ 2092289290)];
                this.QVqq16xclH = base.Columns[HiddenStrings.HiddenText.Get(1730103181 ^ 1730107277)];
                this.nIBqlGRnZN = base.Columns[HiddenStrings.HiddenText.Get(1641798982 ^ 1641709684)];
                this.QNWqmnqq7I = base.Columns[HiddenStrings.HiddenText.Get(1712907084 ^ 1712963088)];
                this.pYHqWkLMA6 = base.Columns[HiddenStrings.HiddenText.Get(-1375373596 ^ -1375458416)];
                this.kY0qiF2ThZ = base.Columns[HiddenStrings.HiddenText.Get(509755928 << 2 ^ 2038978032)];
                this.CLyq9kQ6S9 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(158556100 + -614719663) ^ -456252765)];
                this.pOaqHsXeQI = base.Columns[HiddenStrings.HiddenText.Get(1131728662 ^ -1250606720 ^ -167718056)];
                this.Kyiq8nZG8U = base.Columns[HiddenStrings.HiddenText.Get(-1980157898 ^ -1980207658)];
                this.JcQqt9bsP3 = base.Columns[HiddenStrings.HiddenText.Get(1712907084 ^ 1712962888)];
                this.dTLq25Ykq5 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(608870615 - 1023892397) ^ -415098110)];
                this.c5fqot7adC = base.Columns[HiddenStrings.HiddenText.Get(-1951509907 ^ -1951462367)];
                this.HJdqxbh0oU = base.Columns[HiddenStrings.HiddenText.Get(-1010127556 ^ -1010044082)];
                this.hOkqnGstFk = base.Columns[HiddenStrings.HiddenText.Get(-831193449 ^ -831152111)];
                this.awPqGnlmw7 = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-609211282 - -1854927979) ^ 1245806203)];
                this.nWNqOBCbiP = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(-1722982656)) ^ 1723072448)];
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
