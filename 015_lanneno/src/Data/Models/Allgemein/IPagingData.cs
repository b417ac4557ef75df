/*
 * Carries a page number and a page size for paged queries.
 */
namespace lanneno.Data.Models.Allgemein;

public interface IPagingData
{
    int Page { get; set; }
    int PageSize { get; set; }
}
