namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    /// <summary>
    /// Shape shared by the list results: the rows and the error text of the call.
    /// </summary>
    public interface IReturnItem<T>
    {
        T[] Data { get; set; }
        string ErrorMessage { get; set; }
    }
}
