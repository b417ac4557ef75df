namespace lanneno.Data.Repositories
{
  /// <summary>
  /// repository base for caching purposes
  /// </summary>
  public abstract class RepositoryBase<TEntityType> where TEntityType : class
  {
    /// <summary>
    /// Specifies a method that resets the cache (useful for spontaneous changes to the database)
    /// </summary>
    public abstract void Reset();
  }
}
