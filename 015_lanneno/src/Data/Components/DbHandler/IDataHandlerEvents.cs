namespace lanneno.Data.Components.DbHandler;

/// <summary>
/// Marks a data handler that relays the save events of its database handler
/// (the events themselves are declared in IHandlerBaseEvents; nothing calls them through this interface).
/// </summary>
public interface IDataHandlerEvents
{
}
