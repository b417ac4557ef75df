/*
 * Provides a shared save routine for assessment entities that are stored through a typed
 * repository. Entities whose IDPrimaryKey is zero are treated as new: they get creation and edit
 * stamps and are inserted. All other entities get fresh edit stamps and are updated. Subclasses
 * fix the concrete repository and entity types.
 */
namespace lanneno.Data.Services.Risikomanagement
{
    using System;

	using lanneno.Data.Entities.Risikomanagement.Interfaces;
	using lanneno.Data.Repositories.Risikomanagement;

	// generic class for RisikoBewertung tables
	public abstract class RisikoBewertungService<TRepository, TEntity> 
		where TRepository : IRisikoBewertungRepository<TEntity> 
		where TEntity : IRisikoBewertung
	{
		protected TRepository repository;

		public RisikoBewertungService(TRepository repository)
		{
			this.repository = repository;
		}

		public TEntity Save(TEntity risikoBewertung, long userID)
		{
			if (risikoBewertung.IDPrimaryKey == 0)
			{
				risikoBewertung.AngelegtAm = DateTime.Now;
				risikoBewertung.AngelegtVon = userID;
				// On insert the edit stamp copies the creation time, so both fields hold exactly
				// the same value.
				risikoBewertung.BearbeitetAm = risikoBewertung.AngelegtAm;
				risikoBewertung.BearbeitetVon = userID;

				return this.repository.Insert(risikoBewertung);
			}
			else
			{
				risikoBewertung.BearbeitetAm = DateTime.Now;
				risikoBewertung.BearbeitetVon = userID;

				return this.repository.Update(risikoBewertung);
			}
		}
	}
}
