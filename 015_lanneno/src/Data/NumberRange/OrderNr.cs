/*
 * Holds the parts of an order number. ToString returns the explicitly set OrderNumber when there
 * is one, and otherwise builds the text from the state description, year, number and short product
 * type.
 */
using System;
namespace lanneno.Data.NumberRange
{
    public class OrderNr
    {
        public int Number;
        public enumOrderState OrderState;
        public string ShortProductType;
        public int Year;
        private string _OrderNumber;
        /// <summary>
        /// The defaults are number 1, type "PF" and year 1900, and OrderState keeps the enum's
        /// default value.
        /// </summary>
        public OrderNr()
        {
            Number = 1;
            ShortProductType = "PF";
            Year = 1900;
        }

        /// <summary>
        /// Each default set first is then replaced by an argument.
        /// </summary>
        public OrderNr(enumOrderState orderState, int year, int number, string shortProductType)
        {
            Number = 1;
            ShortProductType = "PF";
            Year = 1900;
            OrderState = orderState;
            // The year argument overwrites the 1900 default set above.
            Year = year;
            Number = number;
            ShortProductType = shortProductType;
        }

        public string OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        public override string ToString()
        {
            // A null or empty OrderNumber falls back to the composed form. For example, number 7
            // with type "PF" ends in "7.PF".
            if (string.IsNullOrEmpty(OrderNumber))
            {
                return string.Format("{0} {1} {2}.{3}", OrderState.ToDescription(), Year, Number, ShortProductType);
            }
            return OrderNumber;
        }
    }
}
