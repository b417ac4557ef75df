using lanneno.Data.Components.DataHandler;
using System.Data;
using lanneno.SQL;

using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.CompanyLaw.Law
{
    /// <summary>
    /// Handler für den Datenzugriff
    /// </summary>
    public class ASMahndatenDataHandler : lanneno.Data.Components.IDataSetHandler<ASMahndatenDs>
    {
        /// <summary>
        /// All calls go to this handler; it is set only in the constructor.
        /// </summary>
        private readonly ASMahndatenDbHandler _db;

        /// <summary>
        /// Lade Mahndaten (tblMahndaten) zu einer Firma (tblFirma)
        /// </summary>
        public ASMahndatenDs FillByIdFirma(ASMahndatenDs dSet, long idFirma)
            => _db.FillByIdFirma(dSet, idFirma);

        /// <summary>
        /// füllt alle Mahnungen der angegebenen ID
        /// </summary>
        public ASMahndatenDs FillByIdMahndaten(ASMahndatenDs dSet, long idMahndaten)
            => _db.FillByIdMahndaten(dSet, idMahndaten);

        /// <summary>
        /// füllt ViewAsListe zu einer Firma (auch für GroupDbHandler)
        /// </summary>
        public ASMahndatenDs FillViewAsListByIdFirma(ASMahndatenDs dSet, long idFirma)
            => _db.FillViewAsListByIdFirma(dSet, idFirma);


        /// <summary>
        /// These methods hide the base-class versions, so a call through a base-class reference
        /// does not reach them.
        /// </summary>
        public void FillDataSet(ASMahndatenDs dSet) => _db.FillDataSet(dSet);
        public void FillTable(ASMahndatenDs dSet, DataTable dTable) => _db.FillTable(dSet, dTable);
        public ASMahndatenDs LoadDataSet() => _db.LoadDataSet();
        public void MergeTable(ASMahndatenDs dSet, DataTable dTable) => _db.MergeTable(dSet, dTable);
        /// <summary>
        /// Saves through the inner handler's own overload, without the base-class event wiring.
        /// </summary>
        public SaveResult SaveDataSet(ASMahndatenDs dSet) => _db.SaveDataSet(dSet);

        /// <summary>
        /// The handler is created here and is never replaced afterwards.
        /// </summary>
        public ASMahndatenDataHandler() => _db = new ASMahndatenDbHandler();
    }
}
