/*
 * Creates and reads contact records. Each Generate method builds one new typed row, adds it to a
 * fresh dataset, saves that dataset through its data handler and returns the row's ID as read
 * after the save. The remaining methods run single queries through SqlAccessor or KontaktDbHandler
 * to fetch a modification date, the v_KDAStichwort view, a contact's documents, or texts stored
 * for a status ID. No instance state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Data.SqlClient;
using lanneno.Data.User;
using lanneno.Data.Kontakt;

namespace lanneno.Data.Kontakt
{
    /// <summary>
    /// Geschäftsklasse von Kontakte
    /// </summary>
    public class clsContact : IContactManager
    {
        public long GenerateContact(long idFirma, long idAS, int kontaktart, DateTime date, string info, string stichwort, int status, long idUser, short IDBearbeitungsstatus)
        {
            // The user is loaded only to turn idUser into its UserID string for Mitarbeiter. If no
            // row with that ID comes back, Mitarbeiter stays an empty string.
            UserDataHandler uHandler = new UserDataHandler();
            UserDs tmpUDS = new UserDs();
            uHandler.MergeUserById(tmpUDS, idUser);
            UserDs.tblUserRow row = tmpUDS.tblUser.FirstOrDefault(x => x.ID == idUser);
            string mitarbeiter ="";
            if(row != null)
            {
                mitarbeiter = row.UserID;
            }

            KontaktDataHandler kHandler = new KontaktDataHandler();
            KontaktDs tmpKDS = new KontaktDs();
            KontaktDs.tblKontaktRow kRow = tmpKDS.tblKontakt.NewtblKontaktRow();
            kRow.IDFirma = idFirma;
            kRow.IDNiederlassung = idAS;
            kRow.Mitarbeiter = mitarbeiter;
            kRow.Kontaktart = kontaktart;
            kRow.Datum = date;
            // Erstelldatum is today's date with the time cut to midnight, while Datum keeps the
            // caller's value unchanged.
            kRow.Erstelldatum = DateTime.Now.Date;
            kRow.Info = info;
            kRow.Strichwort = stichwort;
            kRow.Status = status;
            kRow.IDBearbeitungsstatus = IDBearbeitungsstatus;
            // The creating user is recorded both as creator and as last editor.
            kRow.AngelegtVon = idUser;
            kRow.BearbeitetVon = idUser;

            tmpKDS.tblKontakt.AddtblKontaktRow(kRow);
            // The SaveDataSet result is not used; the returned value is whatever kRow.ID holds
            // after the save.
            kHandler.SaveDataSet(tmpKDS);
            return kRow.ID;
        }

        public long GenerateContactDocument(long idContact, long idFirma, int kontaktart, string filename, string fileType, DateTime date)
        {
            KontaktDataHandler kHandler = new KontaktDataHandler();
            KontaktDs kds = new KontaktDs();
            // The contact is loaded into the same dataset that receives the new document row, so
            // both are in kds when it is saved.
            kHandler.LoadById(kds, idContact);

            KontaktDs.tblKontaktDocsRow kRow = kds.tblKontaktDocs.NewtblKontaktDocsRow();
            kRow.KontaktID = idContact;
            kRow.Dateiname = System.IO.Path.GetFileName(filename);
            kRow.DateiTyp = fileType;
            kRow.Datum = date;
            kRow.IDFirma = idFirma;
            kRow.Kontaktart = kontaktart;
            kRow.Dateiname = System.IO.Path.GetFileName(filename);
            // Pfad always ends with a backslash. For C:\docs\a.pdf, Pfad is C:\docs\ and Dateiname
            // is a.pdf. For a bare name such as a.pdf, the path is built from the current date as
            // unc\year\month\day\, with month and day padded to two digits (month 3 and day 7 give
            // 03 and 07).
            if (!string.IsNullOrEmpty(System.IO.Path.GetDirectoryName(filename)))
            {
                kRow.Pfad = System.IO.Path.GetDirectoryName(filename) + "\\";
            }
            else
            {
                kRow.Pfad = System.IO.Path.Combine("unc", DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString().PadLeft(2, '0'), DateTime.Now.Day.ToString().PadLeft(2, '0')) +"\\";
            }

            kds.tblKontaktDocs.AddtblKontaktDocsRow(kRow);
            kHandler.SaveDataSet(kds);
            return kRow.ID;
        }

        public long GenerateUserContact(long idUser, long? externerTeilnehmerID, long mitarbeiterID, DateTime datum, string stichwort, long kontaktart, long status, string info, DateTime erstelldatum, Int16 online, Int16 idBearbeitungsstatus)
        {
            UserKontaktDataHandler v_oHandler = new UserKontaktDataHandler();
            UserKontaktDs v_oDSet = new UserKontaktDs();
            UserKontaktDs.tblUserKontaktRow row = v_oDSet.tblUserKontakt.NewtblUserKontaktRow();
            row.IDUser = idUser;
            // ExternerTeilnehmerID is set only when a value is given; otherwise the new row's
            // default for that column stays.
            if (externerTeilnehmerID.HasValue)
               row.ExternerTeilnehmerID = externerTeilnehmerID.Value;
            row.MitarbeiterID = mitarbeiterID;
            row.Datum = datum;
            // WVDatum is explicitly set to null for every new user contact.
            row.SetWVDatumNull();
            row.Strichwort = stichwort;
            row.Kontaktart = kontaktart;
            row.Status = status;
            row.Info = info;
            row.Erstelldatum = erstelldatum;
            row.Online = online;
            row.IDBearbeitungsstatus = idBearbeitungsstatus;

            v_oDSet.tblUserKontakt.AddtblUserKontaktRow(row);
            v_oHandler.SaveDataSet(v_oDSet);
            return row.ID;
        }

        public DateTime GetÄnderungsdatum(long id)
        {
            // The ID is appended as its decimal text, and turning the single result into a
            // DateTime is left to SqlAccessor.GetValue.
            return SQL.SqlAccessor.GetValue<DateTime>("SELECT Änderungsdatum FROM tblKontakt WHERE ID = " + id.ToString());
        }

        public System.Data.DataTable GetAppPoolKontakte()
        {
            return SQL.SqlAccessor.GetDataTable("SELECT * FROM v_KDAStichwort");
        }

        public List<KontaktDs.tblKontaktDocsRow> GetContactDocs(long kontaktID)
        {
            // Creates a new KontaktDbHandler per call and returns the documents as a list of typed
            // rows taken from a table not attached to any dataset.
            return new KontaktDbHandler().LoadContactDocs(kontaktID).ToList();
        }

        public string GetKontaktBeschreibung(Int32 statusID)
        {
            // The description comes from tblStatusBeschreibung joined on StatusID; this and the
            // next two getters all select by tblStatus.ID.
            return SQL.SqlAccessor.GetValue<string>("SELECT tblStatusBeschreibung.Beschreibung FROM tblStatus INNER JOIN tblStatusBeschreibung ON tblStatus.ID = tblStatusBeschreibung.StatusID WHERE tblStatus.ID = " + statusID.ToString());
        }

        public string GetKontaktbetreff(Int32 statusID)
        {
            return SQL.SqlAccessor.GetValue<string>("SELECT betreff FROM tblStatus WHERE ID = " + statusID.ToString());
        }

        public string GetKontakttext(Int32 statusID)
        {
            return SQL.SqlAccessor.GetValue<string>("SELECT Text FROM tblStatus WHERE ID = " + statusID.ToString());
        }

    }
}
