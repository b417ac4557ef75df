/*
 * Builds German error texts for input controls: one read from the data the control is bound to,
 * one fixed text for required fields, and one naming the expected format of controls that carry an
 * EvaluationType. Each returns an empty string when it has nothing to report.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Addons
{
    public static class controlValidationHelper
    {
        public static string GetBoundDataErrorMessage(Control Ctrl)
        {
            string errMsg = "";
            foreach (Binding binding in Ctrl.DataBindings)
            {
                object boundObject = binding.DataSource;
                string boundField = "";

                // Sonderfall: BindingSource erkennen und unwrappen
                if (boundObject is BindingSource bs)
                {
                    // Only one BindingSource layer is unwrapped; a BindingSource nested inside
                    // another is not looked through.
                    boundObject = bs.DataSource;
                }

                // Stops at the first row with any error, even if the bound column itself has no
                // error text, in which case the result is empty.
                if (boundObject is DataRow dr && dr.RowState != DataRowState.Deleted && dr.HasErrors)
                {
                    boundField = binding.BindingMemberInfo.BindingField;
                    DataColumn col = ((DataRow)boundObject).Table.Columns[boundField];
                    errMsg = dr.GetColumnError(col);
                    break;
                }

                // These checks use the unwrapped object and give
                // a generic text.
                if (boundObject is DataTable && ((DataTable)boundObject).HasErrors)
                {
                    errMsg = "Ein Teil der Daten ist ungültig. (DataTable-Fehler)";
                    break;
                }

                if (boundObject is DataSet && ((DataSet)boundObject).HasErrors)
                {
                    errMsg = "Ein Teil der Daten ist ungültig. (DataSet-Fehler)";
                    break;
                }
                //Lediglich den ersten Fehlertext wiedergeben
            }

            // Empty when the control has no bindings or none of them carries errors.
            return errMsg;
        }
        public static string GetRequiredValidationErrorMessage()
        {
            return "Dieses Feld muss ausgefüllt werden.";
        }

        public static string GetTypeValidationErrorMessage(Control Ctrl)
        {
            if (Ctrl is iValidationType)
            {
                var msg = new StringBuilder("Die Eingabe entspricht nicht dem erwarteten Format oder ist ungültig. (");
                // EvaluationType's ToString text goes inside the parentheses.
                msg.Append(((iValidationType)Ctrl).EvaluationType.ToString());
                msg.Append(").");
                return msg.ToString();
            }

            return "";
        }
    }
}
