namespace lanneno.Data.DeliveryPoint.Gas {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GasDs : global::System.Data.DataSet {
        public partial class tblGasASDataTable : global::System.Data.TypedTableBase<tblGasASRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.FKBpq5ysSTQ = base.Columns["tagid"];
                this.d53pqpQ159N = base.Columns["sifra"];
                this.uxypqVxZHKl = base.Columns["obracun_tip_sifra"];
                this.t6LpqSuWkYa = base.Columns["tarif_profil_sifra"];
                this.wwOpqNpfxbB = base.Columns["mjesec_isporuke_broj"];
                this.vylpqrZFfW4 = base.Columns["godina_isporuke_broj"];
                this.Npdpqc6gVdr = base.Columns["cijena_snabdijevanja"];
                this.xM8pq1Uwut1 = base.Columns["cijena_mreze"];
                this.BR7pqlZMG0m = base.Columns["ijena_distribucije"];
                this.LHjpqmRuhXP = base.Columns["igija_tip_naziv"];
                this.gCEpqWsFTnb = base.Columns["porez_potrosnja_naziv"];
                this.L3Fpqi3S5Cy = base.Columns["koristi_kw"];
                this.KPGpq9iX4gb = base.Columns["simulacija"];
                this.hFapqHkf4vG = base.Columns["validiran"];
                this.jmmpq8VcKN2 = base.Columns["blokiran"];
                this.xdPpqtD6Xb5 = base.Columns["kreirao_id"];
                this.ho0pq2ZCYUK = base.Columns["datum_kreiranja"];
                this.mhkpqoRMujU = base.Columns["azurirao_id"];
                this.GbwpqxWF3yH = base.Columns["datum_azuriranja"];
                this.F0kpqnEuZiE = base.Columns["obracun_rbr"];
                this.baopqGMMIU9 = base.Columns["obracun_opis"];
                this.XxQpqO1vpva = base.Columns["tarif_profil_naziv"];
                this.QobpqqDi1cB = base.Columns["dan_tjedna_naziv"];
                this.lgGpqgfVGkh = base.Columns["dan_u_mjesecu_broj"];
                this.SDvpqULTZUv = base.Columns["kwh_broj"];
                this.GDupqIIiV5C = base.Columns["auto_factor"];
                this.n8ppqvs4BlV = base.Columns["kw_stvarni_broj"];
                this.cInpq3RhtIk = base.Columns["kw_obracunski_broj"];
                this.ClqpqjAYQHO = base.Columns["satnica"];
                this.Ev7pqCBtoqJ = base.Columns["naknada_za_transport"];
                this.mGIpqRZjYj0 = base.Columns["naknada_za_transport_pdv"];
                this.STGpqAuObNK = base.Columns["iznos_za_snabdijevanje"];
                this.CshpqwcrbAx = base.Columns["iznos_za_snabdijevanje_pdv"];
                this.OcApqYgZnAq = base.Columns["cijena"];
                this.Cc6pqKZMBAU = base.Columns["iznos"];
                this.h8PpqdjhxTO = base.Columns["ijenaPDV"];
                this.OUmpquDnJWg = base.Columns["ned"];
                this.du8pqhAEM72 = base.Columns["darovan"];
                this.fYwpq6oanSu = base.Columns["izvor_potrosnje_opis"];
                this.cVlpqQf71Q3 = base.Columns["porez_potrosnja_proizvod_grupa_sifra"];
                this.hTspqDuUidW = base.Columns["oslobodjenost_od_poreza"];
                this.LpppqTI7sol = base.Columns["porez_potrosnja_stopa"];
                this.DFTpqbGRgSs = base.Columns["porez_potrosnja_iznos"];
                this.et6pqPfcMbh = base.Columns["tarifa_rbr"];
                this.c38pqL58EXm = base.Columns["tarifna_stavka_rbr"];
                this.JY8pq7bdUNr = base.Columns["proizvod_grupa_sifra"];
                this.W49pqMZXmGx = base.Columns["naknada_za_transport_proizvod_sifra"];
                this.knGpqEcaOen = base.Columns["naknada_za_transport_sifra"];
                this.xempqyF6dRc = base.Columns["naknada_za_transport_naziv"];
                this.X91pqeOpZq8 = base.Columns["naknada_za_transport_porez_stopa"];
                this.xsqpq0sxJJL = base.Columns["naknada_za_transport_porez_iznos"];
                this.OeUpqBJ7UjZ = base.Columns["iznos_za_snabdijevanje_proizvod_sifra"];
                this.IEqpqZ7h34X = base.Columns["iznos_za_snabdijevanje_sifra"];
                this.PK3pq4WCfKn = base.Columns["iznos_za_snabdijevanje_naziv"];
                this.Escpqsxgydr = base.Columns["iznos_za_snabdijevanje_porez_stopa"];
                this.hOfpqFT8WTa = base.Columns["iznos_za_snabdijevanje_porez_iznos"];
                this.bZtpqJUpMqy = base.Columns["naknada_za_obnovljive"];
                this.dUUpqfpD3km = base.Columns["naknada_za_odrzivo_koristenje_voda"];
                this.zUlpqXbd0JU = base.Columns["vt_obracunski_broj"];
                this.sR5pqkVygR7 = base.Columns["vt_stvarni_broj"];
                this.gFipqzPWATU = base.Columns["nt_obracunski_broj"];
                this.A3bpgaUkdts = base.Columns["nt_stvarni_broj"];
                this.lBMpg5Z6cZF = base.Columns["naknada_za_obnovljive_pdv"];
                this.UR9pgp2PilH = base.Columns["naknada_za_odrzivo_koristenje_voda_pdv"];
                this.CiQpgVjLYQm = base.Columns[64];
                this.QXTpgSnY6Xc = base.Columns[65];
                this.kRbpgN5OKqy = base.Columns[66];
                this.N8NpgrIqir3 = base.Columns[67];
                this.KCIpgc5PkNk = base.Columns[68];
                this.CW0pg1H3b2K = base.Columns[69];
                this.Nx7pglYZTuh = base.Columns[70];
                this.T6epgmo1Ued = base.Columns[71];
                this.fy5pgWKd1mI = base.Columns[72];
                this.OirpgicwKBq = base.Columns[73];
                this.VQGpg9MgoaB = base.Columns[74];
                this.RUrpgH077s2 = base.Columns[75];
                this.xrIpg863RQv = base.Columns[76];
                this.jrEpgte7mpB = base.Columns[77];
                this.Ue9pg2aXRDV = base.Columns[78];
                this.aJupgo7QMOH = base.Columns[79];
                this.IekpgxB3MoU = base.Columns[80];
                this.U8OpgnphE4I = base.Columns[81];
                this.CsOpgGlaAvi = base.Columns[82];
                this.FltpgOl6At2 = base.Columns[83];
                this.M07pgqpiiyq = base.Columns[84];
                this.Aj0pgg7lPGT = base.Columns[85];
                this.GNgpgU3LS6x = base.Columns[86];
                this.R2ypgIek6aG = base.Columns[87];
                this.iWcpgvhK0VX = base.Columns[88];
                this.ka7pg37AXQL = base.Columns[89];
                this.xLLpgjKijiU = base.Columns[90];
                this.Ju6pgCviapi = base.Columns[91];
                this.xw5pgR2YWXl = base.Columns[92];
                this.BcepgAXHQT5 = base.Columns[93];
                this.TrUpgwr9VAA = base.Columns[94];
                this.i5OpgY9aSVh = base.Columns[95];
                this.YEopgK0RvZb = base.Columns[96];
                this.lHppgdhcE1l = base.Columns[97];
                this.rKYpgumJBY3 = base.Columns[98];
                this.vrKpghtxi6T = base.Columns[99];
                this.elFpg6yMGXM = base.Columns[100];
                this.XhCpgQSDiIy = base.Columns[101];
                this.sKEpgDLVwnW = base.Columns[102];
                this.io1pgTpw48E = base.Columns[103];
                this.IahpgbVvF5K = base.Columns[104];
                this.PCupgPIXchs = base.Columns[105];
                this.tGfpgL6mS6H = base.Columns[106];
                this.Tmxpg7AJmnO = base.Columns[107];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDel_Datum = base.Columns["Del_Datum"];
                this.columnDel_IDUser = base.Columns["Del_IDUser"];
                this.columnGV_Tarif = base.Columns["GV_Tarif"];
            }
        }
    }
}
#pragma warning restore 1591
