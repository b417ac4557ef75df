using System.Collections.Generic;
using lanneno.Data.CommentedResult;
using lanneno.SQL;

namespace lanneno.Data.KontaktKategorien
{
    using CommentedResult = lanneno.Data.CommentedResult.CommentedResult;
    /// <summary>
    /// Einzelklasse einer Kontaktkategorie.
    /// </summary>
    public class KontaktKategorie
    {
        #region Fields

        private int kontaktKategorieID;
        private string kategorie;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialisiert ein neues KontaktKategorie-Objekt.
        /// </summary>
        public KontaktKategorie()
        {
        }

        /// <summary>
        /// Initialisiert ein neues KontaktKategorie-Objekt.
        /// </summary>
        /// <param name="kontaktKategorieID">Primärschlüssel der Kontaktkategorie</param>
        /// <param name="kategorie">Name der Kategorie</param>
        public KontaktKategorie(int kontaktKategorieID, string kategorie)
        {
            KontaktKategorieID = kontaktKategorieID;
            Kategorie = kategorie;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gibt den Primärschlüssel der Kontaktkategorie zurück oder legt ihn fest.
        /// </summary>
        public int KontaktKategorieID
        {
            get { return kontaktKategorieID; }
            set { kontaktKategorieID = value; }
        }

        /// <summary>
        /// Gibt den Name der Kategorie zurück oder legt ihn fest.
        /// </summary>
        public string Kategorie
        {
            get { return kategorie; }
            set { kategorie = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Löscht die Kontaktkategorie aus der Datenbank.
        /// </summary>
        /// <param name="kontaktKategorieID">Id der Kategorie</param>
        public CommentedResult Delete(int kontaktKategorieID)
        {
            // Assignments are removed before the category itself, so no assignment row is left
            // pointing at a deleted category. The ID is an int, so the concatenated SQL holds only
            // digits.
            SqlAccessor.Execute("DELETE FROM tbl_KontaktKategorieZuordnung WHERE KontaktKategorieID=" + kontaktKategorieID);
            SqlAccessor.Execute("DELETE FROM tbl_KontaktKategorie WHERE KontaktKategorieID = " + kontaktKategorieID);
            // The returned result carries no comment, whatever the two statements affected; a
            // missing ID still yields an empty result.
            return new CommentedResult();
        }

        /// <summary>
        /// Löscht diese Kontaktkategorie aus der Datenbank.
        /// </summary>
        public CommentedResult Delete()
        {
            // Deletes by the ID currently set on this object; on a default-constructed object that
            // is 0.
            return Delete(KontaktKategorieID);
        }

        /// <summary>
        /// Gibt wie oft eine Kontaktkategorie verwendet wird
        /// </summary>
        /// <param name="kontaktKategorieID">KontaktKategorieID deren Anzahl ausgegeben werden soll</param>
        public static CommentedResult<int> GetAnzahlVerwendungen(int kontaktKategorieID)
        {
            // Counts only rows in the assignment table, so a category never assigned returns 0.
            var sql = "SELECT COUNT(KontaktKategorieID) FROM tbl_KontaktKategorieZuordnung WHERE KontaktKategorieID= " + kontaktKategorieID;
            var result = new CommentedResult<int>{Result = SqlAccessor.GetValue<int>(sql)};
            // The warning is set only above one use: a count of 0 or 1 leaves the comment unset,
            // while 2 or more sets it.
            if (result.Result > 1)
            {
                result.Comment = "Die Kontaktkategorie kann nicht gelöscht werden da sie mehrfach zugeordnet ist";
            }
            return result;
        }

        /// <summary>
        /// Gibt wie oft eine Kontaktkategorie verwendet wird
        /// </summary>
        public CommentedResult<int> GetAnzahlVerwendungen()
        {
            // Uses the ID currently set on this object.
            return GetAnzahlVerwendungen(KontaktKategorieID);
        }

        /// <summary>
        /// Gibt eine Liste aller zugeordneten Kontaktkategorien
        /// </summary>
        /// <param name="kontaktID">KontaktID deren Kontaktkategorien ausgelesen werden sollen</param>
        public static List<int> GetZugeordneteKategorien(long kontaktID)
        {
            // Reads from tbl_Kontakt_KontaktKategorie, not the assignment table that Delete and
            // the count use. A contact with no categories gives whatever GetList returns for zero
            // rows.
            return SqlAccessor.GetList<int>("SELECT KontaktKategorieID FROM tbl_Kontakt_KontaktKategorie WHERE KontaktID=" + kontaktID);
        }
        #endregion
    }
}
