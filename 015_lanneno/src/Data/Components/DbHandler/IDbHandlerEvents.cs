namespace lanneno.Data.Components.DbHandler;

/// <summary>
/// Marks a database handler that raises save events
/// (the events themselves are declared in IHandlerBaseEvents; nothing calls them through this interface).
/// </summary>
public interface IDbHandlerEvents
{
}
