namespace lanneno.Data.EventLog;

// The event enums in CRM/CRM.cs put these codes into EventLogAttribute as numbers
// (source, application, level). Nothing in the program reads the numbers back, and the
// event log tables they were stored in are not part of the code, so the values below are
// only distinct, counted from 1 in the order the names are used.

/// <summary>
/// Subject (event source) of a logged event.
/// </summary>
public enum Subject
{
    CRM = 1,
    Kunden = 2,
    Login = 3
}

/// <summary>
/// Kind of a logged event.
/// </summary>
public enum EventType
{
    Information = 1
}

/// <summary>
/// Importance of a logged event, from Low to Audit.
/// </summary>
public enum Level
{
    Low = 1,
    Normal = 2,
    Burdensome = 3,
    Audit = 4
}
