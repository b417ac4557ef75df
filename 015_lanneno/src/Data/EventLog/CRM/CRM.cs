/*
 * Defines CRM event-log codes in three enums for contract selection, customer creation and login.
 * Each member carries an EventLogAttribute with a number equal to its own value, a Subject, an
 * EventType and a Level, plus a Description.
 */
using System.ComponentModel;

namespace lanneno.Data.EventLog.CRM;

public enum Contract
{
    /// <summary>
    /// (int)Login.Try evaluates to 1, the same as this member's value; every other entry passes its
    /// own value as a literal.
    /// </summary>
    [EventLogAttribute((int)Login.Try, (int)Subject.CRM, (int)EventType.Information, (int)Level.Burdensome),
     Description(@"usert has several valid contracts.
    after adding a new customer,the contract selection dialog is shown")]
    ContractSeelctionDialogShown = 1,

    /// <summary>
    /// Values 2 and 3 are not used in Contract.
    /// </summary>
    [EventLogAttribute(4, (int)Subject.CRM, (int)EventType.Information, (int)Level.Normal),
     Description(@"user has selected a new contract for customer")]
    NewContractSelected = 4,
    [EventLogAttribute(5, (int)Subject.CRM, (int)EventType.Information, (int)Level.Normal),
     Description(@"User has selected an contract in contract selection dialog.
    asdf")]
    ContractSelectionDialogSelection = 5,

    [EventLogAttribute(6, (int)Subject.CRM, (int)EventType.Information, (int)Level.Normal),
     Description(@"user selected a new contract for an as using mass change tool")]
    NewContractMassChange = 6,

    [EventLogAttribute(7, (int)Subject.CRM, (int)EventType.Information, (int)Level.Normal),
     Description(@"user selected a new contract for an as using mass change tool")]
    NewContractMassOverride = 7,

    /// <summary>
    /// This entry and the next are both EventType.Information, but use Level.Audit rather than
    /// Level.Normal.
    /// </summary>
    [EventLogAttribute(8, (int)Subject.CRM, (int)EventType.Information, (int)Level.Audit),
     Description(@"error at overriding contracts")]
    NewContractMassOverrideError = 8,

    [EventLogAttribute(9, (int)Subject.CRM, (int)EventType.Information, (int)Level.Audit),
     Description(@"error at change contracts")]
    NewContractMassChangeError = 9,

    [EventLogAttribute(10, (int)Subject.CRM, (int)EventType.Information, (int)Level.Normal),
     Description(@"")]
    NewContractMassChangeSuccess = 10,

    [EventLogAttribute(11, (int)Subject.CRM, (int)EventType.Information, (int)Level.Normal),
     Description(@"")]
    NewContractMassOverrideSuccess = 11,
}

public enum Kunden
{
    /// <summary>
    /// Both customer events use Subject.Kunden and Level.Normal.
    /// </summary>
    [EventLogAttribute(1, (int)Subject.Kunden, (int)EventType.Information, (int)Level.Normal),
     Description(@"neuer Interessent wurde angelegt")]
    NeuerInteressent = 1,

    [EventLogAttribute(2, (int)Subject.Kunden, (int)EventType.Information, (int)Level.Normal),
     Description(@"Interessent wurde zu Kunde")]
    neuerKunde = 2
}

public enum Login
{
    [EventLogAttribute(1, (int)Subject.Login, (int)EventType.Information, (int)Level.Burdensome),
     Description(@"User tries to access CRM")]
    Try = 1,

    [EventLogAttribute(2, (int)Subject.Login, (int)EventType.Information, (int)Level.Low),
     Description(@"login try is not successful")]
    Error = 2,

    [EventLogAttribute(3, (int)Subject.Login, (int)EventType.Information, (int)Level.Normal),
     Description(@"login successful")]
    Success = 3,

    /// <summary>
    /// Shares its Description with Success, but is logged at Level.Burdensome rather than
    /// Level.Normal.
    /// </summary>
    [EventLogAttribute(4, (int)Subject.Login, (int)EventType.Information, (int)Level.Burdensome),
     Description(@"login successful")]
    LogOnDebugData = 4
}
