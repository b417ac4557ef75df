/*
 * Contract for creating contact entries and their documents for companies, delivery points and
 * users. It also covers reading contact documents, app-pool contacts, texts looked up by status
 * ID, and a change date by ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using lanneno.Data.Components;
using lanneno.Data.EventLog.CRM;

namespace lanneno.Data.Kontakt;

public interface IContactManager
{
    /// <summary>
    /// Takes kontaktart and status as int and the processing status as short, and returns a long.
    /// </summary>
    long GenerateContact(long idFirma, long idAS, int kontaktart, DateTime date, string info, string stichwort, int status, long idUser, short IDBearbeitungsstatus);
    long GenerateContactDocument(long idContact, long idFirma, int kontaktart, string filename, string fileType, DateTime date);
    /// <summary>
    /// Unlike GenerateContact, kontaktart and status are long here and externerTeilnehmerID is
    /// nullable.
    /// </summary>
    long GenerateUserContact(long idUser, long? externerTeilnehmerID, long mitarbeiterID, DateTime datum, string stichwort, long kontaktart, long status, string info, DateTime erstelldatum, short online, short idBearbeitungsstatus);
    DataTable GetAppPoolKontakte();
    List<KontaktDs.tblKontaktDocsRow> GetContactDocs(long kontaktID);
    /// <summary>
    /// This lookup and the next two each take the same int status ID and return a different string
    /// for it.
    /// </summary>
    string GetKontaktBeschreibung(int statusID);
    string GetKontaktbetreff(int statusID);
    string GetKontakttext(int statusID);
    DateTime GetÄnderungsdatum(long id);
}
