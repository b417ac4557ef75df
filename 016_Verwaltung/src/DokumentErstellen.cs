using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Word;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;


namespace Verwaltung
{
    /// <summary>
    /// Holds no instance fields, so instances can be created freely. Each method creates its own
    /// Base.ClsBase helper and its own Word application, and the static logger is the only state
    /// shared between calls.
    /// </summary>
    class DokumentErstellen
    {
        #region Felder




        /// <summary>
        /// Static logger shared by all instances. Every catch block in the class writes the
        /// exception and its message here before returning its fallback value.
        /// </summary>
        static readonly ILogger logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<DokumentErstellen>();




        #endregion


        #region Das Erstellen



        public void NotizAnlegen(string[] strEmpfaenger, string strDatum, string strVPID, string strF, string strEm, string strKunde, bool bEintrag, string strID)
        {
            string strSQL;




            Base.ClsBase Clsbase = new Base.ClsBase();
            strSQL = "";
            if (bEintrag == true)
            {

                // Finds the change row for this strKunde value. Only Rows[0] is used further down,
                // so if several rows match, the first returned is taken; if none match, Rows[0]
                // throws before anything is inserted.
                strSQL = "select AEID from VP_Aenderung where Spalte = " + Clsbase.SqlString(strKunde);

                DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);

                // Column order matters: Alt receives strF, Notiz receives the logged-in user's
                // name and BearbeiterID receives strEm. AEIDAlt links the new row to the one found
                // above. The trailing "select SCOPE_IDENTITY()" runs in the same batch, so the
                // returned table holds the identity value of this insert.
                strSQL = "insert into VP_Aenderung (Alt, Notiz, Datum, BearbeiterID, Spalte, AEIDAlt) values (" + Clsbase.SqlString(strF) + ", " + Clsbase.SqlString(Login.Benutzer.GetBenutzerName()) + ", " + Clsbase.SqlString(strDatum) + ", " + Clsbase.SqlString(strEm) + ", " + Clsbase.SqlString(strKunde) + ", " + Clsbase.CheckObject(dt.Rows[0]["AEID"]).ToString() + "); select SCOPE_IDENTITY()";
                DataTable dt1 = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                strVPID = Clsbase.CheckString(dt1.Rows[0][0]);
            }
            for (int i = 0; i <= strEmpfaenger.Length - 1; i++)
            {
                // Only empty strings are skipped. A null element is not equal to "" and still
                // reaches the insert below.
                if (strEmpfaenger[i] != "")
                {
                    strSQL = "insert into TODO (Notiz, VPID, ANLAGEVON, Datum, NAMNAME) VALUES " +
                              "( " +
                              Clsbase.SqlString(strF) + ", " +
                              Clsbase.SqlString(strVPID) + ", " +
                              Clsbase.SqlString(strEm) + ", " +
                              Clsbase.SqlString(strDatum) + ", " +
                              Clsbase.SqlString(strEmpfaenger[i]) + ")";


                    Clsbase.ExecuteSQL(strSQL);
                }
            }
        }


