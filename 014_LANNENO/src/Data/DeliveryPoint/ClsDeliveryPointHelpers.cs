/*
 * Validates an 11-character ID with a check digit and colours a control by the result. An empty
 * text is accepted by the check but shown in the same background as an invalid one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.Data.DeliveryPoint
{
    public static class ClsDeliveryPointHelpers
    {
        /// <summary>
        /// Empty text returns true and any other length but 11 returns false; a null text throws on
        /// Length.
        /// </summary>
        public static bool CheckMaLoID(string text)
        {
            if (text.Length != 11)
            {
                if (text.Length == 0)
                {
                    return true;
                }
                return false;
            }

            char[] cArray = text.ToCharArray();

            int iSum1 = (int)char.GetNumericValue(cArray[0]) +
                        (int)char.GetNumericValue(cArray[2]) +
                        (int)char.GetNumericValue(cArray[4]) +
                        (int)char.GetNumericValue(cArray[6]) +
                        (int)char.GetNumericValue(cArray[8]);

            // Digits at odd positions are summed first and the sum is then doubled; each digit is
            // not doubled on its own.
            int iSum2 = (int)char.GetNumericValue(cArray[1]) +
                        (int)char.GetNumericValue(cArray[3]) +
                        (int)char.GetNumericValue(cArray[5]) +
                        (int)char.GetNumericValue(cArray[7]) +
                        (int)char.GetNumericValue(cArray[9]);

            //* 2
            iSum2 = iSum2 * 2;

            // Rounds the total up to the next multiple of ten, e.g. for 12345678905: 25 + 2·20 =
            // 65, rounded to 70, so the check digit must be 5.
            int iCheckSum = (int)(Math.Ceiling((iSum1 + iSum2) / 10.0) * 10);

            // A total that is already a multiple of ten needs check digit 0.
            return (int)char.GetNumericValue(cArray[10]) == (iCheckSum - (iSum1 + iSum2));
        }
        /// <summary>
        /// Empty text gets the same background as an invalid ID, so only a passing non-empty ID
        /// turns GreenYellow.
        /// </summary>
        public static void SetMarktlokationsIDColor(Control c)
        {
            if (c.Text.Length == 0)
            {
                c.BackColor = Color.FromArgb(255, 255, 224, 192);
                return;
            }

            if (CheckMaLoID(c.Text))
            {
                c.BackColor = Color.GreenYellow;
            }
            else
            {
                c.BackColor = Color.FromArgb(255, 255, 224, 192);
            }
        }
    }
}
