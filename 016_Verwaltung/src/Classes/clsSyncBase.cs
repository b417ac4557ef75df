using lanneno.Data;
using System;
using System.Collections.Generic;
using System.Data;

namespace Verwaltung.Classes
{
    /// <summary>
    /// die Basis für "syncronisierbare" Objekte -> vorallem auf [Data] bezogen, damit Datenbank entkoppelt und die Objekte untereinander syncronisiert werden können
    /// </summary>
    public abstract class clsSyncBase
    {
        /// <summary>
        /// Links are kept in both directions, so a child also lists this object as its parent and
        /// DoLocalSync can walk the graph either way.
        /// </summary>
        private readonly List<clsSyncBase>
            ChildObjects; //meine AbhÄngigkeiten -> um syncronität zu erkennen -> ist bestimmtes Objekt geupdated worden?

        private readonly string IdFieldName;
        private readonly string SyncFieldName;
        private readonly string TableName;
        private readonly List<clsSyncBase> ParentObjects; //meine AbhÄngigkeiten -> um syncronität zu erkennen -> ist bestimmtes Objekt geupdated worden?

        /// <summary>
        ///     Id des Objektes
        /// </summary>
        private string ID { get; set; }

        /// <summary>
        ///     Synkronisations-Timestamp -> Neueres Objekt hat höheren Wert und bestimmt den Syncro-Vorgang
        ///     Hinweis: Die Property muss in der DB als RowVersion deklariert sein
        /// </summary>
        private long Stamp { get; set; }

        /// <summary>
        ///     konstruktor der Syncronisationsbasis
        /// </summary>
        /// <param name="TableName">Tabellenname für SQL</param>
        /// <param name="SyncFieldName">Name der SYNC/TIMESTAMP Spalte in der Tabelle</param>
        /// <param name="IdFieldName">Name der Spalte für die eindeutige Zuordnung (z.B. SEMNR)</param>
        public clsSyncBase(string TableName, string SyncFieldName, string IdFieldName)
        {
            // Both lists start empty, so an object with no registered links only updates its own
            // stamp in DoLocalSync.
            this.ChildObjects = new List<clsSyncBase>();
            this.ParentObjects = new List<clsSyncBase>();

            this.TableName = TableName;
            this.SyncFieldName = SyncFieldName;
            this.IdFieldName = IdFieldName;
            Stamp = 0;
            ID = string.Empty;
        }

        /// <summary>
        ///     Abhängigkeit von einem Kind Objekt (z.B. Bild zu einem Interessent -> Info-Bild sollte nachgezogen werden)
        /// </summary>
        /// <param name="SyncObject"></param>
        public void addChildSync(clsSyncBase SyncObject)
        {
            // The Contains checks keep each link once, so calling addChildSync and addParentSync
            // for the same pair adds no duplicates.
            if (!this.ChildObjects.Contains(SyncObject)) this.ChildObjects.Add(SyncObject);
            if (!SyncObject.ParentObjects.Contains(this)) SyncObject.ParentObjects.Add(this);
        }

        /// <summary>
        ///     Abhängigkeit von einem Eltern Objekt (z.B. Interessent hängen am VP -> bei einem Update des VP müssen alle
        ///     Interessenten-Objekte nachgezogen werden)
        /// </summary>
        /// <param name="SyncObject"></param>
        public void addParentSync(clsSyncBase SyncObject)
        {
            if (!this.ParentObjects.Contains(SyncObject)) this.ParentObjects.Add(SyncObject);
            if (!SyncObject.ChildObjects.Contains(this)) SyncObject.ChildObjects.Add(this);
        }

        /// <summary>
        ///     DatenSync-Vorgang, bezieht sich auf den aktuellen Syncronisationsstand (Datenbank) eines Objekt bezogen auf die ID
        /// </summary>
        /// <param name="ID">die Syncronisierende ObjektId (z.B. VPID, InteressentID, UserID, TerminID, ...)</param>
        public void DoSync(string ID)
        {
            // ID is set before DoLocalSync runs, because DoLocalSync only copies the stamp onto
            // objects whose ID matches.
            this.ID = ID;
            // The row must exist: getStamp reads Rows[0] and throws when no row matches the ID.
            this.Stamp = getStamp(ID);
            DoLocalSync(this.Stamp, ID);
        }

        /// <summary>
        /// Abfrage, ob das Objekt im Moment allgemein mit der Datenbank syncronisiert ist.
        /// </summary>
        /// <param name="ID">die Syncronisierende ObjektID (z.B. VPID, InteressentID, UserID, TerminID, ...)</param>
        /// <returns></returns>
        public bool IsSyncronized(string ID)
        {
            // Both checks must hold; a new object with an empty ID and stamp 0 is never in sync
            // unless the database returns the same ID.
            return this.ID == ID && Stamp == getStamp(ID);
        }

