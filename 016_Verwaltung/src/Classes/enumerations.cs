/*
 * Handler signatures for the Firma, GasAs and StromAs change events, each pairing the sender with
 * a matching event-args type.
 */
namespace Verwaltung.Classes;

public delegate void FirmaChangedEventHandler(object sender, EventArgsFirmaChanged e);

public delegate void GasAsChangedEventHandler(object sender, EventArgsGasAsChanged e);

public delegate void StromAsChangedEventHandler(object sender, EventArgsStromAsChanged e);
