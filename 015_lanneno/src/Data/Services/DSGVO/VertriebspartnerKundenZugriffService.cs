/*
 * Wraps the repository for sales-partner customer access records. Reads and the existence check
 * pass straight through. Save stamps the audit fields, validates, and only then persists.
 */
using lanneno.Data.Entities.VPKundenZugriff;
using lanneno.Data.Repositories.VPKundenZugriff;
using lanneno.Data.Validation.DSGVO;
using lanneno.SQL.Entities;
using FluentValidation;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.DSGVO
{
    public class VertriebspartnerKundenZugriffService
    {
        private readonly VertriebspartnerKundenZugriffRepository repository;

        public VertriebspartnerKundenZugriffService(VertriebspartnerKundenZugriffRepository repository)
        {
            this.repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        public List<VertriebspartnerKundenZugriff> Get()
        {
            return this.repository.Get();
        }
        public List<VertriebspartnerKundenZugriff> Get(long firmaId)
        {
            return this.repository.Get(firmaId);
        }

        public TableSchema GetTableSchema()
        {
            return this.repository.GetTableSchema();
        }
        /// <summary>
        /// An ID of 0 marks a new record, which gets AngelegtAm and AngelegtVon. Every save sets
        /// BearbeitetAm and BearbeitetVon from the same now value, so a new record starts with
        /// equal created and edited times.
        /// </summary>
        public VertriebspartnerKundenZugriff Save(VertriebspartnerKundenZugriff vertriebspartnerKundenZugriff, long userID, VertriebspartnerKundenZugriffValidator validator)
        {
            DateTime now = DateTime.Now;
            if (vertriebspartnerKundenZugriff.VertriebspartnerKundenZugriffID == 0)
            {
                vertriebspartnerKundenZugriff.AngelegtAm = now;
                vertriebspartnerKundenZugriff.AngelegtVon = userID;
            }
            vertriebspartnerKundenZugriff.BearbeitetAm = now;
            vertriebspartnerKundenZugriff.BearbeitetVon = userID;

            // Validation runs after stamping so the rules can see the audit fields. On failure
            // FluentValidation throws before the repository is called, though the passed object
            // keeps its new stamps.
            validator.ValidateAndThrow(vertriebspartnerKundenZugriff);

            repository.Save(vertriebspartnerKundenZugriff);

            // Returns the same instance that was passed in and saved.
            return vertriebspartnerKundenZugriff;

        }
        public bool VertriebspartnerKundenZugriffVorhanden(long firmaID, long userID)
        {
            return repository.VertriebspartnerKundenZugriffExists(firmaID, userID);
        }
    }

}
