/*
 * Checks a VPID string with VPID.Validate. When the check fails and showMessage is true, it shows
 * an exclamation box describing the expected format; the result is returned either way.
 */
using System;
using System.Windows.Forms;
using lanneno.Manager;
using System.Resources;
using System.Security.Cryptography;
using lanneno.UI;
using static lanneno.Manager.MessageBoxLanneno;

namespace lanneno.Validation
{
    public static class VPIDHelpers
    {
        public static bool Validate(string vpId, bool showMessage)
        {
            var isValid = VPID.Validate(vpId);

            if (!isValid && showMessage)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage($"Die VPID hat das falsche Format!{Environment.NewLine}{Environment.NewLine}Erwartet wird aaaaa oder aaaaa-bbbbb");
            }
            return isValid;
        }
    }
}
