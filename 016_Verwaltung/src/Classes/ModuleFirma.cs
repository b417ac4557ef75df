using System;

namespace Verwaltung.Classes;

/// <summary>
/// Event bei Änderung der Firma
/// </summary>
public class EventArgsFirmaChanged : EventArgs
{
    /// <summary>
    /// The identifier of the newly selected Firma, sent to subscribers of the change event.
    /// </summary>
    public string IdFirma;

    public EventArgsFirmaChanged(string pIdFirma)
    {
        IdFirma = pIdFirma;
    }
}

/// <summary>
/// Event bei Änderung des Gasauftrags
/// </summary>
public class EventArgsGasAsChanged : EventArgs
{
    /// <summary>
    /// The identifier of the changed gas order (Gasauftrag).
    /// </summary>
    public string idAS;

    public EventArgsGasAsChanged(string pIdAs)
    {
        idAS = pIdAs;
    }
}

/// <summary>
/// Event bei Änderung des Stromauftrags
/// </summary>
public class EventArgsStromAsChanged : EventArgs
{
    /// <summary>
    /// The identifier of the changed electricity order (Stromauftrag).
    /// </summary>
    public string idAS;

    public EventArgsStromAsChanged(string pIdAs)
    {
        idAS = pIdAs;
    }
}