        /// <summary>
        /// Builds a credit-note PDF from a Word template and returns the PDF file name without a
        /// folder, or "" if anything fails. Line items come from VP_GP for strGutID. Address data
        /// comes from strVPID, and tax and account details come from the User_Head row for
        /// strIDUser. strBetrag supplies every printed total. With bDatenbank true the file is also
        /// registered in VP_Sync.
        /// </summary>
        public string GutschriftVorlage(string strVorlage, string strVPID, string strIDUser, string strGutID, string strBetrag, string strGutNummer, bool bDatenbank)
        {
            //hier Vorlage mit Bookmarks ändern

            string strLokal = "";

            Base.ClsBase Clsbase = new Base.ClsBase();

            string strDatei = "";


            // Builds a unique name from the template name, VPID, GutID and the time to the second.
            // For example, template "Gutschrift.doc", VPID 12 and GutID 7 give
            // "Gutschrift_12_7_<ddMMyyyy_HHmmss>.doc". Replace affects every ".doc" in the
            // template name, so "Vorlage.docx" becomes "Vorlage_x".
            strDatei = System.IO.Path.GetFileName(strVorlage).Replace(".doc", "_") + strVPID + "_" + strGutID + "_" + System.DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".doc";

            string sFullPath = strVorlage;


            // The PDF is written directly into the Documents folder, not into the temp subfolder
            // created below.
            strLokal = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";

            if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\temp\\"))
            {
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\temp\\");
            }



            // Reflection.Missing.Value passed by ref makes Word use its default for each optional
            // COM parameter.
            object missingValue = System.Reflection.Missing.Value;
            object missingValue1 = System.Reflection.Missing.Value;
            object missingValue2 = System.Reflection.Missing.Value;

            // Passed as the SaveChanges argument to Close and Quit, so neither the filled document
            // nor anything else open in this Word instance is saved.
            object missingValue3 = false;


            Word.ApplicationClass wordApplication = null;
            Microsoft.Office.Interop.Word.Document aDoc = null;
            string strSQL;
            System.Data.DataTable dt;

            object DocTemplate = sFullPath;


            try
            {

                wordApplication = new Word.ApplicationClass();

                // Documents.Add creates a new unsaved document based on the template, so the
                // template file itself is never changed.
                aDoc = wordApplication.Documents.Add(ref DocTemplate, ref missingValue, ref missingValue1, ref missingValue2);
                aDoc.Activate();

                Microsoft.Office.Interop.Word.Bookmarks bookmarks = aDoc.Bookmarks;


                // Only the first table is filled. A template without tables skips the line items
                // and the total row but still gets its bookmarks filled.
                if (aDoc.Tables.Count > 0)
                {
                    Microsoft.Office.Interop.Word.Table myWordTable = aDoc.Tables[1];
                    Microsoft.Office.Interop.Word.Cell cell = myWordTable.Cell(1, 1);
                    strSQL = "select * from VP_GP where GutID = " + Clsbase.SqlString(strGutID);

                    dt = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                    int i;
                    // Row 1 of the table is treated as the header, so record i is written into row
                    // i + 2. A row is appended after each record so the next iteration has a
                    // target row. For example, 3 records fill rows 2 to 4. With at least one
                    // record, the template table must already contain row 2.
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        myWordTable.Cell(i + 2, 1).Range.Text = Clsbase.CheckString(dt.Rows[i]["Prozent"]);
                        myWordTable.Cell(i + 2, 2).Range.Text = Clsbase.CheckString(dt.Rows[i]["Bezeichnung"]);
                        myWordTable.Cell(i + 2, 3).Range.Text = Clsbase.CheckString(dt.Rows[i]["Position"]);
                        myWordTable.Cell(i + 2, 4).Range.Text = Clsbase.CheckString(dt.Rows[i]["ME"]);
                        myWordTable.Cell(i + 2, 5).Range.Text = Clsbase.CheckString(dt.Rows[i]["MWST"]);
                        // The amount is reduced to a class code instead of being printed. For
                        // example, a value of 45000 gives "OB02".
                        myWordTable.Cell(i + 2, 6).Range.Text = GetBetragsKlasse(Clsbase.CheckLong(dt.Rows[i]["GesamtnettoEK"]));
                        myWordTable.Cell(i + 2, 7).Range.Text = Clsbase.CheckString(dt.Rows[i]["Menge"]);
                        myWordTable.Cell(i + 2, 8).Range.Text = Clsbase.FormatWert(dt.Rows[i]["Gesamtnetto"]);
                        myWordTable.Cell(i + 2, 9).Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(dt.Rows[i]["Gesamtbrutto"]));


                        (aDoc.Tables[1].Rows).Add(ref missingValue2);
                    }
                    (aDoc.Tables[1].Rows).Add(ref missingValue2);
                    // After the loop i equals the record count, so the total goes into the row
                    // just after the last item. With 3 records it goes into row 5, columns 8 and
                    // 9. With no records it goes into row 2.
                    myWordTable.Cell(i + 2, 8).Range.Text = "Gesamtbetrag:";
                    myWordTable.Cell(i + 2, 9).Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(strBetrag));
                }




                // Later bookmarks read dt1.Rows[0] directly. An empty result or a null return from
                // GetUserDaten then throws inside this try and ends in the catch below, which
                // returns "".
                System.Data.DataTable dt1 = GetUserDaten(strIDUser);
                Verwaltung.VP ClsVP = new Verwaltung.VP();
                // Each bookmark is matched by exact, case-sensitive name. Bookmarks with other
                // names keep their template text.
                foreach (Bookmark oBookmark in bookmarks)
                {
                    // Replace the text of the Bookmark
                    if (oBookmark.Name == "Empf_Add")
                    {
                        // Recipient address on two lines: the firm line, then the surname line,
                        // both fetched for strVPID with flag "1".
                        oBookmark.Range.Text = ClsVP.GetUserAdresse("Firma", strVPID, "1") + "\n" + ClsVP.GetUserAdresse("Nachname", strVPID, "1");
                    }

                    else if (oBookmark.Name == "Empf_Name")
                    {
                        oBookmark.Range.Text = Clsbase.CheckString(dt1.Rows[0]["Nachname"]);
                    }

                    else if (oBookmark.Name == "NummerGutschrift")
                    {
                        oBookmark.Range.Text = strGutNummer;
                    }

                    else if (oBookmark.Name == "Datum")
                    {
                        oBookmark.Range.Text = Clsbase.FormatWert(dt1.Rows[0]["AenderungAm"]);
                    }
                    else if (oBookmark.Name == "Netto")
                    {
                        oBookmark.Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(strBetrag)) + " EUR";
                    }
                    else if (oBookmark.Name == "NettoMWST")
                    {
                        // The tax amount is printed only when MWStPflicht is "1" and is computed
                        // as strBetrag * 0.19. For example, 100 gives 19 before formatting. Any
                        // other value blanks the bookmark.
                        if (Clsbase.CheckString(dt1.Rows[0]["MWStPflicht"]) != "1")
                        {
                            oBookmark.Range.Text = "";
                        }
                        else
                        {
                            oBookmark.Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(strBetrag) * 0.19) + " EUR";
                        }

                    }
                    else if (oBookmark.Name == "Ausweisen")
                    {
                        // Together with the NichtAusweisen branch, this leaves exactly one of the
                        // two texts when MWStPflicht is "1" or "0". Any other value blanks both.
                        if (Clsbase.CheckString(dt1.Rows[0]["MWStPflicht"]) != "1")
                        {
                            oBookmark.Range.Text = "";
                        }
                    }
                    else if (oBookmark.Name == "NichtAusweisen")
                    {
                        if (Clsbase.CheckString(dt1.Rows[0]["MWStPflicht"]) != "0")
                        {
                            oBookmark.Range.Text = "";
                        }
                    }
                    else if (oBookmark.Name == "Brutto")
                    {
                        if (Clsbase.CheckString(dt1.Rows[0]["MWStPflicht"]) != "1")
                        {
                            oBookmark.Range.Text = "";
                        }
                        else
                        {
                            // Gross amount shown only when MWStPflicht is "1". For example,
                            // strBetrag 100 gives 119 before formatting.
                            oBookmark.Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(strBetrag) * 1.19) + " EUR";
                        }

                    }
                    else if (oBookmark.Name == "KoSoSach")
                    {
                        // Collects the filled cost-centre numbers, each prefixed by "/" and
                        // suffixed by "00". For example, KostenstelleMWST "12" and
                        // KostenstelleOMWST "34" give "/1200/3400".
                        string strKoSo;
                        strKoSo = "";
                        if (Clsbase.CheckString(dt1.Rows[0]["KostenstelleMWST"]).Trim() != "")
                        {
                            strKoSo = "/" + Clsbase.CheckString(dt1.Rows[0]["KostenstelleMWST"]) + "00";
                        }
                        if (Clsbase.CheckString(dt1.Rows[0]["KostenstelleOMWST"]).Trim() != "")
                        {
                            strKoSo = strKoSo + "/" + Clsbase.CheckString(dt1.Rows[0]["KostenstelleOMWST"]) + "00";
                        }
                        // Clears the suffix for any MWStPflicht other than "1", so the cost-centre
                        // list appears only for taxable users.
                        if (Clsbase.CheckString(dt1.Rows[0]["MWStPflicht"]) != "1")
                        {
                            strKoSo = "";
                        }

                        // With no KontoOSK03 but a KontoMWSt value, the text names that ledger
                        // account, the Kreditkonto and the KostenstelleMWST. Otherwise it lists
                        // KontoMWSt, KontoOSK03 and Kreditkonto. In both cases strKoSo is appended
                        // at the end.
                        if (Clsbase.CheckString(dt1.Rows[0]["KontoOSK03"]) == "" && Clsbase.CheckString(dt1.Rows[0]["KontoMWSt"]) != "")

                        {
                            oBookmark.Range.Text = "Sachbuchkonto " + Clsbase.CheckString(dt1.Rows[0]["KontoMWSt"]) + " (Erlöse volle 19%), " +
                                "Konto " + Clsbase.CheckString(dt1.Rows[0]["Kreditkonto"]) + " (Mehrwertsteuer), " +
                                "Kostenstelle " + Clsbase.CheckString(dt1.Rows[0]["KostenstelleMWST"]) + " " + strKoSo + "";
                        }
                        else
                        {
                            oBookmark.Range.Text = "Sachbuchkonto " + Clsbase.CheckString(dt1.Rows[0]["KontoMWSt"]) + " (Erlöse volle 19%), " +
                                "Konto " + Clsbase.CheckString(dt1.Rows[0]["KontoOSK03"]) + " (Erlöse Einzelhandel), " +
                                "Konto " + Clsbase.CheckString(dt1.Rows[0]["Kreditkonto"]) + " (Mehrwertsteuer) " + strKoSo + "";
                        }

                    }
                }



                // Makes the automated Word instance visible while the export runs.
                wordApplication.Visible = true;
                // Arguments in the order ExportAsFixedFormat expects them: PDF format, do not open
                // after export, optimise for print, whole document (the two zero page numbers then
                // have no effect), content only, with document properties and IRM, Word bookmarks
                // turned into PDF bookmarks, structure tags and bitmaps for missing fonts on, and
                // no PDF/A.
                object eWFormat = WdExportFormat.wdExportFormatPDF;
                bool eCheck = false;
                object eBookmarks = WdExportOptimizeFor.wdExportOptimizeForPrint;
                object eBookmarks2 = WdExportRange.wdExportAllDocument;
                object eBookmarks3 = 0;
                object eBookmarks4 = 0;
                object eBookmarks5 = WdExportItem.wdExportDocumentContent;
                object eBookmarks6 = true;
                object eBookmarks7 = true;
                object eBookmarks8 = WdExportCreateBookmarks.wdExportCreateWordBookmarks;
                object eBookmarks9 = true;
                object eBookmarks10 = true;
                object eBookmarks11 = false;

                // The generated name ends in ".doc", which this turns into ".pdf". The template's
                // own ".doc" was already replaced when the name was built.
                strDatei = strDatei.Replace(".doc", ".pdf");


                if (aDoc != null)
                {
                    aDoc.ExportAsFixedFormat(strLokal + strDatei, (WdExportFormat)eWFormat, eCheck, (WdExportOptimizeFor)eBookmarks,
                    (WdExportRange)eBookmarks2, (int)eBookmarks3, (int)eBookmarks4, (WdExportItem)eBookmarks5, (bool)eBookmarks6,
                    (bool)eBookmarks7, (WdExportCreateBookmarks)eBookmarks8, (bool)eBookmarks9, (bool)eBookmarks10, (bool)eBookmarks11, ref missingValue);
                }

                if (aDoc != null)
                {
                    // Closes without saving and clears the reference, so a later failure in this
                    // try does not make WordSchliessen close the document a second time.
                    aDoc.Close(ref missingValue3, ref missingValue1, ref missingValue2);
                    aDoc = null;
                }
                if (wordApplication != null)
                {
                    wordApplication.Quit(ref missingValue3, ref missingValue1, ref missingValue2);
                    wordApplication = null;
                }

                // Two rounds of collection and finalization let the runtime release the COM
                // wrappers, so the Word process can end before the PDF is copied.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // File.Copy without the overwrite flag throws if a file of that name already
                // exists in the target folder. The exception goes to the catch, which returns "",
                // while the local PDF remains.
                System.IO.File.Copy(strLokal + strDatei, Verwaltung.Properties.Settings.Default.Dokumente + "\\" + strDatei);


                if (bDatenbank == true)
                {
                    // The user ID is passed as BearbeiterID to SyncEintragen, and GutID in the
                    // Kundennummer position. Type "VP-GU" marks a standard credit note.
                    SyncEintragen(strDatei, System.IO.Path.GetFileName(strVorlage), strIDUser, "VP-GU", strGutID);
                }

                // Only the file name is returned. The file exists both in the Documents folder and
                // in the Dokumente folder.
                return strDatei;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and Word is shut down with whatever references
                // are still set. After a successful close both are null, so WordSchliessen does
                // nothing.
                logger.LogError(ex, "{Text} {Error}", "Vorlage konnte nicht erstellt werden!", ex.Message);
                WordSchliessen(aDoc, wordApplication);
                return "";

            }
        }

        /// <summary>
        /// Builds the LD variant of the credit note. It follows the same steps as
        /// GutschriftVorlage, with line items from VP_GPLD and a six-column table. Its bookmarks
        /// add a contract number and bank or tax details. It registers the file as type "VP-GULD"
        /// when bDatenbank is true and returns "" on any failure.
        /// </summary>
        public string LDGutschriftVorlage(string strVorlage, string strVPID, string strIDUser, string strGutID, string strBetrag, string strGutNummer, bool bDatenbank)
        {
            //hier Vorlage mit Bookmarks ändern

            string strLokal = "";

            Base.ClsBase Clsbase = new Base.ClsBase();

            string strDatei = "";


            // Same naming scheme as the standard credit note, with "LD-" placed before the GutID.
            // For example: "Gutschrift_12_LD-7_<ddMMyyyy_HHmmss>.doc".
            strDatei = System.IO.Path.GetFileName(strVorlage).Replace(".doc", "_") + strVPID + "_LD-" + strGutID + "_" + System.DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".doc";

            string sFullPath = strVorlage;


            strLokal = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";

            if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\temp\\"))
            {
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\temp\\");
            }



            object missingValue = System.Reflection.Missing.Value;
            object missingValue1 = System.Reflection.Missing.Value;
            object missingValue2 = System.Reflection.Missing.Value;

            object missingValue3 = false;


            Word.ApplicationClass wordApplication = null;
            Microsoft.Office.Interop.Word.Document aDoc = null;
            string strSQL;
            System.Data.DataTable dt;

            object DocTemplate = sFullPath;


            try
            {

                wordApplication = new Word.ApplicationClass();

                aDoc = wordApplication.Documents.Add(ref DocTemplate, ref missingValue, ref missingValue1, ref missingValue2);
                aDoc.Activate();

                Microsoft.Office.Interop.Word.Bookmarks bookmarks = aDoc.Bookmarks;


                if (aDoc.Tables.Count > 0)
                {
                    Microsoft.Office.Interop.Word.Table myWordTable = aDoc.Tables[1];
                    Microsoft.Office.Interop.Word.Cell cell = myWordTable.Cell(1, 1);
                    strSQL = "select * from VP_GPLD where GutID = " + Clsbase.SqlString(strGutID);

                    dt = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                    int i;
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        // Record i goes into row i + 2, columns 1 to 6, and a new row is appended
                        // after each record as in the standard credit note. Amounts are formatted
                        // and followed by " EUR".
                        myWordTable.Cell(i + 2, 1).Range.Text = Clsbase.CheckString(dt.Rows[i]["Folgenummber"]);
                        myWordTable.Cell(i + 2, 2).Range.Text = Clsbase.FormatWert(dt.Rows[i]["KundenLDAuftragsnummer"]);
                        myWordTable.Cell(i + 2, 3).Range.Text = Clsbase.FormatWert(dt.Rows[i]["KundenLDAuftragsdatum"]);
                        myWordTable.Cell(i + 2, 4).Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(dt.Rows[i]["Preis"])) + " EUR";
                        myWordTable.Cell(i + 2, 5).Range.Text = Clsbase.CheckString(dt.Rows[i]["Bemerkung"]);
                        myWordTable.Cell(i + 2, 6).Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(dt.Rows[i]["Gesamtprovision"])) + " EUR";


                        (aDoc.Tables[1].Rows).Add(ref missingValue2);
                    }
                    (aDoc.Tables[1].Rows).Add(ref missingValue2);
                    // The total label and amount go into columns 5 and 6 of the row after the last
                    // record.
                    myWordTable.Cell(i + 2, 5).Range.Text = "Gesamtbetrag:";
                    myWordTable.Cell(i + 2, 6).Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(strBetrag)) + " EUR";
                }




                System.Data.DataTable dt1 = GetUserDaten(strIDUser);
                Verwaltung.VP ClsVP = new Verwaltung.VP();
                foreach (Bookmark oBookmark in bookmarks)
                {
                    // Replace the text of the Bookmark
                    if (oBookmark.Name == "Empf_Add")
                    {
                        // Unlike the standard credit note, the address holds only the firm line
                        // for strVPID.
                        oBookmark.Range.Text = ClsVP.GetUserAdresse("Firma", strVPID, "1");
                    }

                    else if (oBookmark.Name == "Empf_Name")
                    {
                        oBookmark.Range.Text = Clsbase.CheckString(dt1.Rows[0]["Nachname"]);
                    }

                    else if (oBookmark.Name == "NummerGutschrift")
                    {
                        oBookmark.Range.Text = strGutNummer;
                    }

                    else if (oBookmark.Name == "VertragsID")
                    {
                        // Prints the contract line only when the user's KundenNummer is not empty.
                        // Otherwise the bookmark is blanked.
                        if (Clsbase.CheckString(dt1.Rows[0]["KundenNummer"]) != "")
                        {
                            oBookmark.Range.Text = "Ihre Vertragsnummer: " + Clsbase.FormatWert(dt1.Rows[0]["KundenNummer"]);
                        }
                        else
                        {
                            oBookmark.Range.Text = "";
                        }
                    }

                    else if (oBookmark.Name == "Datum")
                    {
                        oBookmark.Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(strBetrag)) + " EUR";
                    }

                    else if (oBookmark.Name == "Netto")
                    {
                        if (Clsbase.CheckString(dt1.Rows[0]["MWStPflicht"]) != "1")
                        {
                            oBookmark.Range.Text = "";
                        }
                        else
                        {
                            oBookmark.Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(strBetrag) * 0.19) + " EUR";
                        }

                    }
                    else if (oBookmark.Name == "NettoMWST")
                    {
                        if (Clsbase.CheckString(dt1.Rows[0]["MWStPflicht"]) != "1")
                        {
                            oBookmark.Range.Text = "";
                        }
                    }
                    else if (oBookmark.Name == "NichtAusweisen")
                    {
                        if (Clsbase.CheckString(dt1.Rows[0]["MWStPflicht"]) != "0")
                        {
                            oBookmark.Range.Text = "";
                        }
                    }
                    else if (oBookmark.Name == "Brutto")
                    {
                        if (Clsbase.CheckString(dt1.Rows[0]["MWStPflicht"]) != "1")
                        {
                            oBookmark.Range.Text = "";
                        }
                        else
                        {
                            oBookmark.Range.Text = Clsbase.FormatBetrag(Clsbase.CheckDouble(strBetrag) * 1.19) + " EUR";
                        }

                    }
                    else if (oBookmark.Name == "SeitenVersatz")
                    {
                        // This bookmark is always emptied.
                        oBookmark.Range.Text = "";
                    }
                    else if (oBookmark.Name == "SachbuchKonto")
                    {

                        // strBank collects the non-empty account holder and IBAN parts, each
                        // ending in ", ". It is cleared when MWStPflicht is not "1".
                        string strBank;
                        strBank = "";
                        if (Clsbase.CheckString(dt1.Rows[0]["Bank_Kontoinhaber"]).Trim() != "")
                        {
                            strBank = "Rechnung EK " + Clsbase.CheckString(dt1.Rows[0]["Bank_Kontoinhaber"]) + ", ";
                        }
                        if (Clsbase.CheckString(dt1.Rows[0]["IBAN"]).Trim() != "")
                        {
                            strBank = strBank + "IBAN " + Clsbase.CheckString(dt1.Rows[0]["IBAN"]) + ", ";
                        }
                        if (Clsbase.CheckString(dt1.Rows[0]["MWStPflicht"]) != "1")
                        {
                            strBank = "";
                        }
                        // With no RegNr_SozVers but a StNr_bei_FA value, the text names the tax
                        // number. Otherwise it names RegNr_SozVers, even when that is empty. When
                        // MWStPflicht is "1", strBank is appended, so holder and IBAN appear a
                        // second time at the end.
                        if (Clsbase.CheckString(dt1.Rows[0]["RegNr_SozVers"]) == "" && Clsbase.CheckString(dt1.Rows[0]["StNr_bei_FA"]) != "")

                        {
                            oBookmark.Range.Text = "Rechnung EK " + Clsbase.CheckString(dt1.Rows[0]["Bank_Kontoinhaber"]) + ", " +
                                "IBAN " + Clsbase.CheckString(dt1.Rows[0]["IBAN"]) + ", " +

                                "Steuernummer " + Clsbase.CheckString(dt1.Rows[0]["StNr_bei_FA"]) + ", " + strBank + "";
                        }
                        else
                        {
                            oBookmark.Range.Text = "Rechnung EK " + Clsbase.CheckString(dt1.Rows[0]["Bank_Kontoinhaber"]) + ", " +
                                "IBAN " + Clsbase.CheckString(dt1.Rows[0]["IBAN"]) + ", " +
                                "Sozialversicherungsnummer " + Clsbase.CheckString(dt1.Rows[0]["RegNr_SozVers"]) + ", " + strBank + "";

                        }

                    }
                }




                wordApplication.Visible = true;
                object eWFormat = WdExportFormat.wdExportFormatPDF;
                bool eCheck = false;
                object eBookmarks = WdExportOptimizeFor.wdExportOptimizeForPrint;
                object eBookmarks2 = WdExportRange.wdExportAllDocument;
                object eBookmarks3 = 0;
                object eBookmarks4 = 0;
                object eBookmarks5 = WdExportItem.wdExportDocumentContent;
                object eBookmarks6 = true;
                object eBookmarks7 = true;
                object eBookmarks8 = WdExportCreateBookmarks.wdExportCreateWordBookmarks;
                object eBookmarks9 = true;
                object eBookmarks10 = true;
                object eBookmarks11 = false;

                strDatei = strDatei.Replace(".doc", ".pdf");





                if (aDoc != null)
                {
                    aDoc.ExportAsFixedFormat(strLokal + strDatei, (WdExportFormat)eWFormat, eCheck, (WdExportOptimizeFor)eBookmarks,
                    (WdExportRange)eBookmarks2, (int)eBookmarks3, (int)eBookmarks4, (WdExportItem)eBookmarks5, (bool)eBookmarks6,
                    (bool)eBookmarks7, (WdExportCreateBookmarks)eBookmarks8, (bool)eBookmarks9, (bool)eBookmarks10, (bool)eBookmarks11, ref missingValue);
                }

                if (aDoc != null)
                {
                    aDoc.Close(ref missingValue3, ref missingValue1, ref missingValue2);
                    aDoc = null;
                }
                if (wordApplication != null)
                {
                    wordApplication.Quit(ref missingValue3, ref missingValue1, ref missingValue2);
                    wordApplication = null;
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                System.IO.File.Copy(strLokal + strDatei, Verwaltung.Properties.Settings.Default.Dokumente + "\\" + strDatei);


                if (bDatenbank == true)
                {
                    // Registers the file as type "VP-GULD" with the GutID in the Kundennummer
                    // column.
                    SyncEintragen(strDatei, System.IO.Path.GetFileName(strVorlage), strIDUser, "VP-GULD", strGutID);
                }

                return strDatei;
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "{Text} {Error}", "Vorlage konnte nicht erstellt werden!", ex.Message);
                WordSchliessen(aDoc, wordApplication);
                return "";

            }
        }

        /// <summary>
        /// Builds a contract PDF for one user from a template and always registers it in VP_Sync as
        /// type "VP" with Kundennummer "0". It returns the PDF file name, or "" on failure. The
        /// template has no table to fill; only bookmarks are set, from strVPID and the User_Head
        /// row of strIDUser.
        /// </summary>
        public string VP_Vertrag_Vorlage(string strVorlage, string strVPID, string strIDUser)
        {
            //hier Vorlage mit Bookmarks ändern

            string strLokal = "";

            Base.ClsBase Clsbase = new Base.ClsBase();

            string strDatei = "";

            // Here ".doc" is removed instead of replaced by "_", so "Vertrag.doc" with VPID 12
            // gives "Vertrag_12_<ddMMyyyy_HHmmss>.doc".
            strDatei = System.IO.Path.GetFileName(strVorlage).Replace(".doc", "") + "_" + strVPID + "_" + System.DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".doc";

            strLokal = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";

            if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\temp\\"))
            {
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\temp\\");
            }


            object missingValue = System.Reflection.Missing.Value;
            object missingValue1 = System.Reflection.Missing.Value;
            object missingValue2 = System.Reflection.Missing.Value;

            object missingValue3 = false;


            Word.ApplicationClass wordApplication = null;
            Microsoft.Office.Interop.Word.Document aDoc = null;

            //
            // load word from template
            //
            object DocTemplate = strVorlage;


            try
            {

                wordApplication = new Word.ApplicationClass();

                aDoc = wordApplication.Documents.Add(ref DocTemplate, ref missingValue, ref missingValue1, ref missingValue2);
                aDoc.Activate();

                Microsoft.Office.Interop.Word.Bookmarks bookmarks = aDoc.Bookmarks;

                System.Data.DataTable dt1 = GetUserDaten(strIDUser);
                Verwaltung.VP ClsVP = new Verwaltung.VP();
                foreach (Bookmark oBookmark in bookmarks)
                {
                    // Replace the text of the Bookmark
                    if (oBookmark.Name == "Empf_Add")
                    {
                        // The address is looked up by the user id with flag "0", while the credit
                        // notes use the VPID with flag "1".
                        oBookmark.Range.Text = ClsVP.GetUserAdresse("Firma", strIDUser, "0");
                    }
                    else if (oBookmark.Name == "Empf_Add2")
                    {
                        oBookmark.Range.Text = ClsVP.GetUserAdresse("Firma", strIDUser, "0");
                    }
                    else if (oBookmark.Name == "Empf_Add3")
                    {
                        oBookmark.Range.Text = ClsVP.GetUserAdresse("Firma", strIDUser, "0");
                    }
                    else if (oBookmark.Name == "VPID")
                    {
                        // Word bookmark names must be unique within a document, so each place that
                        // shows the VPID uses its own numbered bookmark.
                        oBookmark.Range.Text = strVPID;
                    }
                    else if (oBookmark.Name == "VPID1")
                    {
                        oBookmark.Range.Text = strVPID;
                    }
                    else if (oBookmark.Name == "VPID2")
                    {
                        oBookmark.Range.Text = strVPID;
                    }
                    else if (oBookmark.Name == "VPID3")
                    {
                        oBookmark.Range.Text = strVPID;
                    }
                    else if (oBookmark.Name == "VPID4")
                    {
                        oBookmark.Range.Text = strVPID;
                    }
                    else if (oBookmark.Name == "VPID5")
                    {
                        oBookmark.Range.Text = strVPID;
                    }
                    else if (oBookmark.Name == "VPID6")
                    {
                        oBookmark.Range.Text = strVPID;
                    }
                    else if (oBookmark.Name == "VPID7")
                    {
                        oBookmark.Range.Text = strVPID;
                    }
                    else if (oBookmark.Name == "Empf_Name")
                    {
                        oBookmark.Range.Text = Clsbase.CheckString(dt1.Rows[0]["Nachname"]);
                    }
                    else if (oBookmark.Name == "Empf_Add4")
                    {
                        // Joins surname, firm and street with " - " and "- " separators taken as
                        // written.
                        oBookmark.Range.Text = Clsbase.CheckString(dt1.Rows[0]["Nachname"]) + " - " + Clsbase.CheckString(dt1.Rows[0]["Firma"]) + "- " + Clsbase.CheckString(dt1.Rows[0]["Strasse"]);
                    }
                    else if (oBookmark.Name == "Datum")
                    {
                        // Despite its name, this bookmark receives the numbered list that GetVPPLZ
                        // builds for the user's BearbeiterID.
                        oBookmark.Range.Text = GetVPPLZ(Clsbase.CheckString(dt1.Rows[0]["BearbeiterID"]));
                    }

                }

                wordApplication.Visible = true;
                object eWFormat = WdExportFormat.wdExportFormatPDF;
                bool eCheck = false;
                object eBookmarks = WdExportOptimizeFor.wdExportOptimizeForPrint;
                object eBookmarks2 = WdExportRange.wdExportAllDocument;
                object eBookmarks3 = 0;
                object eBookmarks4 = 0;
                object eBookmarks5 = WdExportItem.wdExportDocumentContent;
                object eBookmarks6 = true;
                object eBookmarks7 = true;
                object eBookmarks8 = WdExportCreateBookmarks.wdExportCreateWordBookmarks;
                object eBookmarks9 = true;
                object eBookmarks10 = true;
                object eBookmarks11 = false;

                strDatei = strDatei.Replace(".doc", ".pdf");

                if (aDoc != null)
                {
                    aDoc.ExportAsFixedFormat(strLokal + strDatei, (WdExportFormat)eWFormat, eCheck, (WdExportOptimizeFor)eBookmarks,
                    (WdExportRange)eBookmarks2, (int)eBookmarks3, (int)eBookmarks4, (WdExportItem)eBookmarks5, (bool)eBookmarks6,
                    (bool)eBookmarks7, (WdExportCreateBookmarks)eBookmarks8, (bool)eBookmarks9, (bool)eBookmarks10, (bool)eBookmarks11, ref missingValue);
                }

                if (aDoc != null)
                {
                    aDoc.Close(ref missingValue3, ref missingValue1, ref missingValue2);
                    aDoc = null;
                }
                if (wordApplication != null)
                {
                    wordApplication.Quit(ref missingValue3, ref missingValue1, ref missingValue2);
                    wordApplication = null;
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                System.IO.File.Copy(strLokal + strDatei, Verwaltung.Properties.Settings.Default.Dokumente + "\\" + strDatei);

                // Registered without checking a flag, unlike the credit-note methods.
                SyncEintragen(strDatei, System.IO.Path.GetFileName(strVorlage), strIDUser, "VP", "0");

                return strDatei;
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "{Text} {Error}", "Vorlage konnte nicht erstellt werden!", ex.Message);
                WordSchliessen(aDoc, wordApplication);
                return "";

            }

        }



        /// <summary>
        /// Converts an existing .doc file to a PDF of the same name next to it. Afterwards it can
        /// update tmpVariable to the PDF name, delete the original from the Dokumente folder or
        /// open the PDF. There is no catch here: errors reach the caller after the finally block
        /// has shut Word down.
        /// </summary>
        public void PdfErstellen(string strDoc, bool bEntfernen, bool bDokumentLoeschen, bool bOeffnen)
        {
            Base.ClsBase Clsbase = new Base.ClsBase();

            // Word is started before the try, so the finally block also quits it when the method
            // returns early because of an unsuitable name.
            Microsoft.Office.Interop.Word.ApplicationClass wordApplication = new Word.ApplicationClass();
            Microsoft.Office.Interop.Word.Document aDoc = null;
            object DocTemplate = strDoc;
            object missingValue = System.Reflection.Missing.Value;
            string strSaveAs = "";
            bool bErstellt = false;


            try
            {

                // An empty name returns at once, and no conversion, rename, delete or open
                // happens.
                if (strDoc == "")
                {
                    return;
                }

                // Only names ending in "doc" in any case are converted; "a.docx" ends in "ocx" and
                // returns. A name shorter than three characters makes Substring throw.
                if (strDoc.Substring(strDoc.Length - 3).ToLower() != "doc")
                {
                    return;
                }


                // Opens the file at the given path; every other Open option keeps Word's default.
                aDoc = wordApplication.Documents.Open(ref DocTemplate, ref missingValue, ref missingValue, ref missingValue,
                ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue,
                ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);

                //***** Speichern unter Anfang

                //save as
                object eWFormat = WdExportFormat.wdExportFormatPDF;
                bool eCheck = false;
                object eBookmarks = WdExportOptimizeFor.wdExportOptimizeForPrint;
                object eBookmarks2 = WdExportRange.wdExportAllDocument;
                object eBookmarks3 = 0;
                object eBookmarks4 = 0;
                object eBookmarks5 = WdExportItem.wdExportDocumentContent;
                object eBookmarks6 = true;
                object eBookmarks7 = true;
                object eBookmarks8 = WdExportCreateBookmarks.wdExportCreateWordBookmarks;
                object eBookmarks9 = true;
                object eBookmarks10 = true;
                object eBookmarks11 = false;

                // Swaps the last three characters, so "C:\\x\\Brief.doc" becomes
                // "C:\\x\\Brief.pdf".
                strSaveAs = strDoc.Substring(0, strDoc.Length - 3) + "pdf";

                if (aDoc != null)
                {
                    aDoc.ExportAsFixedFormat(strSaveAs, (WdExportFormat)eWFormat, eCheck, (WdExportOptimizeFor)eBookmarks,
                    (WdExportRange)eBookmarks2, (int)eBookmarks3, (int)eBookmarks4, (WdExportItem)eBookmarks5, (bool)eBookmarks6,
                    (bool)eBookmarks7, (WdExportCreateBookmarks)eBookmarks8, (bool)eBookmarks9, (bool)eBookmarks10, (bool)eBookmarks11, ref missingValue);
                    // Set only after the export returned, which gates the rename and delete in the
                    // finally block.
                    bErstellt = true;
                }
                //***** Speichern unter Ende

            }
            finally
            {
                // Close is called with Missing for SaveChanges, so Word applies its own default
                // for the opened file.
                if (aDoc != null)
                {
                    aDoc.Close(ref missingValue, ref missingValue, ref missingValue);
                    aDoc = null;
                }

                if (wordApplication != null)
                {
                    wordApplication.Quit(ref missingValue, ref missingValue, ref missingValue);
                    wordApplication = null;
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // These steps run in finally, but the rename and delete happen only after a
                // successful export. The delete path joins strDoc to the
                // shared folder, which assumes strDoc is a bare file name.
                if (bEntfernen == true && bErstellt)
                {
                    DateinameAktualisieren(strDoc, strSaveAs);
                }

                if (bDokumentLoeschen == true && bErstellt)
                {
                    System.IO.File.Delete(Verwaltung.Properties.Settings.Default.Dokumente + "\\" + strDoc);
                }

                // strSaveAs is set as soon as the document has opened, so this also runs when the
                // export itself threw. The PDF is opened through the shell's default program.
                if (bOeffnen == true && strSaveAs != "")
                {
                    System.Diagnostics.Process.Start(strSaveAs);
                }
            }

        }
        #endregion
        #region Subs
        /// <summary>
        /// Replaces every tmpVariable entry whose var equals the old document name with the PDF
        /// name. If no entry matches, nothing changes.
        /// </summary>
        private void DateinameAktualisieren(string strDoc, string strPdf)
        {
            string strSQL;
            Base.ClsBase Clsbase = new Base.ClsBase();
            strSQL = "";
            strSQL = "update tmpVariable set var = " + Clsbase.SqlString(strPdf) + " where var = " + Clsbase.SqlString(strDoc);
            Clsbase.ExecuteSQL(strSQL);
        }




        /// <summary>
        /// Best-effort shutdown used by the catch blocks. Close and Quit each have their own try,
        /// so Word is still asked to quit when closing the document fails. Errors are only logged
        /// and never rethrown. Nothing is saved.
        /// </summary>
        private void WordSchliessen(Word.Document aDoc, Word.ApplicationClass wordApplication)
        {
            object bSpeichern = false;
            object missingValue = System.Reflection.Missing.Value;
            try
            {
                if (aDoc != null)
                {
                    aDoc.Close(ref bSpeichern, ref missingValue, ref missingValue);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "{Methode}, {Error}", "WordSchliessen", ex.Message);
            }
            try
            {
                if (wordApplication != null)
                {
                    wordApplication.Quit(ref bSpeichern, ref missingValue, ref missingValue);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "{Methode}, {Error}", "WordSchliessen", ex.Message);
            }
        }

        /// <summary>
        /// Inserts one VP_Sync row linking the generated file name, the template name, the type
        /// code and the value given for Kundennummer to the user id.
        /// </summary>
        private void SyncEintragen(string strDatei, string strVorlage, string strIDUser, string strTyp, string strKunde)
        {
            string strSQL;
            Base.ClsBase Clsbase = new Base.ClsBase();
            strSQL = "";
            strSQL = "insert into VP_Sync (BearbeiterID,Dateiname,Vorlagename,Typ,Kundennummer)" +
                "VALUES (" + Clsbase.SqlString(strIDUser) + "," +
                Clsbase.SqlString(strDatei) + "," +
                Clsbase.SqlString(strVorlage) + "," +
                Clsbase.SqlString(strTyp) + "," +
                Clsbase.SqlString(strKunde) + ")";
            Clsbase.ExecuteSQL(strSQL);
        }







        /// <summary>
        /// Returns all User_Head columns for the given BearbeiterID, or null when the query throws.
        /// Callers read Rows[0] without checking, so a null or empty result fails in the caller.
        /// </summary>
        private System.Data.DataTable GetUserDaten(string strUser)
        {
            string strSQL = "";
            try
            {
                Base.ClsBase Clsbase = new Base.ClsBase();
                strSQL = "select * from User_Head where BearbeiterID = " + Clsbase.SqlString(strUser);
                return lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "{sql}, {Error}", strSQL, ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Maps an amount to one of nine class codes by half-open ranges: the lower bound is
        /// included and the upper bound excluded. For example, 29999 gives "OB01", 30000 gives
        /// "OB02" and 1000000 or more gives "OB09". Zero and negative amounts fall into "OB01".
        /// Every long value matches one branch, so the result is never empty.
        /// </summary>
        private string GetBetragsKlasse(long lngBetrag)
        {
            string strWert;
            strWert = "";
            if (lngBetrag < 30000)
            { strWert = "OB01"; }

            else if (lngBetrag >= 30000 & lngBetrag < 50000)
            { strWert = "OB02"; }
            else if (lngBetrag >= 50000 & lngBetrag < 100000)
            { strWert = "OB03"; }
            else if (lngBetrag >= 100000 & lngBetrag < 200000)
            { strWert = "OB04"; }
            else if (lngBetrag >= 200000 & lngBetrag < 350000)
            { strWert = "OB05"; }
            else if (lngBetrag >= 350000 & lngBetrag < 500000)
            { strWert = "OB06"; }
            else if (lngBetrag >= 500000 & lngBetrag < 750000)
            { strWert = "OB07"; }
            else if (lngBetrag >= 750000 & lngBetrag < 1000000)
            { strWert = "OB08"; }
            else if (lngBetrag >= 1000000)
            { strWert = "OB09"; }


            return strWert;

        }

        /// <summary>
        /// Builds a numbered text list of the VPIDs of a user's VP rows with loeschinfo 0. The list
        /// goes into the contract's Datum bookmark. It returns "0" when there are none and an empty
        /// string when the query throws.
        /// </summary>
        private string GetVPPLZ(string strUser)

        {

            string strSQL;
            Base.ClsBase Clsbase = new Base.ClsBase();
            strSQL = "";

            try
            {
                strSQL = "select VPID from VP where BearbeiterID = " + Clsbase.SqlString(strUser) + " and loeschinfo = 0";
                System.Data.DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                // The total count decides the layout. With 13 or fewer entries, each entry gets
                // its own line.
                int iC = dt.Rows.Count;
                string strPLZ = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each line entry is written as "n. SPV <id>O" followed by a line break. With
                    // more than 13 entries, the line breaks after every (count / 13 + 1)-th entry
                    // and the other entries are separated by "; ". For example, 30 entries break
                    // after every 3rd entry, giving 10 lines.
                    if (iC <= 13)
                    {
                        strPLZ = strPLZ + Convert.ToString(i + 1) + ". SPV " + Clsbase.CheckString(dt.Rows[i][0]) + "O" + "\n";
                    }
                    else if ((i + 1) % (iC / 13 + 1) == 0)
                    {
                        strPLZ = strPLZ + Convert.ToString(i + 1) + ". SPV " + Clsbase.CheckString(dt.Rows[i][0]) + "O" + "\n";
                    }
                    else
                    {
                        strPLZ = strPLZ + Convert.ToString(i + 1) + ". SPV " + Clsbase.CheckString(dt.Rows[i][0]) + "; ";
                    }

                }
                // With no active rows, "0" is returned instead of an empty string.
                if (strPLZ == "")
                {
                    strPLZ = "0";
                }
                return strPLZ;
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "{Methode}, {Error}", "GetVPPLZ", ex.Message);
                // An empty string signals a query failure, unlike the "0" returned when there are
                // no rows.
                return string.Empty;
            }
        }
        #endregion

    }
}
