using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Data.Repositories.AS;
using lanneno.Extensions;
using lanneno.SQL;
using System.Dynamic;
using System.Linq.Expressions;

namespace lanneno.Data.Services.Abnahmestellen
{
    /// <summary>
    /// Service-Klasse für die Arbeit mit dem AStatus mit dem Aktuellen History.
    /// </summary>
    public class ASStatusHistorieService
    {
        /// <summary>
        /// Each service instance wraps a single repository, which is used for the duplicate check
        /// and for single inserts.
        /// </summary>
        private readonly ASStatusHistorieRepository repository;

        /// <summary>
        /// Konstruktor für das Objekt.
        /// </summary>
        /// <param name="repository">Repository für die Arbeit mit dem ASStatus mit dem Aktuellen History.</param>
        public ASStatusHistorieService(ASStatusHistorieRepository repository)
        {
            // A null repository fails at construction, so neither Insert nor BulkInsert needs its
            // own null check.
            this.repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        /// <summary>
        /// Erstellt einen neuen History-Eintrag. 
        /// 
        /// Alter Status muss ein Int sein, da der Eintrag befüllt werden muss, wenn kein Standardstatus vorhanden ist
        /// </summary>
        /// <param name="asid">ASID des betreffenden Status</param>
        /// <param name="alterStatus">alter History-Eintrag bzw. genutzter Enum des Statuses vor dem Ändern</param>
        /// <param name="produkt">Produkt als Enum</param>
        /// <param name="neuerStatus">aktueller Status des AS</param>
        public void Insert(long asid, int alterStatus, enumProduct produkt, int neuerStatus)
        {
            // The existence check uses alterStatus, the same status that the stored row takes.
            if (!this.repository.CheckIfASStatusVorhanden(asid, alterStatus))
            {
                // Statusdatum takes the local server time when the call is made, not a time passed
                // in by the caller.
                ASStatusHistorie newEntity = new ASStatusHistorie
                {
                    ASID = asid,
                    ASStatusID = alterStatus,
                    Statusdatum = DateTime.Now,
                    IDProdukt = (int)produkt
                };

                // A write happens only when the check above finds no entry. Otherwise the call
                // returns without any effect.
                repository.Insert(newEntity);
            }
        }

        /// <summary>
        /// Eine ganze Liste einfügen
        /// </summary>
        /// <param name="asList">AS Liste</param>
        /// <param name="enumProduct">Product</param>
        public void BulkInsert(IEnumerable<ASHistoryInfo> asList, enumProduct enumProduct)
        {
            // übergebene Liste splitten, sodass auf einmal höchstens 1000 Elemente gecheckt werden müssen
            var splitSortedAsIDList = asList.Select(x => x.ID).SplitList(1000);
            // With 2500 IDs this runs three passes of 1000, 1000 and 500, and each pass sends at
            // most one INSERT statement.
            foreach (var singleAsList in splitSortedAsIDList)
            {
                // A fresh builder per chunk keeps the values of earlier chunks out of this chunk's
                // statement.
                StringBuilder allInsertValues = new StringBuilder();
                StringBuilder insert = new StringBuilder();

                foreach (long asId in singleAsList)
                {
                    // Single throws if two entries share the same ID or none does, so asList must
                    // hold each ID exactly once. Each lookup scans the whole list, so the cost
                    // grows with the square of the count.
                    var asStatusId = asList.Single(x => x.ID == asId).ASStatusID;

                    // prüfen, ob für die AS bereits ein History eintrag für den gewünschten Status vorliegt
                    // falls ja dann nicht nochmal einfügen.
                    var query = $"SELECT top(1) * FROM ASStatusHistorie where {ASStatusHistorie.FN_ASID} = {asId} and {ASStatusHistorie.FN_ASStatusID}={asStatusId} ORDER BY {ASStatusHistorie.FN_Statusdatum} desc";
                    // One SELECT is issued per ID, so a chunk of 1000 costs 1000 round trips
                    // before its INSERT.
                    var duplicateHistorieEntries = SqlAccessor.GetEntity<ASHistoryInfo>(query);

                    // A row counts as new when nothing was returned or when the returned ID or
                    // status differs. Otherwise the value tuple is skipped.
                    if (duplicateHistorieEntries == null || duplicateHistorieEntries.ID != asId || duplicateHistorieEntries.ASStatusID != asStatusId)
                    {
                        // DB hängt sich immer im Statement auf. Manuel im SSMS ausgeführt, geht es immer schnell, deswegen splitten wir auf.
                        // Values stacken und später in Block zusammen ausführen 
                        allInsertValues.Append($"({asId}, {(int)enumProduct}, {asStatusId}, GETDATE()),\n");
                    }
                }
                // When every ID in the chunk already has its entry, no INSERT is sent, because an
                // empty VALUES list would be invalid SQL.
                if (allInsertValues.ToString().Length != 0)
                {
                    // The column order here must match the tuple order ASID, IDProdukt,
                    // ASStatusID, Statusdatum built above.
                    insert.Append($"INSERT INTO {ASStatusHistorie.TableName} (ASID, IDProdukt, ASStatusID, Statusdatum) VALUES ");
                    insert.Append(allInsertValues.ToString());
                    // GETDATE wird als Statement am Ende übergehangen, weswegen wir das Komma wieder entfernen müssen
                    var toInsert = insert.ToString();
                    // Each tuple ends with a comma and a newline. Dropping the last two characters
                    // leaves a valid statement, for example "...GETDATE()),\n" becomes
                    // "...GETDATE())".
                    SqlAccessor.Execute(toInsert.Remove(toInsert.Length - 2));
                }
            }
        }
    }
}
