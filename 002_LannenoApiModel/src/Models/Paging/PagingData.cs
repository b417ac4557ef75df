namespace Lanneno.Api.Model.Models.Paging
{
    /// <summary>
    /// Joined with its twin in 015: the same record under the name the API callers use; its members are the twin's.
    /// </summary>
    public class PagingData<TEntity> : lanneno.Data.Entities.Paging.PagingData<TEntity>
        where TEntity : class
    {
    }
}
