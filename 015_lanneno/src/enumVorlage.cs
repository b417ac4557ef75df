/*
 * Document template ids, each with a DescriptionAttribute whose text often differs in spelling
 * from the member name; for example, EnergieliefervertragGewerbeASAnlageStrom is described as
 * Energieliefervertrag_Gewerbe_AS_Anlage_Strom.
 */
using System.ComponentModel;

/// <summary>
/// Zero has no member, so an unassigned enumVorlage holds a value with no Description.
/// </summary>
public enum enumVorlage {
    /// <summary>
    /// The first and fourth Descriptions use spaces rather than underscores, so the Description
    /// texts do not share one format.
    /// </summary>
    [Description("Energieliefervertrag Gewerbe")]
    EnergieliefervertragGewerbe = 1,
    [Description("Energieliefervertrag_Gewerbe_AS_Anlage_Strom")]
    EnergieliefervertragGewerbeASAnlageStrom = 2,
    [Description("Energieliefervertrag_Gewerbe_AS_Anlage_Gas")]
    EnergieliefervertragGewerbeASAnlageGas = 3,
    [Description("Energieliefervertrag Privat")]
    EnergieliefervertragPrivat = 4,
    [Description("Energieliefervertrag_Privat_AS_Anlage_Strom")]
    EnergieliefervertragPrivatASAnlageStrom = 5,
    [Description("Energieliefervertrag_Privat_AS_Anlage_Gas")]
    EnergieliefervertragPrivatASAnlageGas = 6,
		[Description("AGB_Strom_Erdgas")]
    AGBStromErdgas = 7,
		[Description("Widerrufsformular_Strom_Gas")]
    WiderrufsformularStromGas = 8,
		[Description("EinwilligungReferenzkundeVorlage")]
    EinwilligungReferenzkundeVorlage = 9,
		[Description("Datenschutzhinweise_nach_DSGVO_Geschaeftspartner")]
    DatenschutzhinweiseNachDSGVOGeschaeftspartner = 10,
		[Description("EMA_Strom_Futurepreis_Privat")]
    EMAStromFuturepreisPrivat = 11,
    /// <summary>
    /// 12 is skipped, as is 18; values run 1–11, 13–17 and 19–22, then jump to 31 and 32.
    /// </summary>
    [Description("EMA_Strom_Vorversorger_Privat")]
    EMAStromVorversorgerPrivat = 13,
    [Description("EMA_Strom_Futurepreis")]
    EMAStromFuturepreis = 14,
    [Description("EMA_Strom_Preisanalyse")]
    EMAStromPreisanalyse = 15,
    [Description("EMA_Strom_Vorversorger")]
    EMAStromVorversorger = 16,
    [Description("EMA_Erdgas_Futurepreis_Privat")]
    EMAErdgasFuturepreisPrivat = 17,
    [Description("EMA_Erdgas_Vorversorger_Privat")]
    EMAErdgasVorversorgerPrivat = 19,
    [Description("EMA_Erdgas_Futurepreis")]
    EMAErdgasFuturepreis = 20,
    [Description("EMA_Erdgas_Preisanalyse")]
    EMAErdgasPreisanalyse = 21,
    [Description("EMA_Erdgas_Vorversorger")]
    EMAErdgasVorversorger = 22,
    /// <summary>
    /// This Description uses hyphens, unlike the others.
    /// </summary>
    [Description("Umsetzung-Strom-Gaspreisbremse")]
    UmsetzungStromGaspreisbremse = 31,
    [Description("Tarifinformationsblatt")]
    TarifInformationsBlatt = 32
}
