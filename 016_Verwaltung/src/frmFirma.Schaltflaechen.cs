/*
 * Handles the button clicks, double-clicks and field events of the company form for the record in
 * mstrFirma. Most buttons open a child window inside the same MDI parent.
 * MdiManager.IsFormAlreadyOpen is checked first, so a second click focuses the open window instead
 * of creating another. The customer-number button runs a fixed chain: check inputs, save if
 * needed, check required fields and documents, log, generate the number, run SQL, save again and
 * attach documents. The bank fields use BankdatenClient to fill the bank name and BIC from the
 * sort code, and the IBAN from sort code and account number.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.User;
using lanneno.Data.Views.Bankdaten;
using lanneno.enums.Meldung;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.User;
using LANNENO.UI.Winforms.Manager;
using Verwaltung.Classes;
using Verwaltung.Classes.Kundenportal;
using Verwaltung.Clients.Bank;
using Verwaltung.Formulare;

namespace Verwaltung
{
    public partial class frmFirma
    {
        /// <summary>
        /// Opens the history window for mstrFirma, keeping it in the field historieForm. When
        /// mstrFirma equals a particular text-table entry, a warning is shown instead and no window
        /// opens.
        /// </summary>
        private void btnHistorie_Click(object a, System.EventArgs b)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (mstrFirma == Texte.Tabelle.Get(unchecked(689478744 - -1370604663) ^ 2060119929))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(-109315852 ^ -109456932));
                return;
            }
            // IsFormAlreadyOpen returns the open instance of the type, or null. Assigning it
            // inside the condition keeps that instance so the last line can Select it.
            if ((historieForm = (frmHistorie)MdiManager.IsFormAlreadyOpen(typeof(frmHistorie))) == null)
            {
                // Giving the child this form's MdiParent makes it open in the same container as
                // the company form.
                historieForm = new frmHistorie() { MdiParent = MdiParent };
                historieForm.InitForm(mstrFirma);
                historieForm.Show();
                return;
            }
            historieForm.Select();
        }

        private void btnAktualisieren_Click(object a, System.EventArgs b)
        {
            Aktualisieren();
        }

        /// <summary>
        /// Opens the shared frmADMListe with codes 1 and 2 and the cleaned VPNr text. Every list
        /// button below uses the same frmADMListe type. If any of these lists is already open,
        /// clicking another list button only focuses that window and does not re-run InitForm with
        /// the new codes.
        /// </summary>
        private void btnVPNr_Click(object a, System.EventArgs b)
        {
            Datenbank.DatenbankFunktionen datenbank = new Datenbank.DatenbankFunktionen();
            frmADMListe liste = null;
            if ((liste = (frmADMListe)MdiManager.IsFormAlreadyOpen(typeof(frmADMListe))) == null)
            {
                // InitForm takes the form by ref, and this cannot be passed by ref, so a local
                // variable that ends up holding this is passed instead.
                frmFirma firma = new frmFirma();
                firma = this;
                liste = new frmADMListe() { MdiParent = MdiParent };
                // The field text passes through Bereinigen before it is handed to the list.
                liste.InitForm(ref firma, 1, 2, datenbank.Bereinigen(txtVPNr.Text), mstrFirma);
                liste.Show();
                return;
            }
            liste.Select();
        }

        /// <summary>
        /// Same as the VPNr button, but with codes 2 and 8 and the cleaned UVP text.
        /// </summary>
        private void btnUVP_Click(object a, System.EventArgs b)
        {
            Datenbank.DatenbankFunktionen datenbank = new Datenbank.DatenbankFunktionen();
            frmADMListe liste = null;
            if ((liste = (frmADMListe)MdiManager.IsFormAlreadyOpen(typeof(frmADMListe))) == null)
            {
                frmFirma firma = new frmFirma();
                firma = this;
                liste = new frmADMListe() { MdiParent = MdiParent };
                liste.InitForm(ref firma, 2, 8, datenbank.Bereinigen(txtUVP.Text), mstrFirma);
                liste.Show();
                return;
            }
            liste.Select();
        }

        /// <summary>
        /// Same pattern, with codes 3 and 8 and the RD field.
        /// </summary>
        private void btnRD_Click(object a, System.EventArgs b)
        {
            Datenbank.DatenbankFunktionen datenbank = new Datenbank.DatenbankFunktionen();
            frmADMListe liste = null;
            if ((liste = (frmADMListe)MdiManager.IsFormAlreadyOpen(typeof(frmADMListe))) == null)
            {
                frmFirma firma = new frmFirma();
                firma = this;
                liste = new frmADMListe() { MdiParent = MdiParent };
                liste.InitForm(ref firma, 3, 8, datenbank.Bereinigen(txtRD.Text), mstrFirma);
                liste.Show();
                return;
            }
            liste.Select();
        }

        /// <summary>
        /// Same pattern, with codes 4 and 8 and the VD field.
        /// </summary>
        private void btnVD_Click(object a, System.EventArgs b)
        {
            Datenbank.DatenbankFunktionen datenbank = new Datenbank.DatenbankFunktionen();
            frmADMListe liste = null;
            if ((liste = (frmADMListe)MdiManager.IsFormAlreadyOpen(typeof(frmADMListe))) == null)
            {
                frmFirma firma = new frmFirma();
                firma = this;
                liste = new frmADMListe() { MdiParent = MdiParent };
                liste.InitForm(ref firma, 4, 8, datenbank.Bereinigen(txtVD.Text), mstrFirma);
                liste.Show();
                return;
            }
            liste.Select();
        }

        /// <summary>
        /// Prefills the account holder only when the field is empty or whitespace on entry, so
        /// typed text is never overwritten.
        /// </summary>
        private void txtKontoinhaber_Enter(object a, System.EventArgs b)
        {
            if (txtKontoinhaber.Text.Trim() == "")
            {
                // The company name from the dropdown wins. Only when it is empty is the holder
                // built as first name, a separator text from the table, then last name.
                string inhaber = FirmennameRadDropDownList.GetText();
                if (inhaber == "")
                {
                    inhaber = txtVorname.Text + Texte.Tabelle.Get(~103432711 ^ -103465160) + txtName.Text;
                }
                txtKontoinhaber.Text = inhaber;
            }
        }

        /// <summary>
        /// Looks up the bank for the entered sort code when the field loses focus.
        /// </summary>
        private void txtBlz_Leave(object a, System.EventArgs b)
        {
            lanneno.Data.Entities.Bankdaten.Bankdaten bank;
            int blz;
            // int.TryParse allows surrounding whitespace but rejects letters and numbers above
            // int.MaxValue. For example, a 10-digit input such as 9999999999 ends the handler
            // silently with no lookup and no message.
            if (string.IsNullOrWhiteSpace(txtBlz.Text) || !int.TryParse(txtBlz.Text, out blz))
            {
                return;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            BankdatenClient client = new BankdatenClient();
            bank = client.GetBank(txtBlz.Text.ToInt());
            // When no bank is found, a warning is shown and the bank name and BIC keep their
            // previous values.
            if (bank == null)
            {
                MessageBoxLanneno.ShowWarningMessage(Texte.Tabelle.Get(-38457366 ^ -38336942));
                return;
            }
            txtBankname.Text = bank.Bezeichnung;
            txtBic.Text = bank.BIC;
        }

        /// <summary>
        /// Assigns a customer number to the current record. Each check that fails stops the handler
        /// before a number is generated.
        /// </summary>
        private void btnKundennummer_Click(object a, System.EventArgs b)
        {
            new Protokollierung.FirmenProtokoll();
            DataTable tabelle;
            string sql = "";
            string fehler = "";
            // PruefeEingaben returns the problems it found as text; an empty string means no
            // problems were found.
            fehler = PruefeEingaben(1);
            if (fehler != "")
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(721580012 >> 2 ^ 180531687) + fehler);
                // Administrators may go on after answering the question with something other than
                // No. Every other user stops here whenever the text is not empty.
                if (aktuellerBenutzer.HatRolle(Rolle.Administrator, false))
                {
                    if (MessageBoxLanneno.ShowQuestionMessage(Texte.Tabelle.Get(unchecked(-649743040 + -1393376220) ^ -2042997996)) == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Datenbank.DatenbankFunktionen datenbank = new Datenbank.DatenbankFunktionen();
            // Because of &&, Speichern runs only when mstrFirma equals that particular table text.
            // A failed save ends the handler.
            if (mstrFirma == Texte.Tabelle.Get(798900912 ^ 798936326) && !Speichern())
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(1617237723 ^ 1617378873));
                return;
            }
            if (!PruefePflichtfelder())
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(unchecked(-(-512803964)) ^ 512945888));
                return;
            }
            // dokumentManager must report that the document checked by ElaVorhanden exists for
            // kundenId before a number can be assigned.
            if (!dokumentManager.ElaVorhanden(kundenId))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(-1627857668 ^ -1627719698));
                return;
            }
            // Logging happens only after all checks have passed, and before anything changes on
            // the form.
            Protokollierung.FirmenProtokoll.Schreiben(mstrFirma);
            // The filter text from the table is formatted with 30 as its only argument and then
            // used to refill cboStatus.
            string filter = string.Format(Texte.Tabelle.Get(-537963154 ^ -538083676), (object)30);
            // cboStatus is passed by ref, so FuelleComboBox fills the form's own combo box.
            datenbank.FuelleComboBox(
                Texte.Tabelle.Get(unchecked(2094382130 + 1232118235) ^ -968437359),
                Texte.Tabelle.Get(-911223397 ^ -911254385),
                Texte.Tabelle.Get(unchecked(246189880 + -1637383713) ^ -1391159199),
                Texte.Tabelle.Get(1341592662 >> 2 ^ 335538449),
                filter,
                ref cboStatus,
                Texte.Tabelle.Get(unchecked(-53737618 - 572014427) ^ -625786617),
                "",
                "");
            // The status date is set to now together with the refreshed status list, before the
            // number exists.
            dtpStatusDatum.Value = System.DateTime.Now;
            // GenerateMitgliedsnr returns the new number for mstrFirma, and Convert.ToString turns
            // it into the text of txtKdnr.
            txtKdnr.Text = System.Convert.ToString(datenbank.GenerateMitgliedsnr(mstrFirma));
            // If the generated text equals a particular table entry, the handler stops. The status
            // list and status date changed above stay as they are.
            if (txtKdnr.Text == Texte.Tabelle.Get(unchecked(-1147584280 - -72898055) ^ -1074718381))
            {
                return;
            }
            // NachKundennummerVergabe runs right after the number is set and before the SQL below.
            NachKundennummerVergabe();
            // Which statement reaches ExecuteSQL depends on two lookups. If the first query
            // returns rows, a second query runs, and whether it returns rows chooses between the
            // two statements built below.
            sql = Texte.Tabelle.Get(1176897525 ^ 1176775635) + mstrFirma + Texte.Tabelle.Get(~-326355389 ^ 326231296);
            tabelle = datenbank.GetDataTable(sql);
            if (tabelle.Rows.Count > 0)
            {
                sql = Texte.Tabelle.Get(unchecked(-250732141 + -1232208207) ^ -1482814336) + mstrFirma + Texte.Tabelle.Get(721580012 >> 2 ^ 180532841);
                tabelle = datenbank.GetDataTable(sql);
                if (tabelle.Rows.Count > 0)
                {
                    // The first cell of the first row goes through SqlWert before it is joined
                    // into the statement text with mstrFirma.
                    sql = Texte.Tabelle.Get(-1242401962 ^ -1242538262) + datenbank.SqlWert(tabelle.Rows[0][0]) + Texte.Tabelle.Get(~103432711 ^ -103312404) + mstrFirma + Texte.Tabelle.Get(-110112592 ^ -382116640 ^ 273981676);
                }
                else
                {
                    sql = Texte.Tabelle.Get(-1714805011 ^ -1714943821) + mstrFirma + Texte.Tabelle.Get(unchecked(-192580650 + 982695699) ^ 790240853);
                }
            }
            datenbank.ExecuteSQL(sql);
            // The entry date is set to today before Speichern, so the save includes it.
            dtpEintrittsdatum.SetTodaysDate();
            // The terms document and the tariff information sheet are added only after a
            // successful save, followed by a refresh of the document list.
            if (Speichern())
            {
                dokumentManager.AddAGB(kundenId);
                dokumentManager.AddTarifInformationsBlatt(kundenId);
                DokumenteAktualisieren();
            }
            // The form is refreshed whatever the save returned. The button is then disabled, so
            // this form cannot request a second number.
            FormularAktualisieren();
            btnKundennummer.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the membership declaration window for mstrFirma.
        /// </summary>
        private void btnBeitrittserklaerung_Click(object a, System.EventArgs b)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            long benutzerId = UserProviderService.Instance.GetUserId();
            frmBeitrittserklaerung erklaerung;
            // Only users in the VP group see the sales-stop notice. It is shown while the current
            // time is on or before a date read from configuration.
            if (UserGroupsRepository.Current.IsUserGruppeVP(benutzerId))
            {
                System.DateTime stoppBis = KonfigurationService.Instance.GetValue<System.DateTime>(Texte.Tabelle.Get(-1830444317 ^ -1830318623));
                if (System.DateTime.Now <= stoppBis)
                {
                    // A dialog shown with ShowDialog is not disposed when it closes, so the using
                    // block disposes it. Cancel aborts the whole click.
                    using (frmVertriebsstoppHinweis hinweis = new frmVertriebsstoppHinweis(Meldung.Vertriebsstopp, false))
                    {
                        if (hinweis.ShowDialog(this) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }
            }
            if (mstrFirma == Texte.Tabelle.Get(unchecked(1632438737 - -1701779645) ^ -960713416))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(unchecked(-(-105211983)) ^ 105333095));
                return;
            }
            // The button stays disabled while the window is created or focused, then it is enabled
            // again.
            btnBeitrittserklaerung.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            erklaerung = null;
            if ((erklaerung = (frmBeitrittserklaerung)MdiManager.IsFormAlreadyOpen(typeof(frmBeitrittserklaerung))) == null)
            {
                frmFirma firma = new frmFirma();
                firma = this;
                erklaerung = new frmBeitrittserklaerung() { MdiParent = MdiParent };
                erklaerung.InitForm(ref firma, mstrFirma);
                erklaerung.Show();
            }
            else
            {
                erklaerung.Select();
            }
            btnBeitrittserklaerung.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the window for changing the e-mail address. Unlike the other buttons, an already
        /// open instance is closed and a new one is created, so the window is always initialised
        /// for the current mstrFirma.
        /// </summary>
        private void btnEMailAdresseAendern_Click(object a, System.EventArgs b)
        {
            if (mstrFirma == Texte.Tabelle.Get(-1423649541 ^ -1423680691))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(1735509972 ^ 1735651068));
                return;
            }
            btnEMailAdresseAendern.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmEMailAdresseAendern aendern = null;
            if ((aendern = (frmEMailAdresseAendern)MdiManager.IsFormAlreadyOpen(typeof(frmEMailAdresseAendern))) != null)
            {
                aendern.Close();
            }
            frmFirma firma = this;
            aendern = new frmEMailAdresseAendern() { MdiParent = MdiParent };
            aendern.InitForm(ref firma, mstrFirma);
            aendern.Show();
            btnEMailAdresseAendern.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens or focuses the deposit window. InitForm takes mstrFirma first and then the form by
        /// ref. The cursor is not changed here.
        /// </summary>
        private void btnKaution_Click(object a, System.EventArgs b)
        {
            if (mstrFirma == Texte.Tabelle.Get(14434470 ^ 14470928))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(~1975732551 ^ -1975607408));
                return;
            }
            btnKaution.Enabled = false;
            frmKaution kaution = null;
            if ((kaution = (frmKaution)MdiManager.IsFormAlreadyOpen(typeof(frmKaution))) == null)
            {
                frmFirma firma = new frmFirma();
                firma = this;
                kaution = new frmKaution() { MdiParent = MdiParent };
                kaution.InitForm(mstrFirma, ref firma);
                kaution.Show();
            }
            else
            {
                kaution.Select();
            }
            btnKaution.Enabled = true;
        }

        /// <summary>
        /// Opens the customer portal for kundenId, with no value for the manager's second, nullable
        /// argument.
        /// </summary>
        private void btnKundenportal_Click(object a, System.EventArgs b)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (mstrFirma == Texte.Tabelle.Get(1894340142 ^ 1894373784))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(unchecked(-1702924473 - -155375533) ^ -1547669540));
                return;
            }
            KundenportalManager portal = new KundenportalManager(kundenId, default(long?));
            portal.PortalOeffnen(false);
        }

        /// <summary>
        /// This guard checks mstrAuswahl, not mstrFirma. An empty selection or one equal to a
        /// particular table text blocks DokumenteAnzeigen.
        /// </summary>
        private void btnDokumente_Click(object a, System.EventArgs b)
        {
            if (mstrAuswahl == "" || mstrAuswahl == Texte.Tabelle.Get(unchecked(-819934822 - 1201321893) ^ -2021220797))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(967810959 << 4 ^ -1694771280));
                return;
            }
            DokumenteAnzeigen("", 1);
        }

        /// <summary>
        /// Shared list for the TG field, with codes 16 and 16.
        /// </summary>
        private void btnTG_Click(object a, System.EventArgs b)
        {
            Datenbank.DatenbankFunktionen datenbank = new Datenbank.DatenbankFunktionen();
            frmADMListe liste = null;
            if ((liste = (frmADMListe)MdiManager.IsFormAlreadyOpen(typeof(frmADMListe))) == null)
            {
                frmFirma firma = new frmFirma();
                firma = this;
                liste = new frmADMListe() { MdiParent = MdiParent };
                liste.InitForm(ref firma, 16, 16, datenbank.Bereinigen(txtTG.Text), mstrFirma);
                liste.Show();
                return;
            }
            liste.Select();
        }

        /// <summary>
        /// Shared list with codes 17 and 17 and the RA field.
        /// </summary>
        private void btnRA_Click(object a, System.EventArgs b)
        {
            Datenbank.DatenbankFunktionen datenbank = new Datenbank.DatenbankFunktionen();
            frmADMListe liste = null;
            if ((liste = (frmADMListe)MdiManager.IsFormAlreadyOpen(typeof(frmADMListe))) == null)
            {
                frmFirma firma = new frmFirma();
                firma = this;
                liste = new frmADMListe() { MdiParent = MdiParent };
                liste.InitForm(ref firma, 17, 17, datenbank.Bereinigen(txtRA.Text), mstrFirma);
                liste.Show();
                return;
            }
            liste.Select();
        }

        /// <summary>
        /// Shared list with codes 18 and 18 and the URA field.
        /// </summary>
        private void btnURA_Click(object a, System.EventArgs b)
        {
            Datenbank.DatenbankFunktionen datenbank = new Datenbank.DatenbankFunktionen();
            frmADMListe liste = null;
            if ((liste = (frmADMListe)MdiManager.IsFormAlreadyOpen(typeof(frmADMListe))) == null)
            {
                frmFirma firma = new frmFirma();
                firma = this;
                liste = new frmADMListe() { MdiParent = MdiParent };
                liste.InitForm(ref firma, 18, 18, datenbank.Bereinigen(txtURA.Text), mstrFirma);
                liste.Show();
                return;
            }
            liste.Select();
        }

        /// <summary>
        /// Shared list with codes 21 and 21; it passes the cleaned txtURA text.
        /// </summary>
        private void btnSparte21_Click(object a, System.EventArgs b)
        {
            Datenbank.DatenbankFunktionen datenbank = new Datenbank.DatenbankFunktionen();
            frmADMListe liste = null;
            if ((liste = (frmADMListe)MdiManager.IsFormAlreadyOpen(typeof(frmADMListe))) == null)
            {
                frmFirma firma = new frmFirma();
                firma = this;
                liste = new frmADMListe() { MdiParent = MdiParent };
                liste.InitForm(ref firma, 21, 21, datenbank.Bereinigen(txtURA.Text), mstrFirma);
                liste.Show();
                return;
            }
            liste.Select();
        }

        /// <summary>
        /// Shared list with codes 22 and 22; it also passes the cleaned txtURA text.
        /// </summary>
        private void btnSparte22_Click(object a, System.EventArgs b)
        {
            Datenbank.DatenbankFunktionen datenbank = new Datenbank.DatenbankFunktionen();
            frmADMListe liste = null;
            if ((liste = (frmADMListe)MdiManager.IsFormAlreadyOpen(typeof(frmADMListe))) == null)
            {
                frmFirma firma = new frmFirma();
                firma = this;
                liste = new frmADMListe() { MdiParent = MdiParent };
                liste.InitForm(ref firma, 22, 22, datenbank.Bereinigen(txtURA.Text), mstrFirma);
                liste.Show();
                return;
            }
            liste.Select();
        }

        /// <summary>
        /// Opens or focuses the product window and passes the NullableValue of the four date
        /// pickers.
        /// </summary>
        private void btnProdukt_Click(object a, System.EventArgs b)
        {
            if (mstrFirma == Texte.Tabelle.Get(1109765375 << 6 ^ -1989431178))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(2070718311 ^ 2070842959));
                return;
            }
            btnProdukt.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmProdukt produkt = null;
            if ((produkt = (frmProdukt)MdiManager.IsFormAlreadyOpen(typeof(frmProdukt))) == null)
            {
                produkt = new frmProdukt() { MdiParent = MdiParent };
                // The dates are read only when the window is first created; focusing an open
                // window does not pass the current dates.
                produkt.InitForm(mstrFirma, dtpBeginn.NullableValue, dtpEnde.NullableValue, dtpKuendigungZum.NullableValue, dtpKuendigungAm.NullableValue);
                produkt.Show();
            }
            else
            {
                produkt.Select();
            }
            btnProdukt.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Uses the same mstrAuswahl guard as the documents button, then calls SchreibenAnzeigen
        /// with an empty string and 1.
        /// </summary>
        private void btnSchreiben_Click(object a, System.EventArgs b)
        {
            if (mstrAuswahl == "" || mstrAuswahl == Texte.Tabelle.Get(1792243225 ^ 1792276911))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(-1865452101 ^ -1865590021));
                return;
            }
            SchreibenAnzeigen("", 1);
        }

        /// <summary>
        /// Opens or focuses the extra company data window.
        /// </summary>
        private void btnFirmaExtra_Click(object a, System.EventArgs b)
        {
            if (mstrFirma == Texte.Tabelle.Get(unchecked(1455473089 + 1010079440) ^ -1829382361))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(~1759945822 ^ -1759808887));
                return;
            }
            btnFirmaExtra.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmFirmaExtra extra = null;
            if ((extra = (frmFirmaExtra)MdiManager.IsFormAlreadyOpen(typeof(frmFirmaExtra))) == null)
            {
                extra = new frmFirmaExtra() { MdiParent = MdiParent };
                extra.InitForm(mstrFirma);
                // Both events are subscribed only when a new window is created, so focusing an
                // existing window never adds a second subscription.
                extra.Changed += new frmFirmaExtra.ChangedEventhandler(FirmaExtra_Changed);
                extra.FirmaChanged += new FirmaChangedEventHandler(FirmaExtra_FirmaChanged);
                extra.Show();
            }
            else
            {
                extra.Select();
            }
            btnFirmaExtra.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Each of these double-click handlers passes its field's raw text to VertragAnzeigen.
        /// </summary>
        private void txtUVP_DoubleClick(object a, System.EventArgs b)
        {
            VertragAnzeigen(txtUVP.Text);
        }

        private void txtTG_DoubleClick(object a, System.EventArgs b)
        {
            VertragAnzeigen(txtTG.Text);
        }

        private void txtVPNr_DoubleClick(object a, System.EventArgs b)
        {
            VertragAnzeigen(txtVPNr.Text);
        }

        private void txtRA_DoubleClick(object a, System.EventArgs b)
        {
            VertragAnzeigen(txtRA.Text);
        }

        private void txtURA_DoubleClick(object a, System.EventArgs b)
        {
            VertragAnzeigen(txtURA.Text);
        }

        private void txtRD_DoubleClick(object a, System.EventArgs b)
        {
            VertragAnzeigen(txtRD.Text);
        }

        /// <summary>
        /// The button is disabled while EMailErstellen runs, which blocks a second click during
        /// that time.
        /// </summary>
        private void btnEMail_Click(object a, System.EventArgs b)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (mstrFirma == Texte.Tabelle.Get(1522935873 << 3 ^ -701379138))
            {
                MessageBoxLanneno.ShowExclamationMessage(Texte.Tabelle.Get(-1986749407 ^ -1986611959));
                return;
            }
            btnEMail.Enabled = false;
            EMailErstellen();
            btnEMail.Enabled = true;
        }

        private void btnNeuLaden_Click(object a, System.EventArgs b)
        {
            NeuLaden();
        }

        private void FirmaExtra_Changed(object a, System.EventArgs b)
        {
        }

        /// <summary>
        /// Marks the BIC field green-yellow at exactly 11 characters. Any other length, for example
        /// an 8-character BIC, gets the background of FirmennameRadDropDownList.
        /// </summary>
        private void txtBic_TextChanged(object a, System.EventArgs b)
        {
            if (txtBic.Text.Length == 11)
            {
                txtBic.BackColor = System.Drawing.Color.GreenYellow;
                return;
            }
            txtBic.BackColor = FirmennameRadDropDownList.BackColor;
        }

        /// <summary>
        /// Converts the key to upper case before any check, so the regex only sees upper-case
        /// letters.
        /// </summary>
        private void txtBic_KeyPress(object a, System.Windows.Forms.KeyPressEventArgs b)
        {
            b.KeyChar = System.Convert.ToChar(b.KeyChar.ToString().ToUpper());
            // A key equal to a particular table text is accepted at once and never reaches the
            // regex.
            if (b.KeyChar.ToString() == Texte.Tabelle.Get(1658876317 << 5 ^ 1544297570))
            {
                return;
            }
            // A key that fails the table-defined pattern is replaced with character code 0 from
            // Keys.None instead of the typed character.
            if (!Regex.IsMatch(b.KeyChar.ToString(), Texte.Tabelle.Get(unchecked(-1773337807 + 187918662) ^ -1585298497)))
            {
                b.KeyChar = System.Convert.ToChar(Keys.None);
            }
        }

        private void txtTG_S_DoubleClick(object a, System.EventArgs b)
        {
            VertragAnzeigen(txtTG_S.Text);
        }

        private void txtRL_S_DoubleClick(object a, System.EventArgs b)
        {
            VertragAnzeigen(txtRL_S.Text);
        }

        /// <summary>
        /// Derives the IBAN once the account number changes and its new value passes
        /// CheckBankverbindung.
        /// </summary>
        private void txtKontonr_valueChange(object sender, ctrlXTextbox.ValueChangeEventArgs e)
        {
            if (!modFunctions.CheckBankverbindung(txtBlz.Text.Trim(), txtKontonr.Text.Trim()))
            {
                // Setting AcceptChange to false turns down the new account number when the sort
                // code and account number fail the check.
                e.AcceptChange = false;
                return;
            }
            // The country code in the request comes from the text table, and the sort code is
            // converted with ToInt.
            BankleitzahlKontonummerView anfrage = new BankleitzahlKontonummerView()
            {
                Bankleitzahl = txtBlz.Text.ToInt(),
                Kontonummer = txtKontonr.Text.Trim(),
                Laenderkennzeichen = Texte.Tabelle.Get(1894340142 ^ 1894312324)
            };
            BankdatenClient service = new BankdatenClient();
            IbanResponse antwort = service.GetIBAN(anfrage);
            // When the service returns error messages, all of them are shown together and the IBAN
            // field is left unchanged.
            if (antwort.ErrorMessages.Any())
            {
                MessageBoxLanneno.ShowFlexibleWarningMessage(this, antwort.ErrorMessages.ToList());
                return;
            }
            // An IBAN that equals the returned one is left alone. An empty IBAN field is filled
            // without asking. A filled one is replaced only if the user does not answer No.
            if (txtIban.Text != antwort.Iban)
            {
                if (!string.IsNullOrWhiteSpace(txtIban.Text) && MessageBoxLanneno.ShowQuestionMessage(Texte.Tabelle.Get(2098550782 ^ 2098690070)) == DialogResult.No)
                {
                    return;
                }
                txtIban.Text = antwort.Iban;
            }
        }
    }
}
