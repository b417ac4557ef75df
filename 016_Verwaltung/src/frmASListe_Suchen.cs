/*
 * Builds one SQL fragment for each product line (Strom, Gas, Waerme, Wasser) from the session's
 * role number, the granted Rolle flags and the form's filter controls, then combines them with
 * BaueAbfrage and fills gridASListe. The row limit and the per-role restriction are worked out
 * first. Next come the shared column, tariff and workflow fragments, and then the four product
 * fragments are assembled one after another from GetProduktJoins, GetSpalten, GetProduktFilter,
 * GetZusatzFilter and GetProduktBedingung. Fragments such as angebot and joinZusatz are reset and
 * rebuilt before each product, while others are computed once and reused. Depending on
 * GemischteAnsichtWorkflow.VereinbarungAbgeschlossen, the combined query either runs directly into
 * the dtASListe field or goes to the workflow as two variants.
 */
using lanneno;
using lanneno.Abnahmestellen.Kündigungen;
using lanneno.Extensions;
using lanneno.FirstSale;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL;
using System;
using System.Data;
using System.Linq;
using Verwaltung.Classes.DSGVO;

namespace Verwaltung
{
    public partial class frmASListe
    {
        /// <summary>
        /// Returns without touching the grid when the session role number matches no branch of the
        /// role chain below and Rolle.KundenUndASSucheDarfDatenAllerVPsSehen is not held.
        /// </summary>
        public void Suchen()
        {
            // Holds the per-role restriction. It reaches BaueAbfrage only on the direct path; the
            // workflow path passes an empty string in its place.
            string gestorben = "";
            string angebot = "";
            string regionsRolle = "";
            // Filled only for role 25 when a status is selected, and then appended to all four
            // product queries.
            string vgskdperm = "";
            string selectTop;
            string joinZusatz;
            // Each of the four holds one product's fragment, and they are handed to BaueAbfrage in
            // the order Strom, Gas, Waerme, Wasser.
            string abfrage1;
            string abfrage2;
            string abfrage3;
            string abfrage4;
            // SuchHilfe supplies Maskiere, which wraps the session values spliced into the
            // restriction, plus GetVPPLZ and ToInt.
            var suchHilfe = new SuchHilfe();

            // An empty count means no TOP prefix is built at all.
            if (txtAnzahl.Text == "")
            {
                selectTop = "";
            }
            else
            {
                // Example: "500" gives "SELECT TOP 500", while "abc" fails TryParse and falls back
                // to "SELECT TOP 2000".
                selectTop = "SELECT TOP " + (txtAnzahl.Text != "" && int.TryParse(txtAnzahl.Text, out int topAnzahl) ? topAnzahl.ToString() : "2000");
            }

            // Without Rolle.Alle_Kunden_Sehen every query is restricted to kd.abg_per = 0. The fragment is
            // appended to all four queries, so it applies to each product line.
            if (!_rollenManager.HatRolle(Rolle.Alle_Kunden_Sehen, false))
            {
                regionsRolle = " and kd.abg_per = 0 ";
            }

            // Rolle.KundenUndASSucheDarfDatenAllerVPsSehen overrides the per-role branches, and the restriction stays empty whatever
            // Sitzung.GetRolle() returns. That check runs before the role number is looked at.
            if (_rollenManager.HatRolle(Rolle.KundenUndASSucheDarfDatenAllerVPsSehen, false))
            {
                gestorben = "";
            }
            else if (Sitzung.GetRolle() == 7)
            {
                // Role 7 with a kürzel splices the masked kürzel into five places. Without one, it
                // restricts by the value GetVPPLZ returns for the user ID.
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    // The GetVPPLZ result goes in right after the equals sign, without passing
                    // through Maskiere.
                    gestorben = " and VM.idVGUserInternetOrVG_Kuerzel=" + suchHilfe.GetVPPLZ(Sitzung.GetIDUser().ToString()) + " ";
                }
            }
            else if (Sitzung.GetRolle() == 20)
            {
                // Role 20 tests the kürzel, but the value it inserts, five times, is GetVDID.
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetVDID())
                        + "" + suchHilfe.Maskiere(Sitzung.GetVDID())
                        + "" + suchHilfe.Maskiere(Sitzung.GetVDID())
                        + "" + suchHilfe.Maskiere(Sitzung.GetVDID())
                        + "" + suchHilfe.Maskiere(Sitzung.GetVDID()) + "";
                }
                else
                {
                    // This branch looks up GetVPPLZ with the VP ID, not the user ID that role 7
                    // uses.
                    gestorben = " and VKB.idVGUser=" + suchHilfe.GetVPPLZ(Sitzung.GetVPID().ToString()) + " ";
                }
            }
            else if (Sitzung.GetRolle() == 2)
            {
                // Role 2 inserts the masked kürzel three times. Without a kürzel it gets no
                // restriction.
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    gestorben = "";
                }
            }
            else if (Sitzung.GetRolle() == 22)
            {
                // Roles 22, 17 and 16 insert the kürzel twice, roles 8, 21, 18, 12 and 23 once,
                // and role 14 four times.
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    gestorben = "";
                }
            }
            else if (Sitzung.GetRolle() == 17)
            {
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    gestorben = "";
                }
            }
            else if (Sitzung.GetRolle() == 8)
            {
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    gestorben = "";
                }
            }
            else if (Sitzung.GetRolle() == 21)
            {
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    gestorben = "";
                }
            }
            else if (Sitzung.GetRolle() == 18)
            {
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    gestorben = "";
                }
            }
            else if (Sitzung.GetRolle() == 16)
            {
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    gestorben = "";
                }
            }
            else if (Sitzung.GetRolle() == 19)
            {
                // Role 19 ends with an empty restriction in both branches.
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "";
                }
                else
                {
                    gestorben = "";
                }
            }
            else if (Sitzung.GetRolle() == 12)
            {
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    gestorben = "";
                }

                // Roles 12 and 23 also append the masked region when the session has one. An empty
                // region leaves the restriction as it was.
                if (Sitzung.GetRegion() == "")
                {
                    gestorben += "";
                }
                else
                {
                    gestorben = gestorben + "" + suchHilfe.Maskiere(Sitzung.GetRegion()) + "";
                }
            }
            else if (Sitzung.GetRolle() == 23)
            {
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    gestorben = "";
                }

                if (Sitzung.GetRegion() == "")
                {
                    gestorben += "";
                }
                else
                {
                    gestorben = gestorben + "" + suchHilfe.Maskiere(Sitzung.GetRegion()) + "";
                }
            }
            else if (Sitzung.GetRolle() == 14)
            {
                if (Sitzung.GetKuerzel() != "")
                {
                    gestorben = "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel())
                        + "" + suchHilfe.Maskiere(Sitzung.GetKuerzel()) + "";
                }
                else
                {
                    gestorben = "";
                }
            }
            else if (Sitzung.GetRolle() == 25)
            {
                // For role 25 the cart level stays empty when GetGruppenID is 0. Group 3, for
                // example, gives "WK3WK3".
                string level_warenkorb = "";
                if (Sitzung.GetGruppenID() != 0)
                {
                    level_warenkorb = "WK" + Sitzung.GetGruppenID().ToString() + "WK" + Sitzung.GetGruppenID().ToString() + "";
                }

                // With a status selected, the restriction goes into vgskdperm and gestorben stays
                // empty. Otherwise gestorben gets the cart level plus a query_nummer range of -1
                // to 11.
                if (cboStatus.SelectedIndex >= 0 && cboStatus.Text != String.Empty)
                {
                    // Status 100 adds abg_per = 0 together with the cart level, and status 1 adds
                    // abg_per = 1. Any other value, such as 5, appends the cart level followed by
                    // that number.
                    if (suchHilfe.ToInt(cboStatus.SelectedValue) == 100)
                    {
                        vgskdperm = vgskdperm + " AND kd.abg_per = 0 " + level_warenkorb;
                    }
                    else if (suchHilfe.ToInt(cboStatus.SelectedValue) == 1)
                    {
                        vgskdperm = vgskdperm + " and kd.abg_per =  " + suchHilfe.ToInt(cboStatus.SelectedValue).ToString();
                    }
                    else
                    {
                        vgskdperm = vgskdperm + level_warenkorb + "" + suchHilfe.ToInt(cboStatus.SelectedValue).ToString();
                    }
                }
                else
                {
                    gestorben = level_warenkorb + "AND (s.query_nummer between -1 and 11) ";
                }
            }
            else
            {
                // Role numbers 1, 9, 13 and 24, which the column checks below test, get past this
                // chain only through the Rolle.KundenUndASSucheDarfDatenAllerVPsSehen override.
                MessageBoxLanneno.ShowExclamationMessage("Keine gültige Rolle.");
                return;
            }

            string gemischteAnsicht = "";
            // The mixed view needs both the toggle and Rolle.FirmaSecurityAbschlagAnzeigen or Rolle.FirmaSecurityAbschlagBearbeiten. It adds a column
            // here and an inner join on tblWorkflow further down, so rows without a workflow entry
            // drop out of all four queries.
            bool gemischteAnsichtAktiv = btnGemischteAnsicht.Checked && (_rollenManager.HatRolle(Rolle.FirmaSecurityAbschlagAnzeigen, false) || _rollenManager.HatRolle(Rolle.FirmaSecurityAbschlagBearbeiten, false));
            if (gemischteAnsichtAktiv)
            {
                // The column shows 'Nach Displayende' when the workflow row has no EndDisplay, and
                // the workflow's query_nummer otherwise.
                gemischteAnsicht = " , IIF (WS.EndDisplay IS NULL, 'Nach Displayende', WS.query_nummer) AS gemischteAnsicht ";
            }

            // Needs both non-whitespace search text and Rolle.InsolvenzAktenzeichenSuchenErlaubt.
            // Text made only of spaces does not count as a search.
            bool proofReadingSuche = !string.IsNullOrWhiteSpace(txtProofReadingSuche.Text) && _rollenManager.HatRolle(Rolle.InsolvenzAktenzeichenSuchenErlaubt, false);

            string erfassungsaufraege = "";
            if (proofReadingSuche)
            {
                erfassungsaufraege = "";
            }

            // joinZusatz and angebot build up fragments for this product only. They are reset
            // before each later query and rebuilt by the same checks.
            joinZusatz = "";
            // Role numbers 1, 9, 25, 13 and 24 get all three angebot additions. Other roles get
            // the first two only through their specific Rolle flags.
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24
                || _rollenManager.HatRolle(Rolle.Netzprognosewert_Visible, false))
            {
                angebot += "";
            }
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24
                || _rollenManager.HatRolle(Rolle.AktuellerVerbrauch_Visible, false))
            {
                angebot += "";
            }
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24)
            {
                joinZusatz += "";
                angebot += "";
            }
            if (_rollenManager.HatRolle(Rolle.Alle_Kunden_Sehen, false))
            {
                angebot += "";
            }

            // rolle42Spalten and Leistungsempfaenger are never reset between products. Later
            // blocks only reassign the same value under the same role checks.
            string rolle42Spalten = "";
            if (_rollenManager.HatRolle(Rolle.KuendigungseingangVisibleAndEnable, false))
            {
                rolle42Spalten = "";
            }

            string Leistungsempfaenger = "";
            if (_rollenManager.HatRolle(Rolle.Individuelles_Netzentgelt_Sehen, false) || _rollenManager.HatRolle(Rolle.Individuelles_Netzentgelt_Aendern, false))
            {
                Leistungsempfaenger = "";
            }

            string kundenDetailFilter = "";
            string kundenDetailTarifFilter = "";
            string idTariff = "";

            // Without the tariff checkbox, kundenDetailFilter, kundenDetailTarifFilter and idTariff all stay empty.
            // Each product query then returns every customer detail instead of only the latest
            // one.
            if (cbxTariffSearch.Checked)
            {
                // A tariff is added only when an entry is really selected. The cast expects
                // SelectedValue to be a boxed int, and any other type throws InvalidCastException.
                if (RadTariffSelect != null && RadTariffSelect.SelectedValue != null && RadTariffSelect.SelectedIndex != -1)
                {
                    idTariff = " and (VE.idTariff = " + (int)RadTariffSelect.SelectedValue + ") ";
                }

                // The subquery keeps only the customer detail with the highest id among those with
                // Zusatz = 0 for the same VM.id. kundenDetailFilter is set only here and is reused
                // unchanged in all four queries.
                kundenDetailFilter = " and (VK.IdKundenDetail is not null AND VK.ID = (SELECT MAX(VK2.id) FROM tblKundenDetail VK2 WHERE VK2.idRef = VM.id AND VK2.Zusatz = 0)) ";
                // Same condition plus the optional tariff clause. The blocks before the later
                // queries rebuild it with identical text.
                kundenDetailTarifFilter = " and (VK.IdKundenDetail is not null AND VK.ID = (SELECT MAX(VK2.id) FROM tblKundenDetail VK2 WHERE VK2.idRef = VM.id AND VK2.Zusatz = 0)) " + idTariff;
            }

            // Recomputed from the same flag before each query, so all four queries get the same
            // inner join or none.
            string fromGemischteSicht = gemischteAnsichtAktiv ? " Inner join tblWorkflow as WS ON WS.idRef = VM.id " : "";

            string tarifzusatzFilter1 = "";
            // A fragment is built only when at least one assignment matches query 1. The IDs of
            // the matching assignments are joined into it.
            if (tarifzusatzZuordnungen.Exists(TarifzusatzAbfrage1Vorhanden))
            {
                var tarifzusatzIds = tarifzusatzZuordnungen.Where(TarifzusatzFuerAbfrage1).Select(TarifzusatzIdAbfrage1);
                tarifzusatzFilter1 = "" + string.Join("", tarifzusatzIds) + "";
            }

            // The Strom fragment calls GetProduktJoins twice, using Item1 near the start and Item2
            // after the tariff filter. The role, status and tariff additions come last.
            abfrage1 = "" + GetProduktJoins(enumProduct.Strom).Item1
                + "" + gemischteAnsicht
                + "" + rolle42Spalten
                + "" + angebot
                + "" + joinZusatz
                + "" + Leistungsempfaenger
                + "" + kundenDetailFilter
                + "" + GetSpalten("")
                + "" + GetProduktFilter(enumProduct.Strom)
                + "" + GetZusatzFilter()
                + "" + fromGemischteSicht
                + "" + kundenDetailTarifFilter
                + "" + GetProduktJoins(enumProduct.Strom).Item2
                + "" + erfassungsaufraege
                + "" + GetProduktBedingung(enumProduct.Strom)
                + "" + regionsRolle
                + "" + vgskdperm
                + "" + tarifzusatzFilter1;

            // The Gas query starts from empty angebot and joinZusatz again so the additions for
            // Strom are not doubled.
            joinZusatz = "";
            angebot = "";
            string gruppenFilter = "";
            // The group filter needs Rolle.ASSucheFilterVertragsUebergabeGas and at least one checked group. It is appended
            // only to the Gas query.
            if (_rollenManager.HatRolle(Rolle.ASSucheFilterVertragsUebergabeGas, false) && cboGruppen.CheckedItems.Count > 0)
            {
                // This fragment is appended only to abfrage2.
                gruppenFilter = "" + GetGruppenFilter() + "";
            }
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24
                || _rollenManager.HatRolle(Rolle.Netzprognosewert_Visible, false))
            {
                angebot += "";
            }
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24
                || _rollenManager.HatRolle(Rolle.AktuellerVerbrauch_Visible, false))
            {
                angebot += "";
            }
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24)
            {
                joinZusatz += "";
                angebot += "";
            }
            if (_rollenManager.HatRolle(Rolle.Alle_Kunden_Sehen, false))
            {
                angebot += "";
            }
            if (_rollenManager.HatRolle(Rolle.KuendigungseingangVisibleAndEnable, false))
            {
                rolle42Spalten = "";
            }
            if (_rollenManager.HatRolle(Rolle.Individuelles_Netzentgelt_Sehen, false) || _rollenManager.HatRolle(Rolle.Individuelles_Netzentgelt_Aendern, false))
            {
                Leistungsempfaenger = "";
            }
            if (cbxTariffSearch.Checked)
            {
                kundenDetailTarifFilter = " and (VK.IdKundenDetail is not null AND VK.ID = (SELECT MAX(VK2.id) FROM tblKundenDetail VK2 WHERE VK2.idRef = VM.id AND VK2.Zusatz = 0)) " + idTariff;
            }
            fromGemischteSicht = gemischteAnsichtAktiv ? " Inner join tblWorkflow as WS ON WS.idRef = VM.id " : "";

            string tarifzusatzFilter2 = "";
            if (tarifzusatzZuordnungen.Exists(TarifzusatzAbfrage2Vorhanden))
            {
                var tarifzusatzIds = tarifzusatzZuordnungen.Where(TarifzusatzFuerAbfrage2).Select(TarifzusatzIdAbfrage2);
                tarifzusatzFilter2 = "" + string.Join("", tarifzusatzIds) + "";
            }

            // The Gas fragment matches the Strom layout, with gruppenFilter inserted before the
            // Gas tariff additions.
            abfrage2 = "" + GetProduktJoins(enumProduct.Gas).Item1
                + "" + gemischteAnsicht
                + "" + rolle42Spalten
                + "" + angebot
                + "" + joinZusatz
                + "" + Leistungsempfaenger
                + "" + kundenDetailFilter
                + "" + GetSpalten("")
                + "" + GetProduktFilter(enumProduct.Gas)
                + "" + GetZusatzFilter()
                + "" + fromGemischteSicht
                + "" + kundenDetailTarifFilter
                + "" + GetProduktJoins(enumProduct.Gas).Item2
                + "" + erfassungsaufraege
                + "" + GetProduktBedingung(enumProduct.Gas)
                + "" + regionsRolle
                + "" + vgskdperm
                + "" + gruppenFilter
                + "" + tarifzusatzFilter2;

            // Reset for the Waerme query, which then rebuilds both through the same checks.
            angebot = "";
            joinZusatz = "";
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24
                || _rollenManager.HatRolle(Rolle.Netzprognosewert_Visible, false))
            {
                angebot += "";
            }
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24
                || _rollenManager.HatRolle(Rolle.AktuellerVerbrauch_Visible, false))
            {
                angebot += "";
            }
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24)
            {
                joinZusatz += "";
                angebot += "";
            }
            if (_rollenManager.HatRolle(Rolle.Alle_Kunden_Sehen, false))
            {
                angebot += "";
            }
            if (_rollenManager.HatRolle(Rolle.KuendigungseingangVisibleAndEnable, false))
            {
                rolle42Spalten = "";
            }
            if (_rollenManager.HatRolle(Rolle.Individuelles_Netzentgelt_Sehen, false) || _rollenManager.HatRolle(Rolle.Individuelles_Netzentgelt_Aendern, false))
            {
                Leistungsempfaenger = "";
            }
            if (cbxTariffSearch.Checked)
            {
                kundenDetailTarifFilter = " and (VK.IdKundenDetail is not null AND VK.ID = (SELECT MAX(VK2.id) FROM tblKundenDetail VK2 WHERE VK2.idRef = VM.id AND VK2.Zusatz = 0)) " + idTariff;
            }

            string tarifzusatzFilter3 = "";
            // Unlike queries 1 and 2, this filter is also triggered by any checked entry in
            // cboTarifzusaetze, and no ID list is built here.
            if (tarifzusatzZuordnungen.Exists(TarifzusatzAbfrage3Vorhanden) || cboTarifzusaetze.CheckedItems.Any())
            {
                tarifzusatzFilter3 = "";
            }
            fromGemischteSicht = gemischteAnsichtAktiv ? " Inner join tblWorkflow as WS ON WS.idRef = VM.id " : "";

            // The Waerme fragment has the same layout as Strom, ending with tarifzusatzFilter3.
            abfrage3 = "" + GetProduktJoins(enumProduct.Waerme).Item1
                + "" + gemischteAnsicht
                + "" + rolle42Spalten
                + "" + angebot
                + "" + joinZusatz
                + "" + Leistungsempfaenger
                + "" + kundenDetailFilter
                + "" + GetSpalten("")
                + "" + GetProduktFilter(enumProduct.Waerme)
                + "" + GetZusatzFilter()
                + "" + fromGemischteSicht
                + "" + kundenDetailTarifFilter
                + "" + GetProduktJoins(enumProduct.Waerme).Item2
                + "" + erfassungsaufraege
                + "" + GetProduktBedingung(enumProduct.Waerme)
                + "" + regionsRolle
                + "" + vgskdperm
                + "" + tarifzusatzFilter3;

            angebot = "";
            joinZusatz = "";
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24
                || _rollenManager.HatRolle(Rolle.Netzprognosewert_Visible, false))
            {
                angebot += "";
            }
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24
                || _rollenManager.HatRolle(Rolle.AktuellerVerbrauch_Visible, false))
            {
                angebot += "";
            }
            if (Sitzung.GetRolle() == 1 || Sitzung.GetRolle() == 9 || Sitzung.GetRolle() == 25 || Sitzung.GetRolle() == 13 || Sitzung.GetRolle() == 24)
            {
                joinZusatz += "";
                angebot += "";
            }
            if (_rollenManager.HatRolle(Rolle.Alle_Kunden_Sehen, false))
            {
                angebot += "";
            }
            if (_rollenManager.HatRolle(Rolle.KuendigungseingangVisibleAndEnable, false))
            {
                rolle42Spalten = "";
            }
            if (_rollenManager.HatRolle(Rolle.Individuelles_Netzentgelt_Sehen, false) || _rollenManager.HatRolle(Rolle.Individuelles_Netzentgelt_Aendern, false))
            {
                Leistungsempfaenger = "";
            }
            if (cbxTariffSearch.Checked)
            {
                kundenDetailTarifFilter = " and (VK.IdKundenDetail is not null AND VK.ID = (SELECT MAX(VK2.id) FROM tblKundenDetail VK2 WHERE VK2.idRef = VM.id AND VK2.Zusatz = 0)) " + idTariff;
            }

            // The category filter needs at least one checked category and applies only to the
            // Wasser query.
            string kategorieFilter = "";
            if (cboKategorien.CheckedItems.Count > 0)
            {
                kategorieFilter = "" + GetKategorieFilter() + "";
            }

            string tarifzusatzFilter4 = "";
            // Set under the same rule as tarifzusatzFilter3, but checked against the query 4
            // assignments.
            if (tarifzusatzZuordnungen.Exists(TarifzusatzAbfrage4Vorhanden) || cboTarifzusaetze.CheckedItems.Any())
            {
                tarifzusatzFilter4 = "";
            }
            fromGemischteSicht = gemischteAnsichtAktiv ? " Inner join tblWorkflow as WS ON WS.idRef = VM.id " : "";

            // Unlike the other three, the Wasser fragment starts with kategorieFilter and uses
            // only Item1 of GetProduktJoins.
            abfrage4 = "" + kategorieFilter
                + "" + GetProduktJoins(enumProduct.Wasser).Item1
                + "" + gemischteAnsicht
                + "" + rolle42Spalten
                + "" + angebot
                + "" + joinZusatz
                + "" + Leistungsempfaenger
                + "" + kundenDetailFilter
                + "" + GetSpalten("")
                + "" + GetProduktFilter(enumProduct.Wasser)
                + "" + GetZusatzFilter()
                + "" + fromGemischteSicht
                + "" + kundenDetailTarifFilter
                + "" + erfassungsaufraege
                + "" + GetProduktBedingung(enumProduct.Wasser)
                + "" + regionsRolle
                + "" + vgskdperm
                + "" + tarifzusatzFilter4;

            // The workflow object is keyed by this form's name and the grid's name.
            var workflow = new GemischteAnsichtWorkflow(this.Name, gridASListe.Name);

            // Any value other than false takes the direct path. Only false hands the search over
            // to the workflow below.
            if (workflow.VereinbarungAbgeschlossen != false)
            {
                // The direct query is the only one that carries the per-role restriction, together
                // with the clause for blocked customers.
                string abfrage = BaueAbfrage(true, selectTop, abfrage1, abfrage2, abfrage3, abfrage4, BasisWorkflow.WhereGesperrteKunden(), gestorben, false);
                // The result replaces whatever dtASListe held from an earlier search.
                dtASListe = SqlAccessor.GetDataTable(abfrage);

                if (_rollenManager.HatRolle(Rolle.ASSucheAbnahmestellenPreisblattFirstSaleAnzeigen, false))
                {
                    // Price-sheet and Nachversorger columns are added to the table before any
                    // filtering or row processing.
                    PreisblattManager.AddPreisblattColumn(dtASListe);
                }

                if (_rollenManager.HatRolle(Rolle.ASSucheAbnahemstellenKuendigungscontrolAnzeigen, false))
                {
                    KündigungsManager.AddNachversorgerColumns(dtASListe);

                    // Each FilterNachversorger result replaces dtASListe. With both combo boxes
                    // set, the Gas filter runs after the Strom one.
                    if (StromNachversorgerComboBox.SelectedValue != null)
                    {
                        dtASListe = FilterNachversorger(StromNachversorgerComboBox.SelectedValue.ToString());
                    }

                    if (GasNachversorgerComboBox.SelectedValue != null)
                    {
                        dtASListe = FilterNachversorger(GasNachversorgerComboBox.SelectedValue.ToString());
                    }
                }

                // Every row passes through BearbeiteZeile before the table is bound, so the grid
                // shows rows already processed.
                dtASListe.AsEnumerable().ForEach(BearbeiteZeile);
                gridASListe.DataSource = dtASListe;
                // Returning here keeps the direct search from also starting the workflow.
                return;
            }

            // The two variants differ only in the first argument of BaueAbfrage. Both pass an
            // empty restriction instead of gestorben, and the last argument is true.
            string abfrageMitWorkflow = BaueAbfrage(true, selectTop, abfrage1, abfrage2, abfrage3, abfrage4, BasisWorkflow.WhereGesperrteKunden(), "", true);
            string abfrageOhneWorkflow = BaueAbfrage(false, selectTop, abfrage1, abfrage2, abfrage3, abfrage4, BasisWorkflow.WhereGesperrteKunden(), "", true);

            // The workflow takes the bare count without the SELECT TOP prefix, parsed with the
            // same rule and the same 2000 fallback.
            string anzahlTop;
            if (txtAnzahl.Text == "")
            {
                anzahlTop = "";
            }
            else
            {
                anzahlTop = txtAnzahl.Text != "" && int.TryParse(txtAnzahl.Text, out int workflowAnzahl) ? workflowAnzahl.ToString() : "2000";
            }

            // The workflow result is bound directly and not stored in dtASListe. Its rows go
            // through BearbeiteWorkflowZeile instead of BearbeiteZeile.
            DataTable ergebnis = workflow.StartWorkflow(abfrageMitWorkflow, abfrageOhneWorkflow, anzahlTop, "");
            ergebnis.AsEnumerable().ForEach(BearbeiteWorkflowZeile);
            gridASListe.DataSource = ergebnis;
        }
    }
}
