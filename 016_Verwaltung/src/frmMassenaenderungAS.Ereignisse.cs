/*
 * Handlers for the grid-based mass change of checked rows. RadButton1_Click reads the checked
 * rows, counts them per product (Strom, Gas, Messung), records their IDs in _dictionary, and sets
 * up the per-product counters, status combos, tariff-group fields and buttons. FillFields binds
 * three reference controls to the first recorded ID. btnMassenaenderungSpeichern_Click later
 * applies status 3 to every recorded ID, but only if InputControls_OnChange has set
 * WillStatusChange, so RadButton1_Click must run before a save. LoadData refills the grid from a
 * formatted SQL filter while _isLoading is held, Berechtigungen removes tab pages by role, and
 * MassenaenderungFMDOAS writes a Kanzlei reference per checked row before reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Lanneno.Api.Model.Models.Abnahmestelle;
using lanneno.Data.Entities;
using lanneno.Data.Entities.AS;
using lanneno.Data.Repositories.AS;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Abnahmestellen;
using lanneno.Abnahmestellen.Stati;
using lanneno.Data.Repositories;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.Winforms;
using lanneno.UI.Winforms.Anschreiben;
using ErrorOr;
using MapsterMapper;
using Telerik.WinControls.UI;
using ASRepository = lanneno.Data.Repositories.AS.ASRepository;

namespace Verwaltung
{
    public partial class frmMassenaenderungAS : Form
    {
        /// <summary>
        /// The selection state is rebuilt on each click. An unknown Produkt value throws
        /// InvalidOperationException mid-loop, which leaves _dictionary partly filled and the
        /// controls unchanged.
        /// </summary>
        private void RadButton1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            int countStrom = 0;
            int countGas = 0;
            int countMessung = 0;

            // als, asg and asm collect (tariff group, product) pairs per product, and the
            // allowedStati sets collect (status id, status text) pairs. All of them are filled
            // through AddIfNotExists and are later judged by StatusDictionary.Count.
            ASMitStatus als = new ASMitStatus();
            ASMitStatus asg = new ASMitStatus();
            ASMitStatus asm = new ASMitStatus();
            ASMitStatus allowedStatiStromIds = new ASMitStatus();
            ASMitStatus allowedStatiGasIds = new ASMitStatus();
            ASMitStatus allowedStatiMessungIds = new ASMitStatus();

            List<AbnahmestellenStatusWorkflowManager> workflowManager = new List<AbnahmestellenStatusWorkflowManager>();
            // _dictionary is replaced rather than cleared, so it holds only the rows checked at
            // this click. Add throws ArgumentException if the same ID appears twice.
            _dictionary = new Dictionary<int, string>();

            foreach (GridViewRowInfo rowInfo in GetCheckedRows())
            {
                _dictionary.Add((rowInfo.Cells["ID"].Value).ToInt(), rowInfo.Cells["Produkt"].Value.ToString());
                string produkt = rowInfo.Cells["Produkt"].Value.ToString();

                int tid;
                // A Tarifgruppe that doesn't parse leaves tid at 0, so such rows are grouped and
                // managed under tariff group 0.
                int.TryParse(rowInfo.Cells["Tarifgruppe"].Value.ToString(), out tid);
                KeyValuePair<int, string> statusStromTarifgruppe = new KeyValuePair<int, string>(tid, produkt);
                // The key comes from ToInt on the Status cell and the value from its ToString, so
                // the "Abgerechnet" checks below compare against the cell's text.
                KeyValuePair<int, string> statusStom = new KeyValuePair<int, string>((rowInfo.Cells["Status"].Value).ToInt(), rowInfo.Cells["Status"].Value.ToString());

                enumProduct? enumtype = null;
                switch (rowInfo.Cells["Produkt"].Value.ToString())
                {
                    case "Strom":
                        countStrom++;
                        als.AddIfNotExists(statusStromTarifgruppe);
                        allowedStatiStromIds.AddIfNotExists(statusStom);
                        enumtype = enumProduct.Strom;
                        break;
                    case "Gas":
                        countGas++;
                        asg.AddIfNotExists(statusStromTarifgruppe);
                        allowedStatiGasIds.AddIfNotExists(statusStom);
                        enumtype = enumProduct.Gas;
                        break;
                    case "Messung":
                        countMessung++;
                        asm.AddIfNotExists(statusStromTarifgruppe);
                        allowedStatiMessungIds.AddIfNotExists(statusStom);
                        enumtype = enumProduct.MESSUNG;
                        break;
                    default:
                        throw new InvalidOperationException("Ungültiges Produkt, nur STROM, GAS und MESSUNG sind erlaubt! Produkt: " + produkt);
                }

                // One workflow manager is created per row from the product chosen in the switch
                // and the row's tariff group. enumtype always has a value here because the default
                // case throws.
                AbnahmestellenStatusWorkflowManager awm = new AbnahmestellenStatusWorkflowManager(enumtype.Value, tid);
                workflowManager.Add(awm);
            }

            FillFields(_dictionary);

            // Only the first manager of each product is asked for its stati, and the result is
            // null when no row of that product was checked. The combos below use it only when that
            // product's tariff-group set has exactly one entry, which needs at least one such row
            // and means every manager of that product shares the same tariff group.
            List<AbnahmestellenStatus> statiWO = (from workflows in (from workflows in workflowManager
                                                                     where workflows.ProduktTyp == enumProduct.Strom
                                                                     select workflows).ToList()
                                                  select workflows.GetStati()).FirstOrDefault();

            List<AbnahmestellenStatus> statiGO = (from workflows in (from workflows in workflowManager
                                                                     where workflows.ProduktTyp == enumProduct.Gas
                                                                     select workflows).ToList()
                                                  select workflows.GetStati()).FirstOrDefault();

            List<AbnahmestellenStatus> statiMO = (from workflows in (from workflows in workflowManager
                                                                     where workflows.ProduktTyp == enumProduct.MESSUNG
                                                                     select workflows).ToList()
                                                  select workflows.GetStati()).FirstOrDefault();

            lblCountWO.Text = countStrom.ToString();
            lblCountGO.Text = countGas.ToString();
            lblCountMO.Text = countMessung.ToString();

            // The next three assignments override these. Each mass-change button therefore ends up
            // enabled only when its product's checked rows share exactly one tariff group; for
            // example, Strom rows in groups 4 and 7 leave radButton15 disabled.
            radButton15.Enabled = countStrom > 0;
            btnMassenaenderungGO.Enabled = countGas > 0;
            btnMassenaenderungMO.Enabled = countMessung > 0;

            radButton15.Enabled = als.StatusDictionary.Count == 1;
            btnMassenaenderungGO.Enabled = asg.StatusDictionary.Count == 1;
            btnMassenaenderungMO.Enabled = asm.StatusDictionary.Count == 1;

            // These two controls become read-only only when nothing is checked; any checked row of
            // any product keeps them editable.
            lannenoBevollmächtigung.ReadOnly = countStrom <= 0 && countGas <= 0 && !(countMessung > 0);
            lannenoReferenzmerkmale.ReadOnly = countStrom <= 0 && countGas <= 0 && !(countMessung > 0);
            if (countMessung > 0)
            {
                lannenoSVEMassenAenderung.ReadOnly = true;
            }
            // This assignment decides the final ReadOnly value: the control is editable when at
            // least one Strom or Gas row is checked, even if Messung rows are checked too.
            lannenoSVEMassenAenderung.ReadOnly = countStrom <= 0 && !(countGas > 0);

            pbWO.Enabled = countStrom > 0;
            pbGO.Enabled = countGas > 0;
            pbMO.Enabled = countMessung > 0;

            lbWO.Text = allowedStatiStromIds.ValuesToString();
            lbGO.Text = allowedStatiGasIds.ValuesToString();
            lbMO.Text = allowedStatiMessungIds.ValuesToString();

            // Text receives the value side (product names) and Tag the key side (tariff-group ids)
            // of each tariff-group set.
            tbTarifgruppenWO.Text = als.ValuesToString();
            tbTarifgruppenWO.Tag = als.KeysToString();

            tbTarifgruppenGO.Text = asg.ValuesToString();
            tbTarifgruppenGO.Tag = asg.KeysToString();

            tbTarifgruppenMO.Text = asm.ValuesToString();
            tbTarifgruppenMO.Tag = asm.KeysToString();
            // With exactly one tariff group, the status combo gets the repository's full status
            // list for the product when every collected status text is "Abgerechnet". Otherwise it
            // gets the first workflow manager's stati.
            if (als.StatusDictionary.Count == 1)
            {
                List<AbnahmestellenStatus> conformingStati = allowedStatiStromIds.StatusDictionary.All(d => d.Value == "Abgerechnet") ? ASRepository.Current.GetStati(Produkttyp.Strom) : statiWO;
                ViewRepository.InitComboBox(cmbStatusWO, conformingStati, "Beschreibung", "ID", 8);
            }
            if (asg.StatusDictionary.Count == 1)
            {
                List<AbnahmestellenStatus> conformingStati = allowedStatiGasIds.StatusDictionary.All(d => d.Value == "Abgerechnet") ? ASRepository.Current.GetStati(Produkttyp.Erdgas) : statiGO;
                ViewRepository.InitComboBox(cmbStatusGO, conformingStati, "Beschreibung", "ID", 8);
            }
            if (asm.StatusDictionary.Count == 1)
            {
                List<AbnahmestellenStatus> conformingStati = allowedStatiMessungIds.StatusDictionary.All(d => d.Value == "Abgerechnet") ? ASRepository.Current.GetStati(Produkttyp.MESSUNG) : statiMO;
                ViewRepository.InitComboBox(cmbMOStatus, conformingStati, "Beschreibung", "ID", 2);
            }

            Aufschlagsanpassung(countStrom, countGas, GetCheckedRows());

            // Despite its name, this is the first row ID as _dictionary enumerates it, or 0 when
            // no row was checked.
            int tarifgruppe = _dictionary.Keys.FirstOrDefault();
            // For Messung-only or empty selections, status 3 is applied to that first ID and the
            // three direct-choice radio buttons are enabled. Otherwise their Enabled state is left
            // as it was.
            if (countGas <= 0 && countStrom <= 0)
            {
                int statusId = 3;
                StatusAnpassung(tarifgruppe, statusId.ToInt());

                rbGasDirektantrag.Enabled = true;
                rbMessungDirektauswahl.Enabled = true;
                rbStromDirektauswahlwenn.Enabled = true;
            }

            lblWO.Enabled = countStrom > 0;
            lblGO.Enabled = countGas > 0;

            // SetVisible reuses the label Enabled state, so the Strom and Gas sections follow
            // whether any row of that product was checked.
            SetVisible(enumProduct.Strom, lblWO.Enabled);
            SetVisible(enumProduct.Gas, lblGO.Enabled);
        }

        private void btnMassenaenderungSpeichern_Click(object sender, EventArgs e)
        {
            // The second button is preselected, and a No answer leaves WillStatusChange untouched.
            if (MessageBoxLanneno.ShowQuestionMessage("Änderung speichern?", MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // Status 3 is written to every ID from the last RadButton1_Click, one StatusAendern
            // call each.
            if (WillStatusChange)
            {
                foreach (KeyValuePair<int, string> st in _dictionary)
                {
                    int stID = 3;
                    StatusAendern(st.Key, stID.ToInt());
                }
                MessageBoxLanneno.ShowInfoMessage("Statusänderung gespeichert!");
            }
            // The flag is reset on both paths, so a later save needs a new input change.
            WillStatusChange = false;
        }

        public void InputControls_OnChange(object sender, EventArgs e)
        {
            // Any change routed through this handler marks the pending status change that the save
            // button applies.
            WillStatusChange = true;
        }

        public void LoadData()
        {
            // Saving the previous flag and restoring it in finally keeps _isLoading true for an
            // outer load when LoadData is nested, and resets it even if the query throws.
            bool storeIsLoading = _isLoading;
            _isLoading = true;
            try
            {
                string sql = _sqlFilters["0"];
                // The filter construct is substituted into the format placeholders of the "0" SQL
                // template.
                sql = string.Format(sql, GetFilterKonstrukt());

                ViewRepository dataLayer = new ViewRepository();
                _list0 = dataLayer.GetAbnahmestellenMitMeldungen(sql);
                radGridView1.DataSource = _list0;
                InitializeCaller();
            }
            finally
            {
                _isLoading = storeIsLoading;
            }
        }

        /// <summary>
        /// Each tab page is removed when the user lacks its paired role. The roles are tested as
        /// written, so rpMerkmal, for example, remains only for holders of
        /// MASSAENDERUNG_AS_NO_MERKMALE.
        /// </summary>
        private void Berechtigungen()
        {
            if (!_App.HatRolle(Rolle.MASSENAENDERUNG_AS, false))
            {
                radPageView1.Pages.Remove(rpMassenSv);
            }
            if (!_App.HatRolle(Rolle.MASSAENDERUNG_AS_NO_MERKMALE, false))
            {
                radPageView1.Pages.Remove(rpMerkmal);
            }
            if (!_App.HatRolle(Rolle.MASSAENDERUNG_AS_NO_DIST, false))
            {
                radPageView1.Pages.Remove(rpDisStWer);
            }
            if (!_App.HatRolle(Rolle.MASSAENDERUNG_AS_NO_SZENARIO, false))
            {
                radPageView1.Pages.Remove(rpSzenario);
            }
            if (!_App.HatRolle(Rolle.MASSAENDERUNG_AS_ONLY_SE, false))
            {
                radPageView1.Pages.Remove(rpBevollmaechtigung);
            }
            if (!_App.HatRolle(Rolle.MASSAENDERUNG_ERROR_MESSAGE, false))
            {
                radPageView1.Pages.Remove(rpFehlercodes);
            }
            if (!_App.HatRolle(Rolle.MASSENAENDERUNG_ANSCHREIBEN, false))
            {
                radPageView1.Pages.Remove(rpAnschreiben);
            }
            if (!_App.HatRolle(Rolle.GFUELLA_ADMIN, false))
            {
                radPageView1.Pages.Remove(FragebögenGfüllaME);
            }
        }

        private void FillFields(Dictionary<int, string> dictionary)
        {
            // This uses the same first-ID rule as RadButton1_Click. With no ID (0), the three
            // controls keep their previous reference and data, and only the label changes, to
            // "Prozesstabelle (0)".
            int tarifgruppe = dictionary.Keys.FirstOrDefault();
            if (tarifgruppe != 0)
            {
                long referenceID = tarifgruppe.ToLong();
                LannenoReference reference = new LannenoReference(referenceID);

                lannenoBevollmächtigung.Reference = reference;
                lannenoBevollmächtigung.ReadData();

                lannenoReferenzmerkmale.Reference = reference;
                lannenoReferenzmerkmale.ReadData();

                lannenoSVEMassenAenderung.Reference = reference;
                // The SVE control also receives _kundennummerAlt and the current user's ID when
                // reading its data.
                lannenoSVEMassenAenderung.ReadData(_kundennummerAlt.ToLong(), UserContext.GetIDUser());
            }

            lblFillFields.Text = $@"Prozesstabelle ({tarifgruppe})";
        }

        private void LoadgridviewAnschreiben()
        {
            // Letters with a SendeDatum count as done, and the save button is enabled only when at
            // least one exists.
            int countAnschreibenDone = firstSaleAnschreiben.Anschreiben.Count(x => x.SendeDatum != null);
            lblAnschreiben.Text = @"Anschreiben erledigt: " + countAnschreibenDone;

            btnAnschreibenspeichern.Enabled = (countAnschreibenDone > 0);
        }

        private void MassenaenderungFMDOAS()
        {
            if (MessageBoxLanneno.ShowQuestionMessage("Möchten Sie sich die ausgewählten Vorgänge zuweisen?") == DialogResult.Yes)
            {
                ViewRepository viewRepository = new ViewRepository();
                foreach (GridViewRowInfo rowInfo in GetCheckedRows())
                {
                    // This is the row's ID, used to load or update that row's record for its
                    // product.
                    long user_id = rowInfo.Cells["ID"].Value.ToLong();
                    string sql;
                    List<SQLColumns> vals;
                    List<SQLColumns> facts;
                    // Rows whose Produkt matches none of these cases are skipped.
                    switch (rowInfo.Cells["Produkt"].Value.ToString())
                    {
                        case "Strom":
                            // continue inside the switch moves to the next row, so an empty text
                            // box or a load error leaves that row untouched.
                            if (String.IsNullOrWhiteSpace(tbKanzleiwechselnStromASErste.Text)) continue;
                            ErrorOr<StromAbnahmestelle> stromAbnahmestelle = _abnahmestellenService_Strom.GetStromAS(user_id);
                            if (stromAbnahmestelle.IsError) continue;
                            stromAbnahmestelle.Value.AktenzeichenKanzlei = tbKanzleiwechselnStromASErste.Text;
                            _abnahmestellenService_Strom.UpdateStromAS(stromAbnahmestelle.Value);
                            break;
                        case "Gas":
                            // Gas follows the same load, modify and update steps with its own
                            // service and text box.
                            if (String.IsNullOrWhiteSpace(tbKanzleiwechselnGasASErste.Text)) continue;
                            ErrorOr<GasAbnahmestelle> gasAbnahmestelle = _abnahmestellenService_Gas.GetGasAS(user_id);
                            if (gasAbnahmestelle.IsError) continue;
                            gasAbnahmestelle.Value.AktenzeichenKanzlei = tbKanzleiwechselnGasASErste.Text;
                            _abnahmestellenService_Gas.UpdateGasAS(gasAbnahmestelle.Value);
                            break;
                        case "Messung":
                            vals = new List<SQLColumns>();
                            facts = new List<SQLColumns>();

                            if (!String.IsNullOrWhiteSpace(tbKanzleiwechselnMessungASGas.Text))
                            {
                                // Single quotes are doubled before the text is wrapped in quotes,
                                // because the value goes literally into the generated UPDATE on
                                // tlaMessungAs.
                                vals.Add(new SQLColumns("ME_Akz_Kanzlei", "'" + tbKanzleiwechselnMessungASGas.Text.Replace("'", "''") + "'"));
                            }

                            // The row's ID becomes the condition column, so each generated UPDATE
                            // targets that single Messung record.
                            facts.Add(new SQLColumns("ID", rowInfo.Cells["ID"].Value));

                            sql = clsSQLGen.GenerateUpdateQuery("tlaMessungAs", vals, facts);

                            viewRepository.ExecuteSQL(sql);
                            break;
                    }
                }

                // The inputs are cleared and the grid reloaded only after all rows are processed;
                // an exception from an update leaves the entered text in place.
                tbKanzleiwechselnGasASErste.Text = "";
                tbKanzleiwechselnStromASErste.Text = "";
                tbKanzleiwechselnMessungASGas.Text = "";

                LoadData();
            }
        }
    }
}
