/*
 * Edits one company contact: an embedded contact control handles the record itself, and this form
 * adds a phone date, a GF yes/no choice, remarks and a radio group that picks one of three combos
 * for a branch value. Callers set the company and contact ID through an InitForm overload before
 * the form loads. Load then builds the control's filter, loads combo data and stored values, and
 * sets visibility by user group and role. When the control saves, the Saving handler copies the
 * extra fields onto the entity. While code fills the controls, boolCallFromCode is raised so those
 * changes do not mark the contact as changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanneno.Manager;
using lanneno;
using lanneno.Extensions;
using Microsoft.Extensions.DependencyInjection;
using lanneno.Data.Entities.Kontakt.Filter;

namespace Verwaltung
{
	public partial class frmKontakt : Form
	{
		/// <summary>
		/// Raised through OnChanged after every Saved event of the embedded control, whether or not
		/// boolChanged was set.
		/// </summary>
		public delegate void ChangedEventHandler(object sender, System.EventArgs e);
		public event ChangedEventHandler Changed;

		/// <summary>
		/// Raised from FormClosed only when boolChanged is true.
		/// </summary>
		public event EventHandler<System.EventArgs> ChangesSavedAndWindowClosed;
		/// <summary>
		/// True while code fills controls; the radio and Changed handlers then skip SetChangeFlag.
		/// InitForm and InitializeJaNeinCombo save and restore the previous value, so nested calls
		/// keep the outer state.
		/// </summary>
		bool boolCallFromCode = false;
		private long lID_Firma;

		/// <summary>
		/// Text passed to InitForm. Saved compares it with "-1" and with the saved ID, and Load
		/// converts it with Convert.ToInt64, so it must be numeric text or null (null converts to
		/// 0).
		/// </summary>
		private string Kontakt_ID;
		private bool boolChanged;
		/// <summary>
		/// Set only by the insolvency constructor; Saving copies it onto the entity only when
		/// present.
		/// </summary>
		private readonly int? _iInsolvenzID = null;
		private lanneno.Rollen.RollenManager rm;
		/// <summary>
		/// Loaded from the stored contact in InitForm; the radio handlers pass its text to the
		/// combo fill calls.
		/// </summary>
		private long lUmsatz;

		/// <summary>
		/// Combo source data, replaced by GetCboDaten on every InitForm; the radio handlers fill
		/// their combos from it.
		/// </summary>
		private DataSet ds_Main;
		private long lKontaktID;

		public frmKontakt()
		{
			// The cascade table is reset before InitializeComponent, and ds_Main exists before any
			// handler can read it.
			var serviceProvider = Core.GetServiceProvider();
			var rsCascade = serviceProvider.GetRequiredService<lanneno.Data.Repositories.Display.DisplayRepository>();
			rsCascade.ResetCascadeTable();
			ds_Main = new DataSet();
			InitializeComponent();
			rm = new lanneno.Rollen.RollenManager();
		}
		public frmKontakt(int insolvenzID) : this()
		{
			// Chains to the default constructor first, so the cascade reset runs again before the
			// insolvency ID is stored.
			var serviceProvider = Core.GetServiceProvider();
			var rsCascade = serviceProvider.GetRequiredService<lanneno.Data.Repositories.Display.DisplayRepository>();
			rsCascade.ResetCascadeTable();
			_iInsolvenzID = insolvenzID;
		}

		/// <summary>
		/// Set by the public InitForm from the contact ID text; Load uses Kontakt_ID, not this
		/// property, to set the control's ID.
		/// </summary>
		public long KontaktID
		{
			get { return lKontaktID; }
			set { lKontaktID = value; }
		}

		/// <summary>
		/// Picking a branch entry checks the matching radio button. Index -1, which the other radio
		/// handlers set when clearing this combo, is ignored so clearing does not switch the
		/// selection back.
		/// </summary>
		private void cboNiederlassung_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cboNiederlassung.SelectedIndex != -1)
			{
				this.rdbtnNiederlassung.Checked = true;
			}
		}

		private void cboUmsatzGF_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Wired to cboUmsatzNL in the designer despite its name; checks the Umsatz radio button
		/// for any real selection.
		/// </summary>
		private void cboNiederlassung_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			if (this.cboUmsatzNL.SelectedIndex != -1)
			{
				this.rdbtnUmsatzNL.Checked = true;
			}
		}

		/// <summary>
		/// The control is loading a record, so the extra fields are reloaded for it under a wait
		/// cursor.
		/// </summary>
		private void KontaktUserControl_DataReading(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			InitForm();
		}

		/// <summary>
		/// Announces the deletion globally with the deleted ID and closes with OK; FormClosing
		/// returns early for deleted contacts, so this close is not cancelled.
		/// </summary>
		private void KontaktUserControl_Deleted(object sender, lanneno.Events.EventArgs.Kontakte.KontaktEventArgs e)
		{
			lanneno.Events.GlobalEvents.RaiseKontaktGeloescht(e.KontaktID, sender);
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// For a new row, boolChanged is set only when the form was opened with "-1", and the
		/// fields are reloaded. Otherwise the saved ID is compared with Kontakt_ID: opened with
		/// "42" and contact 42 saved gives true, while saving another contact leaves it unchanged.
		/// </summary>
		private void kontaktUserControl_Saved(object sender, EventArgs e)
		{
			if (kontaktUserControl.IsNewRow) //Ein neuer Kontakt wurde erstellt
			{
				if (Kontakt_ID == "-1")
				{
					boolChanged = true; //Änderung am aufrufenden Formular vornehmen, wenn es sich um einen neuen Kontakt handelt
				}

				InitForm();
			}
			//Änderung am KontaktForm wurde vorgenommen
			else if (kontaktUserControl.KontaktID.Value.ToString() == Kontakt_ID)
			{
				boolChanged = true;
			}

			OnChanged();
		}

		private void kontaktUserControl_Saving(object sender, lanneno.Data.Entities.Kontakt.Kontakt e)
		{
			// Stays null when "keine" is checked, so no branch is stored.
			long? lNiederlassungID = default;

			if (rdbtnNiederlassung.Checked)
			{
				// The ID is parsed from the combo's displayed text, not from its selected value.
				lNiederlassungID = lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(cboNiederlassung.Text);
			}
			else if (rdbtnUmsatzNL.Checked)
			{
				lNiederlassungID = lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(cboUmsatzNL.Text);
			}
			else if (rdbtnUmsatzGF.Checked)
			{
				lNiederlassungID = lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(cboUmsatzGF.Text);
			}

			e.IDNiederlassung = lNiederlassungID;

			e.TelDatum = radTelDatum.NullableValue;
			e.GF = cboGF.GetSelectedValue<int?>();
			e.Bemerkung = rtbBemerkungen.Text;

			// Without an insolvency ID, the entity's InsolvenzID is left as it was.
			if (_iInsolvenzID.HasValue)
			{
				e.InsolvenzID = _iInsolvenzID;
			}
		}

		/// <summary>
		/// Fires on both check and uncheck; only the checked case swaps visibility, refills
		/// cboUmsatzNL for lUmsatz and the company, and clears the other two combos. The change
		/// flag is set on both events unless code is filling the form.
		/// </summary>
		private void rdbtnUmsatzNL_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbtnUmsatzNL.Checked)
			{
				this.cboNiederlassung.Visible = false;
				this.lblNiederlassung.Visible = false;
				this.cboUmsatzGF.Visible = false;
				this.lblUmsatzGF.Visible = false;
				this.cboUmsatzNL.Visible = true;
				this.lblUmsatzNL.Visible = true;

				clsDataSet cls_DataSet = new clsDataSet();
				cls_DataSet.FillcbosOfTable_By_ds_Assign_FilledAs(lUmsatz.ToString(), "Niederlassung_Eingabe_BNetzA", "Niederlassung", "cboKontaktart", "IDFirma" + lID_Firma.ToString() + ",", ref cboUmsatzNL, "Niederlassung", ds_Main, "", "");

				// Clearing to -1 does not re-check other radios, because their
				// SelectedIndexChanged handlers ignore -1.
				this.cboNiederlassung.SelectedIndex = -1;
				this.cboUmsatzGF.SelectedIndex = -1;
			}
			if (this.boolCallFromCode == false)
			{
				kontaktUserControl.SetChangeFlag(true);
			}
		}

		/// <summary>
		/// Same pattern as the Umsatz NL handler, but shows and fills cboUmsatzGF.
		/// </summary>
		private void rdbtnUmsatzGF_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbtnUmsatzGF.Checked)
			{
				this.cboNiederlassung.Visible = false;
				this.lblNiederlassung.Visible = false;
				this.cboUmsatzNL.Visible = false;
				this.lblUmsatzNL.Visible = false;

				this.cboUmsatzGF.Visible = true;
				this.lblUmsatzGF.Visible = true;

				clsDataSet cls_DataSet = new clsDataSet();
				cls_DataSet.FillcbosOfTable_By_ds_Assign_FilledAs(lUmsatz.ToString(), "Niederlassung_Eingabe_BNetzA", "Niederlassung", "cboKontaktart", "IDFirma" + lID_Firma.ToString() + ",", ref cboUmsatzGF, "Niederlassung", ds_Main, "", "");

				this.cboNiederlassung.SelectedIndex = -1;
				this.cboUmsatzNL.SelectedIndex = -1;
			}
			if (this.boolCallFromCode == false)
			{
				kontaktUserControl.SetChangeFlag(true);
			}
		}

		/// <summary>
		/// Hides and clears all three combos, so Saving then writes a null branch ID.
		/// </summary>
		private void rdbtnKeineAngaben_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbtnKeineAngaben.Checked)
			{
				this.cboNiederlassung.Visible = false;
				this.lblNiederlassung.Visible = false;
				this.cboUmsatzNL.Visible = false;
				this.lblUmsatzNL.Visible = false;

				this.cboUmsatzGF.Visible = false;
				this.lblUmsatzGF.Visible = false;

				this.cboUmsatzNL.SelectedIndex = -1;
				this.cboNiederlassung.SelectedIndex = -1;
				this.cboUmsatzGF.SelectedIndex = -1;
			}
			if (this.boolCallFromCode == false)
			{
				kontaktUserControl.SetChangeFlag(true);
			}
		}

		/// <summary>
		/// Same pattern, showing and filling cboNiederlassung while clearing the two Umsatz combos.
		/// </summary>
		private void rdbtnNiederlassung_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbtnNiederlassung.Checked)
			{
				this.cboNiederlassung.Visible = true;
				this.lblNiederlassung.Visible = true;
				this.cboUmsatzNL.Visible = false;
				this.lblUmsatzNL.Visible = false;
				this.cboUmsatzGF.Visible = false;
				this.lblUmsatzGF.Visible = false;

				clsDataSet cls_DataSet = new clsDataSet();
				cls_DataSet.FillcbosOfTable_By_ds_Assign_FilledAs(lUmsatz.ToString(), "Niederlassung_Eingabe_BNetzA", "Niederlassung", "cboKontaktart", "IDFirma" + lID_Firma.ToString() + ",", ref cboNiederlassung, "Niederlassung", ds_Main, "", "");

				this.cboUmsatzNL.SelectedIndex = -1;
				this.cboUmsatzGF.SelectedIndex = -1;
			}

			if (this.boolCallFromCode == false)
			{
				kontaktUserControl.SetChangeFlag(true);
			}
		}

		/// <summary>
		/// Notifies listeners only after a relevant save, then disposes the form.
		/// </summary>
		private void KontaktForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (boolChanged == true)
			{
				ChangesSavedAndWindowClosed?.Invoke(sender, new EventArgs());
			}

			base.Dispose();
		}

		private void KontaktForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (kontaktUserControl.IsDeleted)
			{
				return;
			}

			// The close is cancelled when DisposeAllowed returns true.
			e.Cancel = kontaktUserControl.DisposeAllowed();
		}

		/// <summary>
		/// KeyPreview is on, so Escape reaches the form even when a child control has focus; the
		/// close still passes through FormClosing.
		/// </summary>
		private void KontaktForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Cursor.Current = Cursors.WaitCursor;
				DialogResult = DialogResult.Cancel;
				Close();
			}
		}

		/// <summary>
		/// The filter and contact ID must be set before InitForm, which reads IsNewRow and
		/// KontaktID. InitializeJaNeinCombo runs first so SetSelectedValue finds a data source, and
		/// visibility is applied last.
		/// </summary>
		private void KontaktForm_Load(object sender, EventArgs e)
		{
			Classes.DSGVO.ZuordnungElementeWorkflow oZEW = new Classes.DSGVO.ZuordnungElementeWorkflow(this.Name, lID_Firma.ToInt());
			oZEW.StartWorkflow(this);

			long lKontaktId = System.Convert.ToInt64(Kontakt_ID);
			kontaktUserControl.KontaktFilter = new FirmaKontaktViewFilter()
			{
				FirmaIDFilter = lID_Firma,
				UserGroupIDFilter = lanneno.UserManager.UserManager.UserGroup
			};
			// For example, "0" or null gives null (a new contact), while "42" gives 42.
			kontaktUserControl.KontaktID = lKontaktId == 0 ? default(long?) : lKontaktId;
			InitializeFields();
			InitializeJaNeinCombo();
			InitForm();
			SummenVisible();
		}

		private void KontaktForm_Shown(object sender, EventArgs e)
		{
			// Runs after the form is visible, so focus can be placed.
			kontaktUserControl.JumpToFirstField();
		}

		#region Funktions
		/// <summary>
		/// Displays an error message and returns false if value is null
		/// </summary>
		/// <param name="value">Value to check</param>
		/// <returns>true if value not null, false if null</returns>
		private bool CheckNull(long? value)
		{
			if (!value.HasValue)
			{
				MessageBoxLanneno.ShowExclamationMessage("Fehler beim erzeugen des neuen Kontaktes!");
				return false;
			}
			return true;
		}
		/// <summary>
		/// Only sets controls visible, never hides them. Three branches show the Trägerschaft
		/// group, so other groups keep the designer's hidden state. The Forderungsmanagement role
		/// shows the phone date and GF fields.
		/// </summary>
		private void SummenVisible()
		{
			//Summen nur für Sozialberater, Niederlassung, Geschäftsführer anzeigen
			if ((lanneno.UserManager.UserManager.UserGroup == lanneno.UserManager.UserRoles.Sozialberater)) //Sozialer-Berater
			{
				grpbTraegerschaft.Visible = true;
			}
			else if (lanneno.UserManager.UserManager.UserGroup == lanneno.UserManager.UserRoles.Niederlassung || lanneno.UserManager.UserManager.UserGroup == lanneno.UserManager.UserRoles.DS_GRUPPE) //Niederlassung
			{
				grpbTraegerschaft.Visible = true;
			}
			else if (lanneno.UserManager.UserManager.UserGroup == lanneno.UserManager.UserRoles.Geschäftsführer) //Geschäftsführer
			{
				grpbTraegerschaft.Visible = true;
			}

			if (this.rm.HatRolle(lanneno.Rollen.Rolle.Forderungsmanagement, enrInformationsText: false))
			{
				lblTelDatum.Visible = true;
				radTelDatum.Visible = true;
				lblQuareTro.Visible = true;
				cboGF.Visible = true;
			}
		}

		/// <summary>
		/// Datasource Rückgabe
		/// </summary>
		/// <returns></returns>
		private DataSet GetCboDaten()
		{
			// Builds nine rows of combo name, filter text, source and order column. The array is
			// the cache key, so any change to a row changes which cached set matches.
			clsDataSet cls_SQL = new clsDataSet();
			string[][] strSQL;
			strSQL = new string[9][];
			for (int i = 0; i < strSQL.Length; i++)
			{
				strSQL[i] = new string[4];
			}

			string strIDCascade;
			// New rows put the user ID in both positions of the cascade text; existing rows put
			// the user group first.
			if (kontaktUserControl.IsNewRow)
			{
				strIDCascade = "BFirma2Id" + lanneno.UserManager.UserManager.GetIDUser().ToString() + "IDUser" + lanneno.UserManager.UserManager.GetIDUser().ToString() + "RollenID";
			}
			else
			{
				strIDCascade = "BFirma2Id" + lanneno.UserManager.UserManager.UserGroup.ToString() + "IDUser" + lanneno.UserManager.UserManager.GetIDUser().ToString() + "RollenID";
			}

			strSQL[0][0] = "cboMitarbeiter";
			strSQL[0][1] = strIDCascade;
			strSQL[0][2] = "BMitarbeiter";
			strSQL[0][3] = "Anzeige,";

			strSQL[1][0] = "cboNiederlassung";
			strSQL[1][1] = "";
			strSQL[1][2] = "Niederlassung_Eingabe_BNetzA";
			strSQL[1][3] = "Niederlassung";

			strSQL[2][0] = "cboKontaktart";
			strSQL[2][1] = "IDFirma" + lID_Firma + ",";
			strSQL[2][2] = "BKontaktart1";
			strSQL[2][3] = "Kontaktart,";

			strSQL[3][0] = "cboKontaktStatus";
			strSQL[3][1] = "IDFirma" + lID_Firma + ",";
			strSQL[3][2] = "BKontaktStatus";
			strSQL[3][3] = "Reihenfolge";

			strSQL[4][0] = "cboKontaktMittel";
			strSQL[4][1] = "";
			strSQL[4][2] = "BKontaktMedium";
			strSQL[4][3] = "Medium";

			strSQL[5][0] = "cboUmsatzNL";
			strSQL[5][1] = "";
			strSQL[5][2] = "Niederlassung_Eingabe_BNetzA";
			strSQL[5][3] = "Niederlassung";

			strSQL[6][0] = "cboGF";
			strSQL[6][1] = "";
			strSQL[6][2] = "BJaNein";
			strSQL[6][3] = "Reihenfolge";

			strSQL[7][0] = "cboUmsatzGF";
			strSQL[7][1] = "";
			strSQL[7][2] = "Niederlassung_Eingabe_BNetzA";
			strSQL[7][3] = "Niederlassung";

			strSQL[8][0] = "cboMitarbeiter";
			strSQL[8][1] = "IDFirma" + lID_Firma.ToString() + ",";
			strSQL[8][2] = "BMitarbeiter";
			strSQL[8][3] = "Anzeige";
			DataSet dataset = lanneno.SQL.SQLHelpers.clsSQLCache.getDataSet(strSQL);
			// On a cache miss the data is loaded and stored under the same key; a hit skips the
			// query.
			if (dataset == null)
			{
				dataset = cls_SQL.GetcboDaten(strSQL);
				lanneno.SQL.SQLHelpers.clsSQLCache.insertDataSet(strSQL, dataset);
			}
			return dataset;
		}

		/// <summary>
		/// Shared by the remarks box, GF list, phone date and all three combos; code-driven fills
		/// are ignored.
		/// </summary>
		private void kontaktUserControl_Changed(object sender, EventArgs e)
		{
			if (boolCallFromCode == true)
			{
				return;
			}
			//Änderung am KontaktForm wurde vorgenommen
			kontaktUserControl.SetChangeFlag(true);
		}


		/// <summary>
		/// Must be called before the form loads, because Load reads the company and contact ID;
		/// "-1" marks a new contact for Saved.
		/// </summary>
		public void InitForm(long idFirma, string kontaktID)
		{
			lID_Firma = idFirma;
			Kontakt_ID = kontaktID;
			this.KontaktID = kontaktID.ToLong();
		}

		/// <summary>
		/// Adds a starting contact type for the control after the base setup.
		/// </summary>
		public void InitForm(long idFirma, string kontaktID, long kontaktartID)
		{
			InitForm(idFirma, kontaktID);
			
			kontaktUserControl.InitialeKontaktartID = kontaktartID;
		}
		/// <summary>
		/// Adds a starting contact status on top of the contact type overload.
		/// </summary>
		public void InitForm(long idFirma, string kontaktID, long kontaktartID, long kontaktStatusID)
		{
			InitForm(idFirma, kontaktID, kontaktartID);
			kontaktUserControl.InitialeKontaktStatusID = kontaktStatusID;
		}

		private void OnChanged()
		{
			Changed?.Invoke(this, new EventArgs());
		}
		#endregion
		#region Initializers

		/// <summary>
		/// Reloads combo data and the extra fields for the control's current record. For a new row
		/// it clears the fields, fills two combos, checks "keine" and returns before the read-only
		/// block.
		/// </summary>
		private void InitForm()
		{
			bool boolCallFromCodeBefore = boolCallFromCode;
			boolCallFromCode = true;
			try
			{
				clsDataSet oDataset = new clsDataSet();
				ds_Main = GetCboDaten();

				if (kontaktUserControl.IsNewRow)
				{
					radTelDatum.NullableValue = null;
					cboGF.ResetSelectedValue();
					rtbBemerkungen.Text = null;

					oDataset.FillcbosOfTable_By_ds_Assign_FilledAs("-1", "Niederlassung_Eingabe_BNetzA", "Niederlassung", "cboKontaktart", "IDFirma" + lID_Firma + ",", ref cboNiederlassung, "Niederlassung", ds_Main, "", "");
					oDataset.FillcbosOfTable_By_ds_Assign_FilledAs("-1", "Niederlassung_Eingabe_BNetzA", "Niederlassung", "cboKontaktart", "IDFirma" + lID_Firma + ",", ref cboUmsatzNL, "Niederlassung", ds_Main, "", "");
					rdbtnKeineAngaben.Checked = true;

					return;
				}
				//Wenn ein bestehender Datensatz 
				if (CheckNull(kontaktUserControl.KontaktID) == true)
				{
					//Gespeicherte Werte vom Kontakt laden
					string strSQL = "SELECT TelDatum, GF, Bemerkung, Umsatz FROM dbo.Kontakt WHERE Id_Firma = " + lID_Firma + " AND Kontakt_ID = " + kontaktUserControl.KontaktID.Value.ToString();
					// If no row matches the company and contact ID, the fields keep their earlier
					// values.
					DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
					if (dt.Rows.Count > 0)
					{
						radTelDatum.NullableValue = dt.Rows[0]["TelDatum"].ToDateTimeNullableAware();
						cboGF.SetSelectedValue(dt.Rows[0]["GF"].ToIntNullableAware());
						rtbBemerkungen.Text = oDataset.ResetIfNull(dt.Rows[0]["Bemerkung"]);
						lUmsatz = oDataset.ResetIfNullLong(dt.Rows[0]["Umsatz"]);

						// For example, 0 fills cboNiederlassung but checks "keine", 250000 fills
						// cboNiederlassung, 500000 fills cboUmsatzNL, and 5000000 fills
						// cboUmsatzGF.
						if (lUmsatz < 500000)
						{
							oDataset.FillcbosOfTable_By_ds_Assign_FilledAs(oDataset.ResetIfNull(lUmsatz), "Niederlassung_Eingabe_BNetzA", "Niederlassung", "cboKontaktart", "IDFirma" + lID_Firma + ",", ref cboNiederlassung, "Niederlassung", ds_Main, "", "");
						}
						else if (lUmsatz >= 500000 && lUmsatz < 5000000)
						{
							oDataset.FillcbosOfTable_By_ds_Assign_FilledAs(oDataset.ResetIfNull(lUmsatz), "Niederlassung_Eingabe_BNetzA", "Niederlassung", "cboKontaktart", "IDFirma" + lID_Firma + ",", ref cboUmsatzNL, "Niederlassung", ds_Main, "", "");
						}
						else
						{
							oDataset.FillcbosOfTable_By_ds_Assign_FilledAs(oDataset.ResetIfNull(lUmsatz), "Niederlassung_Eingabe_BNetzA", "Niederlassung", "cboKontaktart", "IDFirma" + lID_Firma + ",", ref cboUmsatzGF, "Niederlassung", ds_Main, "", "");
						}
						if (lUmsatz == 0)
						{
							rdbtnKeineAngaben.Checked = true;
						}
						else if (lUmsatz < 500000)
						{
							// Checking a radio runs its CheckedChanged handler, which refills the
							// same combo; no change flag is set because boolCallFromCode is true.
							rdbtnNiederlassung.Checked = true;
							// Set explicitly, since no event fires when the radio was already
							// checked.
							this.cboNiederlassung.Visible = true;
							this.lblNiederlassung.Visible = true;
						}
						else if (lUmsatz >= 500000 && lUmsatz < 5000000)
						{
							rdbtnUmsatzNL.Checked = true;
							this.cboUmsatzNL.Visible = true;
							this.lblUmsatzNL.Visible = true;
						}
						else
						{
							rdbtnUmsatzGF.Checked = true;
							this.cboUmsatzGF.Visible = true;
							this.lblUmsatzGF.Visible = true;
						}

					}

				}

				// Read-only records keep every extra field disabled.
				if (kontaktUserControl.IsReadOnly) //Datensatz gelöscht, darf aber angezeigt werden
				{
					this.radTelDatum.Enabled = false;
					this.cboGF.Enabled = false;
					this.rtbBemerkungen.Enabled = false;
					this.grpbTraegerschaft.Enabled = false;
					this.cboNiederlassung.Enabled = false;
					this.cboUmsatzNL.Enabled = false;
					this.cboUmsatzGF.Enabled = false;
				}
			}
			finally
			{
				// Restored even if a query throws, so later user edits are flagged again.
				boolCallFromCode = boolCallFromCodeBefore;
			}
		}

		private void InitializeFields()
		{
			// Limits remarks to the column length; .Value throws InvalidOperationException if the
			// schema has no maximum length.
			rtbBemerkungen.MaxLength = kontaktUserControl.TableSchema.ColumnSchema("Bemerkung").CharacterMaxLength.Value;
		}

		private void InitializeJaNeinCombo()
		{
			// Flagged so the SelectedValueChanged fired by binding the list does not mark the
			// contact as changed.
			bool boolCallFromCodeBefore = boolCallFromCode;
			boolCallFromCode = true;
			try
			{
				cboGF.SetDataSourceAndResetSelectedValue(lanneno.Data.Repositories.JaNein.JaNeinRepository.Current.GetJaNein(), "Ja_Nein", "JaNein_ID");
			}
			finally
			{
				boolCallFromCode = boolCallFromCodeBefore;
			}
		}

		#endregion

	}
}
