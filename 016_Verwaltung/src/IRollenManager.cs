using System;

namespace Verwaltung
{
    /// <summary>
    /// Role manager as frmUser's date checks see it: gives the date that counts as today.
    /// </summary>
    public interface IRollenManager
    {
        DateTime Heute();
    }
}
