/*
 * Checks whether an input value can be read as the type a TypeCode names. Most cases convert the
 * value with Convert, turn the result back into text and require that text to equal the value's
 * own text. Any exception raised during a check is logged and ends in false, so callers get a
 * plain yes or no.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Addons
{
    /// <summary>
    /// Klasse zur Validierung von Eingabekontrollen
    /// </summary>
    public static class ControlTypeValidator
    {
        private static readonly ILogger logger = ServiceFactory.LoggerFactory.CreateLogger(typeof(ControlTypeValidator));

        /// <summary>
        /// Prüft anhand des TypeCode-Enums, ob ein Objekt vom Typ FormatType ist
        /// </summary>
        /// <param name="value">zu prüfendes Objekt</param>
        /// <param name="tCode">erwarteter Typ</param>
        /// <returns>true, wenn korrekter Typ</returns>
        public static bool IsOfType(object value, TypeCode tCode)
        {
            // Stays false unless a case assigns it, so a thrown conversion, or a TypeCode value
            // outside the listed cases, yields false.
            bool res = false;
            try
            {
                switch (tCode)
                {
                    // Empty accepts every value, null included, without looking at it.
                    case TypeCode.Empty:
                        {
                            res = true;
                            break;
                        }
                    case TypeCode.Boolean:
                        {
                            // Round trip: the converted value's text must match the input's text
                            // exactly, so case and formatting count; "True" passes, while "yes"
                            // makes Convert throw and ends in false.
                            res = Convert.ToBoolean(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.Byte:
                        {
                            res = Convert.ToByte(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.Char:
                        {
                            // Convert.ToChar throws for a string longer than one character, and
                            // the catch turns that into false.
                            res = Convert.ToChar(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.DateTime:
                        {
                            //Convert.ToDateTime + Try Catch sind sehr langsam. Nutze DateTime.Parse oder DateTime.TryParse.
                            DateTime parseDate;
                            // Unlike the numeric cases there is no round trip, so any text
                            // DateTime.TryParse accepts under the current culture passes; a null
                            // value throws in ToString and ends in false.
                            res = DateTime.TryParse(value.ToString(), out parseDate);
                            break;
                        }
                    case TypeCode.DBNull:
                        {
                            // Reference comparison with the single DBNull instance; a null value
                            // gives false here.
                            res = value == DBNull.Value;
                            break;
                        }
                    case TypeCode.Decimal:
                        {
                            res = Convert.ToDecimal(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.Double:
                        {
                            res = Convert.ToDouble(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.Int16:
                        {
                            res = Convert.ToInt16(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.Int32:
                        {
                            // Example: "42" converts to 42 and prints "42", so it passes; "042", "
                            // 42" and "+42" also convert to 42 but print "42", so they fail, and
                            // out-of-range text throws an OverflowException that ends in false.
                            res = Convert.ToInt32(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.Int64:
                        {
                            res = Convert.ToInt64(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.Object:
                        {
                            res = value != null;
                            break;
                        }
                    case TypeCode.SByte:
                        {
                            res = Convert.ToSByte(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.Single:
                        {
                            res = Convert.ToSingle(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.String:
                        {
                            // A null value passes Convert.ToString but throws in value.ToString(),
                            // so it ends in false.
                            res = Convert.ToString(value) == value.ToString();
                            break;
                        }
                    case TypeCode.UInt16:
                        {
                            res = Convert.ToUInt16(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.UInt32:
                        {
                            res = Convert.ToUInt32(value).ToString() == value.ToString();
                            break;
                        }
                    case TypeCode.UInt64:
                        {
                            res = Convert.ToUInt64(value).ToString() == value.ToString();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; res keeps false because the throwing assignment
                // never completed.
                logger.LogError(ex, "Fehler in Methode {MethodName}: {ErrorMessage}", nameof(IsOfType), ex.Message);
            }
            return res;

        }
    }

}
