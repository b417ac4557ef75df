/*
 * Validates Sparanalyse rows of type TView before Abnahmestellen are created, collecting German
 * error messages rather than throwing. CheckFirmaUndAbnahmestellen first loads the company through
 * KundeClient and checks its product-specific Spa-Modus and SpaTyp. It then walks each row,
 * applies the shared field checks and hands the row to the gas or power check according to
 * produkt. Callers get a list of messages, where an empty list means no problem was found.
 * CheckSpaTable is a separate check that shows a message box itself when the table is null or
 * empty.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.Data.Repositories.AS;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Validation;
using ErrorOr;
using System;
using System.Collections.Generic;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Kunde;
using Lanneno.Api.Model.Models.Firma;
using Lanneno.Api.Model.Enums;
using Lanneno.Api.Model.Models.Abnahmestelle;

namespace Verwaltung.Classes.Abnahmestellen
{
    public class SparanalyseManager<TView> where TView : class, ISparanalyseView
    {
        public SparanalyseManager() : base()
        {
        }

        /// <summary>
        /// Returns false and shows the exclamation box for a null or empty list; any row count of
        /// one or more passes without the rows being inspected.
        /// </summary>
        public bool CheckSpaTable(List<TView> spaTable)
        {
            if (spaTable.IsNullOrEmpty())
            {
                MessageBoxLanneno.ShowExclamationMessage("Es konnte keine Abnahmestelle angelegt werden.");
                return false;
            }

            return true;
        }

        public List<string> CheckFirmaUndAbnahmestellen(long idFirma, enumProduct produkt, List<TView> abnahmestellen)
        {
            // Wir müssen für die richtige Prüfung die Firma-Daten aus der API ziehen!
            KundeClient _clientKunde = new KundeClient();
            var response = _clientKunde.GetFirma(idFirma);
            var errorList = new List<string>();

            // If the company cannot be loaded, only this single message is returned and no row is
            // examined, since the mode checks below need response.Value.
            if (response.IsError)
            {
                errorList.Add("Die Daten der Firma konnten nicht geladen werden!");
                return errorList;
            }

            // The mode field checked depends on the product: gas reads IDGasSpaModus, power reads
            // IDSpaModus, and any other product skips this check.
            if ((produkt == enumProduct.Gas && response.Value.IDGasSpaModus == 0) ||
                (produkt == enumProduct.Strom && response.Value.IDSpaModus == 0))
            {
                errorList.Add("Der Spa-Modus fehlt!");
            }

            if (response.Value.IDSpaTyp == 0)
            {
                errorList.Add("Der Spatenmittel-Typ fehlt!");
            }

            // A null or empty row list adds one message instead of per-row checks, but the company
            // messages added above are still kept.
            if (abnahmestellen.IsNullOrEmpty())
            {
                errorList.Add("Es konnte keine Abnahmestelle angelegt werden.");
            }
            else
            {
                foreach (var abnahmestelle in abnahmestellen)
                {
                    // The row's ASID is what the messages call the Breaklinenummer, so every
                    // message can be traced back to its row.
                    var breakLineNumber = abnahmestelle.ASID;

                    // A missing invoice number is accepted when EmaFreitext is filled; the message
                    // is added only when both are empty.
                    if (abnahmestelle.Rechnungsnummer.IsNullOrEmpty() && abnahmestelle.EmaFreitext.IsNullOrEmpty())
                    {
                        errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt die Rechnungsnummer!", breakLineNumber));
                    }
                    if (abnahmestelle.NetzbetreiberID == 0)
                    {
                        errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt der Netzbetreiber!", breakLineNumber));
                    }
                    if (abnahmestelle.IDProfile == 2 && abnahmestelle.LeistungsspitzeInkW > 0)
                    {
                        errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt/ist ungültig die Leistungsspitze!", breakLineNumber));
                    }
                    if (abnahmestelle.IDProfile == 1 && abnahmestelle.LeistungsspitzeInkW == 0)
                    {
                        errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt die Leistungsspitze!", breakLineNumber));
                    }
                    if (abnahmestelle.RechnungVon == null || abnahmestelle.RechnungBis == null)
                    {
                        errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt der Rechnungszeitraum!", breakLineNumber));
                    }
                    if (abnahmestelle.NetzbetreiberID == null || abnahmestelle.NetzbetreiberID == 0)
                    {
                        errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt der Netzbetreiber!", breakLineNumber));
                    }
                    if (abnahmestelle.Verbrauch == null || abnahmestelle.Verbrauch == 0)
                    {
                        errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt der Verbrauch!", breakLineNumber));
                    }
                    if (abnahmestelle.BasePreis == null || abnahmestelle.BasePreis == 0)
                    {
                        errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt der Grundpreis!", breakLineNumber));
                    }

                    if (produkt == enumProduct.Gas)
                    {
                        // The as-cast requires rows to be GasSparanalyseView when produkt is Gas;
                        // any other TView gives null, and CheckGasAbnahmestelle then throws on its
                        // first member access.
                        errorList.AddRange(CheckGasAbnahmestelle(abnahmestelle as GasSparanalyseView));
                    }

                    if (produkt == enumProduct.Strom)
                    {
                        // Likewise, the rows must be StromSparanalyseView when produkt is Strom.
                        errorList.AddRange(CheckStromAbnahmestelle(abnahmestelle as StromSparanalyseView));
                    }

                    // This check runs after the product checks, so its message comes last among
                    // the row's messages.
                    if (abnahmestelle.IDProfile == null)
                    {
                        errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt das Standardlastprofil!", breakLineNumber));
                    }
                }
            }

            return errorList;
        }

        /// <summary>
        /// Treats the Sorte and Gebiet IDs as missing when ToIntNullableAware yields null or 0;
        /// each missing one adds its own message, so one row can add two.
        /// </summary>
        private List<string> CheckGasAbnahmestelle(GasSparanalyseView gasASpa)
        {
            List<string> errorList = new List<string>();

            var breakLineNumber = gasASpa.ASID;

            if ((((GasAVRPreis)gasASpa).IDSorte.ToIntNullableAware() == null) || (((GasAVRPreis)gasASpa).IDSorte.ToIntNullableAware() == 0))
            {
                errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt die Sorte!", breakLineNumber));
            }

            if (((GasAVRPreis)gasASpa).IDGebiet.ToIntNullableAware() == null || ((GasAVRPreis)gasASpa).IDGebiet.ToIntNullableAware() == 0)
            {
                errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt das Gebiet!", breakLineNumber));
            }

            return errorList;
        }

        /// <summary>
        /// Only rows on AnschlussEbeneID 3 need a peak power. On that level a null or a value below
        /// 1, such as 0.5, adds the message, while rows on other levels return an empty list.
        /// </summary>
        private List<string> CheckStromAbnahmestelle(StromSparanalyseView stromASpa)
        {
            List<string> errorList = new List<string>();

            var breakLineNumber = stromASpa.ASID;
            if (((StromAVRPreis)stromASpa).AnschlussEbeneID == 3)
            {
                if (((StromAVRPreis)stromASpa).LeistungsspitzeInkW == null || ((StromAVRPreis)stromASpa).LeistungsspitzeInkW < 1)
                {
                    errorList.Add(String.Format("Bei der Abnahmestelle mit der Breaklinenummer {0} fehlt die Leistungsspitze!", breakLineNumber));
                }
            }

            return errorList;
        }
    }
}