        /// <summary>
        ///     lokaler Syncronisations-Vorgang, wird verwendet, um alle Instanzen einer Objekt-ID zu syncronisieren, auch wenn
        ///     keine Abhängigkeit besteht.
        ///     z.B. 2 Instanzen von VP_Basis, welche von verschiedenen Modulen (Basisverwaltung, Verwaltung, etc) geladen wurden.
        /// </summary>
        /// <param name="Stamp">Syncronität</param>
        /// <param name="ID">ObjektID</param>
        private void DoLocalSync(long Stamp, string ID)
        {
            // Recursion stops once a linked object already holds the new stamp, so cycles through
            // parent and child lists end once every matching object is updated.
            if (this.ID == ID) this.Stamp = Stamp;
            foreach (clsSyncBase synchronChild in ChildObjects)
                if (synchronChild != null)
                {
                    // Objects with a different ID are skipped and not walked through, so an object
                    // reached only through one of them is not updated.
                    if (synchronChild.Stamp != Stamp)
                        if (synchronChild.ID == ID)
                        {
                            synchronChild.DoLocalSync(Stamp, ID);
                        }
                }

            // Parents are walked with the same rule as children, so an update can spread upward as
            // well as downward.
            foreach (clsSyncBase synchronParent in ParentObjects)
                if (synchronParent != null)
                {
                    if (synchronParent.Stamp != Stamp)
                        if (synchronParent.ID == ID)
                        {
                            synchronParent.DoLocalSync(Stamp, ID);
                        }
                }
        }

        /// <summary>
        ///     hole das Select-Statement /WHERE a=b, um einen SQLReader auf das SyncObjekt zu setzen.
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private string getSelect(string a)
        {
            DBA Dba = new DBA();
            // Only the ID value is passed through str2sql; table and column names go in as given
            // to the constructor.
            return "SELECT " + this.SyncFieldName + " FROM " + this.TableName + " WHERE " + this.IdFieldName + "=" +
                   Dba.str2sql(a);
        }

        /// <summary>
        ///     hole den SQL Timestamp des Objektes aus der DB
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private long getStamp(string a)
        {
            DBA Dba = new DBA();
            // Reading Rows[0] assumes the ID is unique in the table; if several rows match, the
            // first one returned is used.
            DataRow Row = Dba.getData(getSelect(a)).Rows[0];
            // The column is expected to hold at least eight bytes, such as a rowversion.
            // BitConverter reads them in machine byte order, so the stamps are compared for
            // equality only, not for which is newer.
            return BitConverter.ToInt64(Row[SyncFieldName] as Byte[], 0);
        }
    }

    internal static class clsVPHelper
    {
        /// <summary>
        ///     A sales-partner number is valid when it is empty or names exactly one sales partner (VP_exists).
        /// </summary>
        public static bool isValidVpNummer(string VPId) => string.IsNullOrWhiteSpace(VPId) || VP_exists(VPId.Trim());

        /// <summary>
        ///     prüft, ob zur VPID ein VP existiert
        /// </summary>
        /// <param name="VPId"></param>
        /// <returns></returns>
        public static bool VP_exists(string VPId)
        {
            // A missing record and a duplicate record both count as not existing, because
            // VP_getDataRow returns null unless exactly one row matches.
            if (VP_getDataRow(VPId) != null) return true;
            return false;
        }

        /// <summary>
        ///     hole den Namen (Vor- und Nachname) und gibt diesen Zusammengesetzt zurück. Benutzt hierfür VP_getDataRow und
        ///     getFirstLastName(DataRow Row)
        /// </summary>
        /// <param name="VpId"></param>
        /// <returns></returns>
        public static string getFirstLastName(string VpId)
        {
            // VP_getDataRow returns null for an unknown or duplicate ID, and the DataRow overload
            // then fails when it reads Row["VP_Vorname"].
            return getFirstLastName(VP_getDataRow(VpId));
        }

        /// <summary>
        ///     Hole den Namen (Vor- und Nachname) aus dem VP DatensatzRow -> vorher muss VPRow z.B. über VP_getDataRow besorgt
        ///     werden!!
        /// </summary>
        /// <param name="Row"></param>
        /// <returns></returns>
        public static string getFirstLastName(DataRow Row)
        {
            DBA Dba = new DBA();
            string FirstName = Dba.sql2str(Row["VP_Vorname"]);
            string LastName = Dba.sql2str(Row["VP_Name"]);

            // Each part is trimmed, and then the whole result, so a missing first or last name
            // leaves no stray space. For example, "" and "Muster" give "Muster".
            return (FirstName.Trim() + " " + LastName.Trim()).Trim();
        }

        /// <summary>
        ///     Hole einen DatensatzRow mit den VP-Daten aus der Datenbank
        /// </summary>
        /// <param name="VPId"></param>
        /// <returns></returns>
        public static System.Data.DataRow VP_getDataRow(string VPId)
        {
            System.Data.DataRow VPRow = null;
            DBA Dba = new DBA();
            string SQLCheck =
                "SELECT * FROM VP WHERE VP_ID=" + Dba.str2sql(VPId);
            DataTable Table = Dba.getData(SQLCheck);
            // Zero or several matching rows both give null, so callers cannot tell a missing
            // record from a duplicate one.
            if (Table.Rows.Count == 1) VPRow = Table.Rows[0];
            return VPRow;
        }
    }
}
