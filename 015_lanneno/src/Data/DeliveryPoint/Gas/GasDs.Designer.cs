namespace lanneno.Data.DeliveryPoint.Gas {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GasDs : global::System.Data.DataSet {
        public partial class tblGasASDataTable : global::System.Data.TypedTableBase<tblGasASRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.ColumnId = base.Columns["tagid"];
                this.CustomerIdColumn = base.Columns["sifra"];
                this.ProfileIdColumn = base.Columns["obracun_tip_sifra"];
                this.ProfileCategoryIdColumn = base.Columns["tarif_profil_sifra"];
                this.ZipColumn = base.Columns["mjesec_isporuke_broj"];
                this.SupplyCityColumn = base.Columns["godina_isporuke_broj"];
                this.SupplyStreetColumn = base.Columns["cijena_snabdijevanja"];
                this.SupplyStreetNoColumn = base.Columns["cijena_mreze"];
                this.SupplyBuildingNoColumn = base.Columns["ijena_distribucije"];
                this.SupplyPropertyNoColumn = base.Columns["igija_tip_naziv"];
                this.SupplyPlaceColumn = base.Columns["porez_potrosnja_naziv"];
                this.CustomerCodeColumn = base.Columns["koristi_kw"];
                this.SupplyPointColumn = base.Columns["simulacija"];
                this.SupplierCodeColumn = base.Columns["validiran"];
                this.SupplierNameColumn = base.Columns["blokiran"];
                this.BillingStreetColumn = base.Columns["kreirao_id"];
                this.BillingStreetNoColumn = base.Columns["datum_kreiranja"];
                this.BillingBuildingNoColumn = base.Columns["azurirao_id"];
                this.BillingPropertyNoColumn = base.Columns["datum_azuriranja"];
                this.BillingPlaceColumn = base.Columns["obracun_rbr"];
                this.ReadColumn = base.Columns["obracun_opis"];
                this.ConsumerNameColumn = base.Columns["tarif_profil_naziv"];
                this.BillingZipColumn = base.Columns["dan_tjedna_naziv"];
                this.AnnualConsumptionColumn = base.Columns["dan_u_mjesecu_broj"];
                this.BillingCityColumn = base.Columns["kwh_broj"];
                this.AnnualConsumptionProposalColumn = base.Columns["auto_factor"];
                this.ValidFromColumn = base.Columns["kw_stvarni_broj"];
                this.LastConsumptionColumn = base.Columns["kw_obracunski_broj"];
                this.ValidToColumn = base.Columns["satnica"];
                this.ContractStartDateColumn = base.Columns["naknada_za_transport"];
                this.ContractEndDateColumn = base.Columns["naknada_za_transport_pdv"];
                this.ReadPeriodIdColumn = base.Columns["iznos_za_snabdijevanje"];
                this.BillingCustomerIdColumn = base.Columns["iznos_za_snabdijevanje_pdv"];
                this.AbsorbedMeterFlushSpaceSequenceIdColumn = base.Columns["cijena"];
                this.CircuitFlushSpaceSequenceIdColumn = base.Columns["iznos"];
                this.ProfileFlushSpaceSequenceIdColumn = base.Columns["ijenaPDV"];
                this.CapacityColumn = base.Columns["ned"];
                this.ComputedCapacityDateColumn = base.Columns["darovan"];
                this.ComputedCapacityLastDateColumn = base.Columns["izvor_potrosnje_opis"];
                this.BranchCodeColumn = base.Columns["porez_potrosnja_proizvod_grupa_sifra"];
                this.TariffRateGroupsColumn = base.Columns["oslobodjenost_od_poreza"];
                this.LowPressureColumn = base.Columns["porez_potrosnja_stopa"];
                this.Public2549Column = base.Columns["porez_potrosnja_iznos"];
                this.NonstopColumn = base.Columns["tarifa_rbr"];
                this.CommodityDailyConsumptionPrognoseValidFromColumn = base.Columns["tarifna_stavka_rbr"];
                this.CommodityDailyConsumptionPrognoseValidToColumn = base.Columns["proizvod_grupa_sifra"];
                this.CustomerTypeIdColumn = base.Columns["naknada_za_transport_proizvod_sifra"];
                this.CustomerFixedColumn = base.Columns["naknada_za_transport_sifra"];
                this.TariffIdColumn = base.Columns["naknada_za_transport_naziv"];
                this.TariffDateColumn = base.Columns["naknada_za_transport_porez_stopa"];
                this.LastConsumptionInterimColumn = base.Columns["naknada_za_transport_porez_iznos"];
                this.BillingCycleColumn = base.Columns["iznos_za_snabdijevanje_proizvod_sifra"];
                this.ContractCapacityColumn = base.Columns["iznos_za_snabdijevanje_sifra"];
                this.PlannedConsumptionPerHourColumn = base.Columns["iznos_za_snabdijevanje_naziv"];
                this.GasFeeAdditionalStartDateRealColumn = base.Columns["iznos_za_snabdijevanje_porez_stopa"];
                this.YearFeeColumn = base.Columns["iznos_za_snabdijevanje_porez_iznos"];
                this.TariffId2Column = base.Columns["naknada_za_obnovljive"];
                this.TariffId3Column = base.Columns["naknada_za_odrzivo_koristenje_voda"];
                this.GasFee2Column = base.Columns["vt_obracunski_broj"];
                this.YearFee2Column = base.Columns["vt_stvarni_broj"];
                this.Read2298Column = base.Columns["nt_obracunski_broj"];
                this.AnnualConsumptionModelColumn = base.Columns["nt_stvarni_broj"];
                this.GasReadingSequenceClassColumn = base.Columns["naknada_za_obnovljive_pdv"];
                this.GasOrder4754Column = base.Columns["naknada_za_odrzivo_koristenje_voda_pdv"];
                this.GasOrder8657Column = base.Columns[64];
                this.GasControlledCapacityColumn = base.Columns[65];
                this.GasOrder3422Column = base.Columns[66];
                this.GasTotalSupplyingCapacityColumn = base.Columns[67];
                this.StopDateColumn = base.Columns[68];
                this.ConsumptionFullyColumn = base.Columns[69];
                this.GasMaxStandardDailyConsumptionWarningPercentageColumn = base.Columns[70];
                this.SupplierMarketShareIdColumn = base.Columns[71];
                this.GasCustomerDistributionSystemOperatorColumn = base.Columns[72];
                this.AnnualConsumptionModelIdColumn = base.Columns[73];
                this.ConsumptionDaysColumn = base.Columns[74];
                this.ReadingSequenceIdColumn = base.Columns[75];
                this.GasFeeColumn = base.Columns[76];
                this.OptionalBranchColumn = base.Columns[77];
                this.LastConsumptionDateFromColumn = base.Columns[78];
                this.GasCustomerSupplierColumn = base.Columns[79];
                this.LastConsumptionDateToColumn = base.Columns[80];
                this.YearFeeStartDateColumn = base.Columns[81];
                this.GasOrderNumberColumn = base.Columns[82];
                this.NoteColumn = base.Columns[83];
                this.GasOrder4754CapacityColumn = base.Columns[84];
                this.GasOrder4754DateFromColumn = base.Columns[85];
                this.IdleDaysColumn = base.Columns[86];
                this.IsArchivedColumn = base.Columns[87];
                this.DeliveryPointCodeColumn = base.Columns[88];
                this.ImageDataColumn = base.Columns[89];
                this.IsExternalDistributorColumn = base.Columns[90];
                this.IsSealedColumn = base.Columns[91];
                this.ArchivedServiceCountColumn = base.Columns[92];
                this.GasReadingSequenceCapacityColumn = base.Columns[93];
                this.GasCapacityControllerColumn = base.Columns[94];
                this.GasControlledCapacityIsPubliclyVisibleColumn = base.Columns[95];
                this.GasPriceDefinitionDateFromColumn = base.Columns[96];
                this.GasUserAttentionNameColumn = base.Columns[97];
                this.ConsumptionTypeColumn = base.Columns[98];
                this.GasInvoicingTypeIdColumn = base.Columns[99];
                this.GasIsImportedColumn = base.Columns[100];
                this.GasReadingDateFromColumn = base.Columns[101];
                this.GasReadingDateToColumn = base.Columns[102];
                this.LastSupplierColumn = base.Columns[103];
                this.GasCountedMaxStandardDailyConsumptionColumn = base.Columns[104];
                this.GasPriceDefinitionDateTimeColumn = base.Columns[105];
                this.GasTimeZoneIdColumn = base.Columns[106];
                this.HasPendingDocumentCreateRequestColumn = base.Columns[107];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDel_Datum = base.Columns["Del_Datum"];
                this.columnDel_IDUser = base.Columns["Del_IDUser"];
                this.columnGV_Tarif = base.Columns["GV_Tarif"];
            }
        }
    }
}
#pragma warning restore 1591
