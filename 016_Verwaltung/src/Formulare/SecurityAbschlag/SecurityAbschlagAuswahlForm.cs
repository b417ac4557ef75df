/*
 * Lets the user set or clear the security deduction flag on credit data records for one company's
 * grid rows. On load, BonitaetRepository returns the rows for the company id passed to the
 * constructor, and they are bound to the grid. Both menu items pass the selected rows to
 * SetSecurityAbschlag, which inserts or updates one record per row and then reloads the grid. Each
 * selection change re-enables or disables the menu items.
 */
using lanneno.Data.UserAgreement; using System;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Drawing;using System.Linq;using System.Windows.Forms;using lanneno;using lanneno.Data.Entities.Bonität;using lanneno.Data.Repositories.Bonitaet;using lanneno.Exceptions;using lanneno.Extensions;using lanneno.Manager;using lanneno.SQL;using lanneno.UI.Forms.Controls.Grid;using Verwaltung;using Verwaltung.Properties;
namespace Verwaltung.Formulare.SecurityAbschlag
{

	public partial class SecurityAbschlagAuswahlForm : Form
	{

		#region Initialisierung
		/// <summary>
		/// Set once in the constructor and used only as the filter for the query in LoadData.
		/// </summary>
		private readonly long _firmenId = 0L;

		public SecurityAbschlagAuswahlForm(long firmenId)
		{
			Verwaltung.ObfuscatorRuntime.Initialize();
			InitializeComponent();
			_firmenId = firmenId;
		}

		#endregion

		#region Events

		private void Form_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			LoadData();
			UpdateMenuState();
		}

		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			// On a form shown modally, setting DialogResult closes it with Cancel.
			if(e.KeyCode == Keys.Escape)
				DialogResult = DialogResult.Cancel;
		}

        private void SetzenMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetSecurityAbschlag(true);
        }

        private void EntfernenMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetSecurityAbschlag(false);
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            UpdateMenuState();
        }

        #endregion

        #region Methoden

        private void SetSecurityAbschlag(bool securityAbschlag)
        {
            // With no selection nothing is written and the grid is not reloaded.
            if(!grid.SelectedRows.Any())
                return;

            foreach(var i in grid.SelectedRows)
            {
                var productType = ((enumProduct) i.Cells[HiddenStrings.HiddenText.Get(~1975732551 ^ -1975948752)].Value.ToInt());
                var refID = i.Cells[HiddenStrings.HiddenText.Get(-1986749407 ^ -1986660217)].Value.ToLong();

                lanneno.Data.UserAgreement.UserAgreementReferenceType refTyp;

                // Strom rows are stored under reference type Puls and Gas rows under
                // Abnahmestelle. Any other value throws and ends the loop: rows already processed
                // stay saved, and the grid is not reloaded.
                switch(productType)
                {
                    case enumProduct.Strom:
                        refTyp = UserAgreementReferenceType.Puls;
                        break;
                    case enumProduct.Gas:
                        refTyp = UserAgreementReferenceType.Abnahmestelle;
                        break;
                    default:
                        throw new UnhandledEnumValueException(productType);
                }

                var bonityData = BonitaetRepository.Current.Read(refID, (int)refTyp);
                // A missing record is created only when setting the flag, with all three inquiry
                // counters at 0. Clearing the flag on a row without a record does nothing.
                if(bonityData == null && securityAbschlag)
                {
                    bonityData = new BonitaetDaten()
                    { 
                        SecurityAbschlag = true, RefID = refID, Reftype = (int)refTyp, DateCreated = DateTime.Now,
                        DateChanged = DateTime.Now, UserCreated = SitzungsWerte.GetIDUser(), UserChanged = SitzungsWerte.GetIDUser(),
                        Ampelauskunft = 0, Kurzauskunft = 0, Privatauskunft = 0 
                    };

                    bonityData.Insert();
                }
                else if(bonityData != null)
                {
                    // For an existing record, only the flag and the change audit fields are
                    // changed.
                    bonityData.SecurityAbschlag = securityAbschlag;
                    bonityData.UserChanged = SitzungsWerte.GetIDUser();
                    bonityData.DateChanged = DateTime.Now;
                    bonityData.Update();
                }
            }
            // Reloading replaces the data source so the grid shows the saved flags, and the menu
            // state is refreshed for the new selection.
            LoadData();
            UpdateMenuState();
        }

        private void LoadData()
        {
            var data = BonitaetRepository.Current.GetSecurityAbschlagAbnahmestelle(_firmenId);

            // With an empty result the user sees an info message and Close is called. Execution
            // still continues, so the empty table is bound to the grid.
            if (data.Rows.Count == 0)
            { 
                MessageBoxLanneno.ShowInfoMessage(HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 81332419));
                this.Close();
            }

            grid.DataSource = data;
        }

        private void UpdateMenuState()
        {
            // Both items use the same rule: they are enabled only while at least one row is
            // selected.
            bool enabled = grid.SelectedRows.Count > 0;
            setzenMenuItem.Enabled = enabled;
            entfernenMenuItem.Enabled = enabled;
        }

        #endregion
    }
}
