/*
 * Generic contract over a Geschaeftspartner entity type and its view type, constrained to
 * ILannenoGeschaeftspartner and IGeschaeftspartnerView. It returns the full view list, or one
 * PagingData page for a search request. It passes a set of assignments with a new int partner id
 * and a gueltigAb date to Umhaengen, and it turns a collection of assignment entities into views.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Paging;
using lanneno.Data.Models.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;

namespace Verwaltung.Clients.Geschaeftspartner;

public interface IGeschaeftspartnerClient<TEntity, TEntityView>
    where TEntity : class, ILannenoGeschaeftspartner
    where TEntityView : class, IGeschaeftspartnerView
{
    List<TEntityView> Get();

    PagingData<TEntityView> GetPartialDataSource(SearchGeschaeftspartnerRequest request);

    void Umhaengen(IEnumerable<TEntity> zuordnungen, int geschaeftspartnerIdNeu, DateTime gueltigAb);

    List<TEntityView> GetZuordnungen(ICollection<TEntity> zuordnungen);
}
