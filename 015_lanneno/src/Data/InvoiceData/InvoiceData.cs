/*
 * Builds an Oracle query that reads a fixed column list from the invoice view and returns the
 * result table. The reference type chooses the filter. Customer references filter by customer
 * number. Electricity, gas and smart meter references filter by installation number. Any other
 * type keeps only the validity filters, so all valid invoices come back.
 */
using System;
using System.Data;

namespace lanneno.Data.InvoiceData
{
    public static class InvoiceData
    {
        public static DataTable GetInvoiceData(LannenoReference reference)
        {
            // ID and INVOICE_DATE2 have every space removed; INVOICE_DATE2 is INVOICE_DATE as
            // day.month.year text. The trailing space after the alias i keeps the appended WHERE
            // clause separate.
            string sql = @"SELECT 
                    REPLACE(INVOICE_RECNO,' ','') AS ID, 
                    EXT_INPUT_ID, 
                    CUSTOMER_NO, 
                    CUST_ADD_NO, 
                    INSTALLATION_NO, 
                    ITEM_TYPE, 
                    MRG_BILLINGGROUP_ID, 
                    INVOICE_NO, 
                    INVOICE_NO_SORT, 
                    INVOICE_DATE, 
                    INVOICE_DEBTDATE, 
                    INVOICE_STARTDATE_PRPRCTR, 
                    INVOICE_ENDDATE_PRPRCTR, 
                    INVOICE_STARTDATE, 
                    INVOICE_ENDDATE, 
                    INVOICE_STARTREASON, 
                    INVOICE_ENDREASON, 
                    INVOICE_REASON, 
                    INVOICE_TEXT, 
                    INVOICE_SUMMGROSS, 
                    INVOICE_SUMMNET, 
                    INVOICE_SUMMTAX, 
                    CASH_DISCOUNT_AMOUNT, 
                    ANG_DESCR, 
                    BILL_QTY_DETERMINING, 
                    REPLACE(TO_CHAR(INVOICE_DATE, 'dd.mm.yyyy'),' ','') AS INVOICE_DATE2,
                    MRG_DUNNINGRUNGROUPZVOICE_ID, 
                    MRG_ZVOICELEVEL_ID, 
                    DUN_NEXT_ZVOICE_DATE,
                    ERGB_CTRLGRP_ID,
                    ADJUSTMENTTARIFFTEXT 
                FROM APP_OWN.INVOICE_V2_FINAL i ";

            if (reference.RefType == UserAgreement.UserAgreementReferenceType.Customer)
            {
                // RefId is compared as a quoted string, and each single quote in it is doubled so
                // it stays inside the literal. The "or status is null" part is needed because
                // status <> '99' alone is not true for NULL and would drop those rows.
                sql += "WHERE customer_no = '" + reference.RefId.ToString().Replace("'", "''") + "' AND VALID_FLAG = '1' AND (status <> '99' or status is null) ";
            }
            else if (reference.RefType == UserAgreement.UserAgreementReferenceType.Electricity ||
                     reference.RefType == UserAgreement.UserAgreementReferenceType.Gas ||
                     reference.RefType == UserAgreement.UserAgreementReferenceType.SmartMeter)
            {
                // Same validity filters as the customer branch, but the match is on the
                // installation number.
                sql += "WHERE installation_no = '" + reference.RefId.ToString().Replace("'", "''") + "' AND VALID_FLAG = '1' AND (status <> '99' or status is null) ";
            }
            else
            {
                // With no reference filter, this returns every valid invoice row in the view.
                sql += "WHERE VALID_FLAG = '1' AND (status <> '99' or status is null) ";
            }

            return SQL.SqlAccessor.GetOraDataTable(sql, false);
        }
    }
}
