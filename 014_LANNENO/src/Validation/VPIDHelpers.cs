using System;
using System.Windows.Forms;
using lanneno.DB;
using lanneno.LieferantenPortal;
using lanneno.Manager;
using lanneno.Statics;
using lanneno.MasterDaten;
using lanneno.ExtensionMethods;
using lanneno.Disposition;
using System.Resources;
using System.Security.Cryptography;
using lanneno.UI;
using lanneno.Importdefinitionen;
using Lanneno.Common.Api.Models.LieferantenPortal.VendorDetails;
using static lanneno.Manager.MessageBoxLanneno;
using lanneno.Lizenz;

namespace lanneno.Validation
{
    public static class VPIDHelpers
    {
        /// <summary>
        /// The message is shown only when showMessage is true; the result is returned either way.
        /// </summary>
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
