/*
 * Serves the data-protection request dialog with combo box data, mail templates looked up by
 * status and contact type, and recipient string helpers. Sending mail goes through the general
 * SOAP helper, and placeholder replacement goes through a remote service whose address comes from
 * configuration when an instance is built. Contacts are recorded through the SQL helper. Failures
 * in loading are logged with a numbered heading and reported as null or false instead of being
 * thrown.
 */
using lanneno.Data.Entities.Mail;
using lanneno.Data.Services.Platzhalter;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.Mail;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung.UserControls.DSGVOControls
{
    class AnfragenUbDaten
    {
        private readonly clsSQLVerwaltung clsSQL;
        private readonly PlatzhalterService platzhalterService;
        
        /// <summary>
        /// Created once in the static constructor and shared by all instances.
        /// </summary>
        private readonly static ILogger _logger;

        static AnfragenUbDaten()
        {
            _logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<AnfragenUbDaten>();
        }


        public AnfragenUbDaten()
        {
            clsSQL = new clsSQLVerwaltung();
            platzhalterService = new(KonfigurationService.Instance.GetLink(lanneno.Konfiguration.Enums.LinkDefinition.Service_Platzhalter).ToString());
        }



        /// <summary>
        /// Each of the three rows names a value column, an empty second entry, a data source name
        /// and a display column. The cache is asked first; only on a miss does the database run,
        /// and its result is then cached under the same array. Returns null after logging when
        /// anything throws.
        /// </summary>
        public System.Data.DataSet GetCboDaten()
        {
            string reg = "";
            try
            {
                string[][] strArr = new string[3][];
                for (var i = 0; i < strArr.Length; i++)
                {
                    strArr[i] = new string[4];
                }

                strArr[0][0] = "CompID";
                strArr[0][1] = reg;
                strArr[0][2] = "Verwaltung.cboCompID_DB";
                strArr[0][3] = "CompName";

                strArr[1][0] = "IDZD";
                strArr[1][1] = "";
                strArr[1][2] = "Verwaltung.cboIDZD_DB";
                strArr[1][3] = "Kurzbezeichnung";

                strArr[2][0] = "IDAP";
                strArr[2][1] = "";
                strArr[2][2] = "Verwaltung.cboIDAP_DB";
                strArr[2][3] = "Kurzbezeichnung";

                var temp = clsSQLCache.getDataSet(strArr);
                if (temp == null)
                {
                    temp = clsSQL.GetcboDaten(strArr);
                    clsSQLCache.insertDataSet(strArr, temp);
                }
                return temp;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Anfrage-Überschrift (1003) {methodName}: {ex}", nameof(GetCboDaten), ex.Message);
                return null;
            }
        }



        public string FormatEmpfaenger(string name, string firma, string email) {
            return (name + " (" + firma + ")") + " <" + email;
        }

        public string VerbindeAdressen(string adresse, string adressListe) {
            string strResult = "";
            if (!adressListe.Contains(adresse))
            {
                strResult = strResult + adresse + ";";
            }

            strResult = strResult + adressListe + ";";
            return strResult;
        }



        /// <summary>
        /// Both IDs must parse as long, so only digits reach the SQL text. An unparsable ID returns
        /// false without a query.
        /// </summary>
        public bool LoadRecord(string IDStatus, string IDKontaktart, ref MailvorlageRecord objSMRecord)
        {
            string str;
            try
            {
                if (!long.TryParse(IDStatus, out long idStatus) || !long.TryParse(IDKontaktart, out long idKontaktart))
                    return false;

                str = "Select * From qryMailvorlage " +
                    "  WHERE (Mailvorlage.IDStatus=" +
                    idStatus + ") AND  (Mailvorlage.IDKontaktart=" +
                    idKontaktart + ")";

                // The first matching row is used. With no match, Rows[0] throws, and the catch
                // returns false with objSMRecord unchanged.
                objSMRecord = new MailvorlageRecord(clsSQL.GetDataTable(str).Rows[0]);
                return true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Anfrage-Überschrift (1001) {methodName}: {ex}", nameof(LoadRecord), ex.Message);
                return false;
            }
        }



        public MailSendingResult EmailSendenMitAnhang(string absender,
                                             string empfaenger,
                                             string kopieAn,
                                             string blindkopieAn,
                                             string betreff,
                                             string text,
                                             List<LannenoMailAttachment> anhaenge,
                                             string absenderName)
        {
            var result = clsAllgemeineSub.SoapEmailSendenMitAnhang(absender, empfaenger, kopieAn, blindkopieAn, betreff, text, anhaenge, absenderName);

            // Maps the SOAP helper's result onto the caller-facing MailSendingResult type.
            return result.MapToType<MailSendingResult>();            
        }



        public string ReplaceAllPlatzhalter(string text, long idFirma, long? idAs, string kontext)
        {
            return platzhalterService.ReplaceAllPlatzhalter(text, idFirma, idAs, kontext);
        }


        /// <summary>
        /// Does nothing without a selected value in cboIDStatusA. cboIDKontaktart must have a
        /// selection, because its value is read without a null check.
        /// </summary>
        public void KontaktAbrufErfassen(ref LannenoComboBox cboIDStatusA, ref LannenoComboBox cboIDKontaktart)
        {
            if (cboIDStatusA.SelectedValue == null)
                return;
            string IDStatus = cboIDKontaktart.SelectedValue.ToString();
            string strSQLKontaktAbruf;

            // The statement ends after the column list; the selected value of cboIDStatusA is
            // appended as the rest of the INSERT.
            strSQLKontaktAbruf = "SET DATEFORMAT dmy; INSERT INTO [Kontakt] " +
              " (Datum, CompID, [Firma], [Name], Abteilung, [IDAnrede], IDZD, [PLZ], Ort, " +
              " [IDstrasse], [Strasse], Telefon, IDStatus, BenutzerID, IDKontaktart, KontaktNotiz) " +
              cboIDStatusA.SelectedValue?.ToString();

            clsSQL.AnfrageKontaktErfassen(IDStatus, "Verwaltung.Verwaltung_Anfrage_kontakt_erfassen", "IDKontakt", "IDAnfrage", strSQLKontaktAbruf,
               ref cboIDKontaktart, "VerwaltungAnfragen.Status", "BezeichnungAnfragen", "BezeichnungAnfragen");
        }

        public struct MailvorlageRecord
        {
            public string Vorgang;
            public string Versandtext;
            public string ErstelltVon;
            public string Betreff;
            public string Absender;
            public string Name;
            public string Anfrageart;
            public string MailkopieAn;
            public string EmailVorgang;
            public int AbArchiv;
            public enumKontaktBearbeitungStatus KontaktBearbeitungStatus;


            /// <summary>
            /// Text columns are copied with ToString, so DBNull becomes an empty string.
            /// </summary>
            public MailvorlageRecord(DataRow row)
            {
                Vorgang = row["Vorgang"].ToString();
                Versandtext = row["Versandtext"].ToString();
                ErstelltVon = row["ErstelltVon"].ToString();
                Betreff = row["Betreff"].ToString();
                Absender = row["Absender"].ToString();
                Name = row["Name"].ToString();
                Anfrageart = row["Anfrageart"].ToString();
                MailkopieAn = row["MailkopieAn"].ToString();
                EmailVorgang = row["EmailVorgang"].ToString();
                AbArchiv = 0;
                KontaktBearbeitungStatus = enumKontaktBearbeitungStatus.Offen;
                // AbArchiv becomes 0 when the column text is not an integer.
                int.TryParse(row["AbArchiv"].ToString(), out AbArchiv);
                // Enum.TryParse accepts either the member name or its numeric text.
                Enum.TryParse(row["KontaktBearbeitungStatus"].ToString(), out KontaktBearbeitungStatus);
            }
        }
    }
}
