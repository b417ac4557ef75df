using System;

namespace Verwaltung.Classes.LannenoControls.Specialized
{
    /// <summary>
    /// Validity of a changed sales stamp.
    /// </summary>
    internal class clsStempelGueltigkeit
    {
        /// <summary>
        /// A stamp changed now is valid from today.
        /// </summary>
        internal DateTime getGueltigVon() => DateTime.Today;
    }
}
