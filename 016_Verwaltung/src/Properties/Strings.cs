// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Properties
{
    internal static class Strings
    {
        internal static string Aktualisiert => "#" + nameof(Aktualisiert);

        internal static string AnlageGeschaeftspartner_Name => "#" + nameof(AnlageGeschaeftspartner_Name);

        internal static string AskForChangesBeforeRollback => "#" + nameof(AskForChangesBeforeRollback);

        internal static string CTAT_19 => "#" + nameof(CTAT_19);

        internal static string CTAT___2 => "#" + nameof(CTAT___2);

        internal static string CTP_1 => "#" + nameof(CTP_1);

        internal static string CTP_Zahl => "#" + nameof(CTP_Zahl);

        internal static string DemBeginnNeuerNichtSeinKann => "#" + nameof(DemBeginnNeuerNichtSeinKann);

        internal static string EMAIL => "#" + nameof(EMAIL);

        internal static string Error_GeschaeftspartnerEditForm_buEntferneZuordnung2_Click_keineZuordnungZumEntfernenGefunden => "#" + nameof(Error_GeschaeftspartnerEditForm_buEntferneZuordnung2_Click_keineZuordnungZumEntfernenGefunden);

        internal static string Error_GeschaeftspartnerEditForm_buEntferneZuordnung_Click_keineFirmaSelektiert => "#" + nameof(Error_GeschaeftspartnerEditForm_buEntferneZuordnung_Click_keineFirmaSelektiert);

        internal static string Form_HasDataChanged => "#" + nameof(Form_HasDataChanged);

        internal static string Form_Lanneno_Protokoll_des_letzen_Bonit_tsfensteraufrufes_geschaeftspartnerID => "#" + nameof(Form_Lanneno_Protokoll_des_letzen_Bonit_tsfensteraufrufes_geschaeftspartnerID);

        internal static string Form_WriteData_Fehler_beim_Speichern_des_Vorgangs => "#" + nameof(Form_WriteData_Fehler_beim_Speichern_des_Vorgangs);

        internal static string GENDER => "#" + nameof(GENDER);

        internal static string GridColumn => "#" + nameof(GridColumn);

        internal static string Hinzugefuegt => "#" + nameof(Hinzugefuegt);

        internal static string IsValid_EndeDesNeuenGeschaeftspartners => "#" + nameof(IsValid_EndeDesNeuenGeschaeftspartners);

        internal static string IsValid_Geltungsbereich_bis => "#" + nameof(IsValid_Geltungsbereich_bis);

        internal static string IsValid_Geltungsbereich_von => "#" + nameof(IsValid_Geltungsbereich_von);

        internal static string KeinGueltigerPreisEingegeben => "#" + nameof(KeinGueltigerPreisEingegeben);

        internal static string KeinGueltigerSteuersatzEingegeben => "#" + nameof(KeinGueltigerSteuersatzEingegeben);

        internal static string KeinGueltigerVkPreisEingegeben => "#" + nameof(KeinGueltigerVkPreisEingegeben);

        internal static string KeinGueltigerZahlungturnusEingegeben => "#" + nameof(KeinGueltigerZahlungturnusEingegeben);

        internal static string KeinGueltigesGueltigkeitsdatumEingeben => "#" + nameof(KeinGueltigesGueltigkeitsdatumEingeben);

        internal static string KeinSteuersatzEingegeben => "#" + nameof(KeinSteuersatzEingegeben);

        internal static string Name => "#" + nameof(Name);

        internal static string SatzEingabe => "#" + nameof(SatzEingabe);

        internal static string ScoringRohertragAddForm_Title => "#" + nameof(ScoringRohertragAddForm_Title);

        internal static string ScoringRohertragEditForm_Title => "#" + nameof(ScoringRohertragEditForm_Title);

        internal static string ScoringRohertrag_DoublePrduktWerte => "#" + nameof(ScoringRohertrag_DoublePrduktWerte);

        internal static string ScoringRohertrag_Error_Field => "#" + nameof(ScoringRohertrag_Error_Field);

        internal static string ScoringRohertrag_Error_Must_Be_Greater_Or_Equal => "#" + nameof(ScoringRohertrag_Error_Must_Be_Greater_Or_Equal);

        internal static string ScoringRohertrag_NoBis => "#" + nameof(ScoringRohertrag_NoBis);

        internal static string ScoringRohertrag_NoProduktID => "#" + nameof(ScoringRohertrag_NoProduktID);

        internal static string ScoringRohertrag_NoPunkte => "#" + nameof(ScoringRohertrag_NoPunkte);

        internal static string ScoringRohertrag_NoVon => "#" + nameof(ScoringRohertrag_NoVon);

        internal static string TYPE => "#" + nameof(TYPE);

        internal static string Than => "#" + nameof(Than);

        internal static string UnexpectedCase => "#" + nameof(UnexpectedCase);

        internal static string WirdVor => "#" + nameof(WirdVor);

        internal static string Wollen_Sie_diese_Aenderungen_speichern => "#" + nameof(Wollen_Sie_diese_Aenderungen_speichern);
    }
}
