/*
 * Declares reads of VertragsDokument records per firm, optionally narrowed by type IDs or one
 * VertragsDokumentTyp. It also declares counts, a single lookup by document ID, and saving.
 */
using System.Collections.Generic;
namespace lanneno.Data.Repositories.VertragsDokumente
{
    using lanneno.Data.Entities.VertragsDokumente;

    public interface IVertragsDokumentRepository
    {
        List<VertragsDokument> Get(long idFirma);

        List<VertragsDokument> Get(long idFirma, int[] vertragsDokumentTypIDs);

        /// <summary>
        /// This overload is selected by an int argument, while the other Get overloads take a long
        /// idFirma, so the argument's type decides which overload runs.
        /// </summary>
        VertragsDokument Get(int vertragsDokumentID);

        List<VertragsDokument> Get(long idFirma, global::lanneno.enums.VertragsDokumente.VertragsDokumentTyp vertragsDokumentTyp);

        int GetCount(long idFirma);

        int GetCount(long idFirma, global::lanneno.enums.VertragsDokumente.VertragsDokumentTyp vertragsDokumentTyp);

        void Save(VertragsDokument vertragsDokument);
    }
}
