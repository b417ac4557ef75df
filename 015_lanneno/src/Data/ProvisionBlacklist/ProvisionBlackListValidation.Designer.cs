#pragma warning disable 1591

namespace lanneno.Data.ProvisionBlacklist {
    
    public class ProvisionBlackListValidation : global::lanneno.Data.Components.Validation.ValidationBase {
        
        public override global::lanneno.Data.Components.Validation.ValidationResultList ValidateColumnValue(global::System.Data.DataColumn dColumn, object validateValue, global::lanneno.Data.Components.Validation.ValidationResultList vResultList = null, global::System.Data.DataRow Row = null) {
            vResultList = base.ValidateColumnValue(dColumn, validateValue, vResultList, null);
            string columnName = global::lanneno.Data.Components.DataSetHelper.DataSetHelper.GetColumnName(dColumn);
            object cellValue = validateValue;
            if ((dColumn.Table.DataSet is ProvisionBlacklistDs)) {
                if ((columnName == global::HiddenStrings.HiddenText.Get(2816))) {
                    if ((global::lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cellValue) == 0)) {
                        vResultList.Add(global::lanneno.Data.Components.Validation.ValidationResult.getColumnEntry(dColumn, global::HiddenStrings.HiddenText.Get(905378), global::lanneno.Data.Components.Validation.enumValidationMessageLevel.info));
                    }
                }
                else {
                    if ((columnName == global::HiddenStrings.HiddenText.Get(904562))) {
                        if ((global::lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cellValue) == 0)) {
                            vResultList.Add(global::lanneno.Data.Components.Validation.ValidationResult.getColumnEntry(dColumn, global::HiddenStrings.HiddenText.Get(905378), global::lanneno.Data.Components.Validation.enumValidationMessageLevel.info));
                        }
                    }
                    else {
                        if ((columnName == global::HiddenStrings.HiddenText.Get(904500))) {
                            if ((global::lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cellValue) == 0)) {
                                vResultList.Add(global::lanneno.Data.Components.Validation.ValidationResult.getColumnEntry(dColumn, global::HiddenStrings.HiddenText.Get(905378), global::lanneno.Data.Components.Validation.enumValidationMessageLevel.info));
                            }
                        }
                    }
                }
            }
            return vResultList;
        }
    }
}

#pragma warning restore 1591
