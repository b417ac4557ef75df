namespace lanneno.Data.DeliveryPoint.Gas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GasDs")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class GasDs : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblGasASDataTable : global::System.Data.TypedTableBase<tblGasASRow> {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnCustomerId = new global::System.Data.DataColumn("CustomerId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerId);
                this.columnProfileId = new global::System.Data.DataColumn("ProfileId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileId);
                this.columnProfileCategoryId = new global::System.Data.DataColumn("ProfileCategoryId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileCategoryId);
                this.columnZip = new global::System.Data.DataColumn("Zip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZip);
                this.columnSupplyCity = new global::System.Data.DataColumn("SupplyCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplyCity);
                this.columnSupplyStreet = new global::System.Data.DataColumn("SupplyStreet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplyStreet);
                this.columnSupplyStreetNo = new global::System.Data.DataColumn("SupplyStreetNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplyStreetNo);
                this.columnSupplyBuildingNo = new global::System.Data.DataColumn("SupplyBuildingNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplyBuildingNo);
                this.columnSupplyPropertyNo = new global::System.Data.DataColumn("SupplyPropertyNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplyPropertyNo);
                this.columnSupplyPlace = new global::System.Data.DataColumn("SupplyPlace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplyPlace);
                this.columnCustomerCode = new global::System.Data.DataColumn("CustomerCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerCode);
                this.columnSupplyPoint = new global::System.Data.DataColumn("SupplyPoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplyPoint);
                this.columnSupplierCode = new global::System.Data.DataColumn("SupplierCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierCode);
                this.columnSupplierName = new global::System.Data.DataColumn("SupplierName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierName);
                this.columnBillingStreet = new global::System.Data.DataColumn("BillingStreet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillingStreet);
                this.columnBillingStreetNo = new global::System.Data.DataColumn("BillingStreetNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillingStreetNo);
                this.columnBillingBuildingNo = new global::System.Data.DataColumn("BillingBuildingNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillingBuildingNo);
                this.columnBillingPropertyNo = new global::System.Data.DataColumn("BillingPropertyNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillingPropertyNo);
                this.columnBillingPlace = new global::System.Data.DataColumn("BillingPlace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillingPlace);
                this.columnRead = new global::System.Data.DataColumn("Read", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRead);
                this.columnConsumerName = new global::System.Data.DataColumn("ConsumerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumerName);
                this.columnBillingZip = new global::System.Data.DataColumn("BillingZip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillingZip);
                this.columnAnnualConsumption = new global::System.Data.DataColumn("AnnualConsumption", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualConsumption);
                this.columnBillingCity = new global::System.Data.DataColumn("BillingCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillingCity);
                this.columnAnnualConsumptionProposal = new global::System.Data.DataColumn("AnnualConsumptionProposal", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualConsumptionProposal);
                this.columnValidFrom = new global::System.Data.DataColumn("ValidFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValidFrom);
                this.columnLastConsumption = new global::System.Data.DataColumn("LastConsumption", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastConsumption);
                this.columnValidTo = new global::System.Data.DataColumn("ValidTo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValidTo);
                this.columnContractStartDate = new global::System.Data.DataColumn("ContractStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractStartDate);
                this.columnContractEndDate = new global::System.Data.DataColumn("ContractEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractEndDate);
                this.columnReadPeriodId = new global::System.Data.DataColumn("ReadPeriodId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadPeriodId);
                this.columnBillingCustomerId = new global::System.Data.DataColumn("BillingCustomerId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillingCustomerId);
                this.columnAbsorbedMeterFlushSpaceSequenceId = new global::System.Data.DataColumn("AbsorbedMeterFlushSpaceSequenceId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsorbedMeterFlushSpaceSequenceId);
                this.columnCircuitFlushSpaceSequenceId = new global::System.Data.DataColumn("CircuitFlushSpaceSequenceId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCircuitFlushSpaceSequenceId);
                this.columnProfileFlushSpaceSequenceId = new global::System.Data.DataColumn("ProfileFlushSpaceSequenceId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileFlushSpaceSequenceId);
                this.columnCapacity = new global::System.Data.DataColumn("Capacity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapacity);
                this.columnComputedCapacityDate = new global::System.Data.DataColumn("ComputedCapacityDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputedCapacityDate);
                this.columnComputedCapacityLastDate = new global::System.Data.DataColumn("ComputedCapacityLastDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputedCapacityLastDate);
                this.columnBranchCode = new global::System.Data.DataColumn("BranchCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBranchCode);
                this.columnTariffRateGroups = new global::System.Data.DataColumn("TariffRateGroups", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTariffRateGroups);
                this.columnLowPressure = new global::System.Data.DataColumn("LowPressure", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowPressure);
                this.columnPublic2549 = new global::System.Data.DataColumn("Public", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPublic2549);
                this.columnNonstop = new global::System.Data.DataColumn("Nonstop", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNonstop);
                this.columnCommodityDailyConsumptionPrognoseValidFrom = new global::System.Data.DataColumn("CommodityDailyConsumptionPrognoseValidFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommodityDailyConsumptionPrognoseValidFrom);
                this.columnCommodityDailyConsumptionPrognoseValidTo = new global::System.Data.DataColumn("CommodityDailyConsumptionPrognoseValidTo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommodityDailyConsumptionPrognoseValidTo);
                this.columnCustomerTypeId = new global::System.Data.DataColumn("CustomerTypeId", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerTypeId);
                this.columnCustomerFixed = new global::System.Data.DataColumn("CustomerFixed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerFixed);
                this.columnTariffId = new global::System.Data.DataColumn("TariffId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTariffId);
                this.columnTariffDate = new global::System.Data.DataColumn("TariffDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTariffDate);
                this.columnLastConsumptionInterim = new global::System.Data.DataColumn("LastConsumptionInterim", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastConsumptionInterim);
                this.columnBillingCycle = new global::System.Data.DataColumn("BillingCycle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillingCycle);
                this.columnContractCapacity = new global::System.Data.DataColumn("ContractCapacity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractCapacity);
                this.columnPlannedConsumptionPerHour = new global::System.Data.DataColumn("PlannedConsumptionPerHour", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlannedConsumptionPerHour);
                this.columnGasFeeAdditionalStartDateReal = new global::System.Data.DataColumn("GasFeeAdditionalStartDateReal", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasFeeAdditionalStartDateReal);
                this.columnYearFee = new global::System.Data.DataColumn("YearFee", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYearFee);
                this.columnTariffId2 = new global::System.Data.DataColumn("TariffId2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTariffId2);
                this.columnTariffId3 = new global::System.Data.DataColumn("TariffId3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTariffId3);
                this.columnGasFee2 = new global::System.Data.DataColumn("GasFee2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasFee2);
                this.columnYearFee2 = new global::System.Data.DataColumn("YearFee2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYearFee2);
                this.columnRead2298 = new global::System.Data.DataColumn("Read2298", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRead2298);
                this.columnAnnualConsumptionModel = new global::System.Data.DataColumn("AnnualConsumptionModel", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualConsumptionModel);
                this.columnGasReadingSequenceClass = new global::System.Data.DataColumn("GasReadingSequenceClass", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasReadingSequenceClass);
                this.columnGasOrder4754 = new global::System.Data.DataColumn("GasOrder4754", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasOrder4754);
                this.columnGasOrder8657 = new global::System.Data.DataColumn("GasOrder8657", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasOrder8657);
                this.columnGasControlledCapacity = new global::System.Data.DataColumn("GasControlledCapacity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasControlledCapacity);
                this.columnGasOrder3422 = new global::System.Data.DataColumn("GasOrder3422", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasOrder3422);
                this.columnGasTotalSupplyingCapacity = new global::System.Data.DataColumn("GasTotalSupplyingCapacity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasTotalSupplyingCapacity);
                this.columnStopDate = new global::System.Data.DataColumn("StopDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopDate);
                this.columnConsumptionFully = new global::System.Data.DataColumn("ConsumptionFully", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumptionFully);
                this.columnGasMaxStandardDailyConsumptionWarningPercentage = new global::System.Data.DataColumn("GasMaxStandardDailyConsumptionWarningPercentage", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasMaxStandardDailyConsumptionWarningPercentage);
                this.columnSupplierMarketShareId = new global::System.Data.DataColumn("SupplierMarketShareId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierMarketShareId);
                this.columnGasCustomerDistributionSystemOperator = new global::System.Data.DataColumn("GasCustomerDistributionSystemOperator", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasCustomerDistributionSystemOperator);
                this.columnAnnualConsumptionModelId = new global::System.Data.DataColumn("AnnualConsumptionModelId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnualConsumptionModelId);
                this.columnConsumptionDays = new global::System.Data.DataColumn("ConsumptionDays", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumptionDays);
                this.columnReadingSequenceId = new global::System.Data.DataColumn("ReadingSequenceId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadingSequenceId);
                this.columnGasFee = new global::System.Data.DataColumn("GasFee", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasFee);
                this.columnOptionalBranch = new global::System.Data.DataColumn("OptionalBranch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionalBranch);
                this.columnLastConsumptionDateFrom = new global::System.Data.DataColumn("LastConsumptionDateFrom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastConsumptionDateFrom);
                this.columnGasCustomerSupplier = new global::System.Data.DataColumn("GasCustomerSupplier", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasCustomerSupplier);
                this.columnLastConsumptionDateTo = new global::System.Data.DataColumn("LastConsumptionDateTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastConsumptionDateTo);
                this.columnYearFeeStartDate = new global::System.Data.DataColumn("YearFeeStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYearFeeStartDate);
                this.columnGasOrderNumber = new global::System.Data.DataColumn("GasOrderNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasOrderNumber);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnGasOrder4754Capacity = new global::System.Data.DataColumn("GasOrder4754Capacity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasOrder4754Capacity);
                this.columnGasOrder4754DateFrom = new global::System.Data.DataColumn("GasOrder4754DateFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasOrder4754DateFrom);
                this.columnIdleDays = new global::System.Data.DataColumn("IdleDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdleDays);
                this.columnIsArchived = new global::System.Data.DataColumn("IsArchived", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsArchived);
                this.columnDeliveryPointCode = new global::System.Data.DataColumn("DeliveryPointCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryPointCode);
                this.columnImageData = new global::System.Data.DataColumn("ImageData", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageData);
                this.columnIsExternalDistributor = new global::System.Data.DataColumn("IsExternalDistributor", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsExternalDistributor);
                this.columnIsSealed = new global::System.Data.DataColumn("IsSealed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSealed);
                this.columnArchivedServiceCount = new global::System.Data.DataColumn("ArchivedServiceCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArchivedServiceCount);
                this.columnGasReadingSequenceCapacity = new global::System.Data.DataColumn("GasReadingSequenceCapacity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasReadingSequenceCapacity);
                this.columnGasCapacityController = new global::System.Data.DataColumn("GasCapacityController", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasCapacityController);
                this.columnGasControlledCapacityIsPubliclyVisible = new global::System.Data.DataColumn("GasControlledCapacityIsPubliclyVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasControlledCapacityIsPubliclyVisible);
                this.columnGasPriceDefinitionDateFrom = new global::System.Data.DataColumn("GasPriceDefinitionDateFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasPriceDefinitionDateFrom);
                this.columnGasUserAttentionName = new global::System.Data.DataColumn("GasUserAttentionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasUserAttentionName);
                this.columnConsumptionType = new global::System.Data.DataColumn("ConsumptionType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumptionType);
                this.columnGasInvoicingTypeId = new global::System.Data.DataColumn("GasInvoicingTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasInvoicingTypeId);
                this.columnGasIsImported = new global::System.Data.DataColumn("GasIsImported", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasIsImported);
                this.columnGasReadingDateFrom = new global::System.Data.DataColumn("GasReadingDateFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasReadingDateFrom);
                this.columnGasReadingDateTo = new global::System.Data.DataColumn("GasReadingDateTo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasReadingDateTo);
                this.columnLastSupplier = new global::System.Data.DataColumn("LastSupplier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastSupplier);
                this.columnGasCountedMaxStandardDailyConsumption = new global::System.Data.DataColumn("GasCountedMaxStandardDailyConsumption", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasCountedMaxStandardDailyConsumption);
                this.columnGasPriceDefinitionDateTime = new global::System.Data.DataColumn("GasPriceDefinitionDateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasPriceDefinitionDateTime);
                this.columnGasTimeZoneId = new global::System.Data.DataColumn("GasTimeZoneId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGasTimeZoneId);
                this.columnHasPendingDocumentCreateRequest = new global::System.Data.DataColumn("HasPendingDocumentCreateRequest", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasPendingDocumentCreateRequest);
                base.Constraints.Add(new global::System.Data.UniqueConstraint("RowPK", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                this.columnId.AllowDBNull = false;
                this.columnId.ReadOnly = true;
                this.columnId.Unique = true;
                this.columnProfileId.MaxLength = 100;
                this.columnZip.MaxLength = 50;
                this.columnSupplyCity.MaxLength = 50;
                this.columnSupplyStreet.MaxLength = 50;
                this.columnSupplyStreetNo.MaxLength = 50;
                this.columnSupplyBuildingNo.MaxLength = 255;
                this.columnSupplyPropertyNo.MaxLength = 50;
                this.columnSupplyPlace.MaxLength = 50;
                this.columnCustomerCode.MaxLength = 50;
                this.columnSupplyPoint.MaxLength = 10;
                this.columnSupplierCode.MaxLength = 3;
                this.columnSupplierName.MaxLength = 100;
                this.columnBillingStreet.MaxLength = 30;
                this.columnBillingStreetNo.MaxLength = 30;
                this.columnBillingBuildingNo.MaxLength = 30;
                this.columnBillingPropertyNo.MaxLength = 30;
                this.columnBillingPlace.MaxLength = 200;
                this.columnConsumerName.MaxLength = 64;
                this.columnBillingZip.MaxLength = 50;
                this.columnBillingCity.MaxLength = 50;
                this.columnBranchCode.MaxLength = 2147483647;
                this.columnTariffRateGroups.MaxLength = 2147483647;
                this.columnAnnualConsumptionModelId.MaxLength = 2147483647;
                this.columnOptionalBranch.MaxLength = 50;
                this.columnLastConsumptionDateFrom.MaxLength = 2147483647;
                this.columnLastConsumptionDateTo.MaxLength = 50;
                this.columnGasOrderNumber.MaxLength = 50;
                this.columnNote.MaxLength = 1073741823;
                this.columnImageData.ReadOnly = true;
                this.columnGasUserAttentionName.MaxLength = 20;
                this.columnConsumptionType.MaxLength = 10;
                this.columnLastSupplier.MaxLength = 20;
            }
        }
    }
}
