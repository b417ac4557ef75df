using System.Data;

namespace lanneno.Data.Components.DataHandler
{
    /// <summary>
    /// Base of the data handlers that keep their own DbHandler and pass each call to it; it adds no
    /// members of its own.
    /// </summary>
    public abstract class DataHandlerBase<DS>
        where DS : DataSet, new()
    {
    }
}
