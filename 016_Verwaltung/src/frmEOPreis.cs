/*
 * Shows a price breakdown for one delivery point in a fixed-size dialog, with an optional
 * side-by-side comparison against a base price. The caller sets the point, firm and flags through
 * InitForm before the form loads. The Load handler checks the point's analysis rows and may run an
 * AVR calculation. It then reads one result row into read-only text boxes and keeps the
 * unmarked-up price in a field. That field feeds a second lookup that fills dtABOVerteilnetz. The
 * timer handler uses both to recompute the markup, the total and the saving from the text boxes.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Extensions;
using lanneno.Data.Entities.SpaAnalyse.Views;

namespace Verwaltung
{
	public class frmEOPreis : Form
	{
		/// <summary>
		/// When true, the comparison group is hidden on load, and the flag is passed to both the
		/// calculation and the price query as 1 or 0.
		/// </summary>
		private bool bAktuellerpreis;

		/// <summary>
		/// When true, Load skips SetStromAVRData and goes straight to reading the stored prices.
		/// </summary>
		private bool bAVR;

		/// <summary>
		/// Price without markup from the loaded row; it is the lookup value for GetVergleichswert
		/// and the multiplier for the euro saving.
		/// </summary>
		private double dblLannenoPreisOhneAufschlag;

		private string strAbnahmestelleID;

		private string strIDFirma;

		/// <summary>
		/// Filled by GetVergleichswert; GetLannenoAufschlag reads only its first row.
		/// </summary>
		private DataTable dtABOVerteilnetz;

		private static readonly ILogger logger;

		private IContainer components;

		public GroupBox groupBoxAS;

		public Label label9;

		public Label label10;

		public Classes.LannenoControls.LannenoTextBox txtSumme;

		public Label label1;

		public Label label2;

		public Classes.LannenoControls.LannenoTextBox txtNe;

		public Label label3;

		public Label label4;

		public Label label5;

		public Label label6;

		public Label label7;

		public Label label8;

		public Label label26;

		public Label label25;

		public Label label24;

		public Label label23;

		public Label label22;

		public Label label21;

		public Classes.LannenoControls.LannenoTextBox txtASAufschlagLANNENO;

		public Classes.LannenoControls.LannenoTextBox txtASKonzessionsabgabe;

		public Classes.LannenoControls.LannenoTextBox txtASSteuer;

		public Classes.LannenoControls.LannenoTextBox txtASKWK;

		public Classes.LannenoControls.LannenoTextBox txtASEEG;

		public Classes.LannenoControls.LannenoTextBox txtASBeschafung;

		public GroupBox grpVergleich;

		public Label label13;

		public Label label14;

		public Classes.LannenoControls.LannenoTextBox txtErsparnis;

		public Label label11;

		public Label label12;

		public Classes.LannenoControls.LannenoTextBox txtBasePreis;

		private Button btnOK;

		private Timer timerRechner;

		public Label label15;

		public Label label16;

		public Classes.LannenoControls.LannenoTextBox txtErsparnisEuro;

		public Label lblBasePreis;

		public Label label19;

		public Label label20;

		public Classes.LannenoControls.LannenoTextBox txtNev;

		public Label label17;

		public Label label18;

		public Classes.LannenoControls.LannenoTextBox txtMessung;

		public Label label27;

		public Label label28;

		public Classes.LannenoControls.LannenoTextBox txtOffshore;

		public Label label29;

		public Label label30;

		public Classes.LannenoControls.LannenoTextBox txtAbschaltUmlage;

		public Label GrundPreisLabel;

		public Classes.LannenoControls.LannenoTextBox GrundPreisTextBox;

		public Label label31;

		/// <summary>
		/// Sets default ID texts; InitForm must overwrite them before the form is shown, because
		/// Load reads these fields.
		/// </summary>
		public frmEOPreis()
		{
			strAbnahmestelleID = HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1585388607);
			strIDFirma = HiddenStrings.HiddenText.Get(1109902479 ^ 1109871417);
			InitializeComponent();
		}

		/// <summary>
		/// Only stores its arguments; nothing is loaded until the Load event fires.
		/// </summary>
		public void InitForm(string strAbnahmestelleID, string strIDFirma, bool bAktuellerpreis, bool bAVR = false)
		{
			this.strAbnahmestelleID = strAbnahmestelleID;
			this.strIDFirma = strIDFirma;
			this.bAktuellerpreis = bAktuellerpreis;
			this.bAVR = bAVR;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// An item can add two notices: one when its network operator ID converts to 0, and one
		/// when its base price is null or 0. All notices are shown together in one message box.
		/// </summary>
		private void frmEOPreis_Load(object sender, EventArgs e)
		{
			StromAVRKalkulation kalkulation = new StromAVRKalkulation();
			Classes.CUtil cUtil = new Classes.CUtil();
			string cmdText = "";
			string strMeldung = "";
			Cursor.Current = Cursors.WaitCursor;
			grpVergleich.Visible = !bAktuellerpreis;
			List<StromSparanalyseView> data = SparanalyseDaten.GetStromSparanalyseViews(strAbnahmestelleID.ToLong(), false, false);
			foreach (StromSparanalyseView item in data)
			{
				if (cUtil.CLng(item.NetzbetreiberID) == 0)
				{
					strMeldung += string.Format(HiddenStrings.HiddenText.Get(-1684691351 ^ -1684814231), item.ASID);
				}
				decimal? basePreis = item.BasePreis;
				if (basePreis.HasValue && basePreis.Value != 0)
				{
					continue;
				}
				strMeldung += string.Format(HiddenStrings.HiddenText.Get(2063573671 ^ 2063188731), item.ASID);
			}
			if (strMeldung != "")
			{
				lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(strMeldung);
			}
			// The && short-circuits, so with bAVR set no calculation runs. A nonzero return from
			// SetStromAVRData counts as failure: a message is shown and no prices are loaded.
			if (!bAVR && kalkulation.SetStromAVRData(cUtil.CLng(strIDFirma), data, 1, 1, bAktuellerpreis) != 0)
			{
				Cursor.Current = Cursors.Default;
				lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(31808419 ^ 31668911));
			}
			else
			{
				// The command text joins the numeric delivery point ID and the current-price flag,
				// written as 1 or 0.
				cmdText = HiddenStrings.HiddenText.Get(-896037957 ^ -454412407 ^ 779869522) + strAbnahmestelleID.ToLong() + HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 81171865) + (bAktuellerpreis ? 1 : 0);
				DataTable dataTable = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(cmdText);
				// Only the first row is used. With no rows, the boxes keep their designer values
				// and the comparison table stays unloaded.
				if (dataTable.Rows.Count > 0)
				{
					txtASAufschlagLANNENO.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94420170)].ToString();
					txtNe.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(1658876317 << 5 ^ 1544050374)].ToString();
					txtASBeschafung.Text = cUtil.CDbl(dataTable.Rows[0][HiddenStrings.HiddenText.Get(2064226405 ^ 2064645387)]).ToString();
					txtASEEG.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(1194199758 ^ 1193832376)].ToString();
					txtASKonzessionsabgabe.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(unchecked(-(558261242)) ^ -557844090)].ToString();
					txtASSteuer.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(unchecked(-1702924473 - -155375533) ^ -1547426948)].ToString();
					txtASKWK.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694524056)].ToString();
					txtMessung.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1407719598)].ToString();
					txtNev.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(147669182 ^ -1829253067 ^ -1707281095)].ToString();
					txtOffshore.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(-384709833 ^ -384323843)].ToString();
					txtAbschaltUmlage.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829552771)].ToString();
					txtSumme.Text = cUtil.CDbl(dataTable.Rows[0][HiddenStrings.HiddenText.Get(-822087818 ^ -822507144)]).ToString();
					txtBasePreis.Text = cUtil.CDbl(dataTable.Rows[0][HiddenStrings.HiddenText.Get(unchecked(-192580650 + 982695699) ^ 790249955)]).ToString();
					txtErsparnis.Text = cUtil.CDbl(dataTable.Rows[0][HiddenStrings.HiddenText.Get(unchecked(-(-512803964)) ^ 513188444)]).ToString();
					txtErsparnisEuro.Text = cUtil.CDbl(dataTable.Rows[0][HiddenStrings.HiddenText.Get(1109765375 << 6 ^ -1989322364)]).ToString();
					// Kept as a field, not shown in a box, because the timer and the comparison
					// lookup both need it after Load returns.
					dblLannenoPreisOhneAufschlag = cUtil.CDbl(dataTable.Rows[0][HiddenStrings.HiddenText.Get(336098835 ^ 336133687)]);
					GrundPreisTextBox.Text = dataTable.Rows[0][HiddenStrings.HiddenText.Get(-822087818 ^ -822507244)].ToString();
					// This must run after dblLannenoPreisOhneAufschlag is set. It loads the table
					// that GetLannenoAufschlag reads.
					GetVergleichswert(dblLannenoPreisOhneAufschlag);
				}
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Returns the markup for the given base price and cost. If the table has no rows, it
		/// returns 1.5. If the table was never loaded, reading Rows throws, and the catch also
		/// returns 1.5. Example: base 30, cost 20, markup 2, minimum markup 0.5, minimum saving 30
		/// gives a difference of 10. The saving 100*(10-2)/30 = 26.7 is below 30, so the result is
		/// 10 - 30*30*0.01 = 1, which stays above 0.5.
		/// </summary>
		private double GetLannenoAufschlag(double dblBasePreis, double dblLannenoPreisOhneAufschlag)
		{
			Classes.CUtil cUtil = new Classes.CUtil();
			try
			{
				if (dtABOVerteilnetz.Rows.Count > 0)
				{
					double dblAufschlag = cUtil.CDbl(dtABOVerteilnetz.Rows[0][HiddenStrings.HiddenText.Get(-1451290958 ^ -1451661096)]);
					double dblMinAufschlag = cUtil.CDbl(dtABOVerteilnetz.Rows[0][HiddenStrings.HiddenText.Get(~-434665299 ^ 435032542)]);
					double dblMinErsparnis = cUtil.CDbl(dtABOVerteilnetz.Rows[0][HiddenStrings.HiddenText.Get(unchecked(-2143233985 + 1679735500) ^ -463866437)]);
					double dblDifferenz = dblBasePreis - dblLannenoPreisOhneAufschlag;
					// With no room between base and cost, the minimum markup is returned without
					// checking the saving.
					if (dblDifferenz <= 0.0)
					{
						return dblMinAufschlag;
					}
					double dblErgebnis = dblAufschlag;
					if (100.0 * (dblDifferenz - dblAufschlag) / dblBasePreis < dblMinErsparnis)
					{
						// Lowers the markup just enough to leave the required percentage saving,
						// but never below the minimum markup.
						dblErgebnis = dblDifferenz - dblMinErsparnis * dblBasePreis * 0.01;
						if (dblErgebnis < dblMinAufschlag)
						{
							dblErgebnis = dblMinAufschlag;
						}
					}
					return dblErgebnis;
				}
				return 1.5;
			}
			catch (Exception ex)
			{
				logger.LogError(ex, HiddenStrings.HiddenText.Get(-180419838 >> 3 ^ -22584666), HiddenStrings.HiddenText.Get(-1909248522 ^ -1909109982), ex.Message);
				return 1.5;
			}
		}

		/// <summary>
		/// The value goes into the command twice through double.ToString, so its text follows the
		/// current culture's number format.
		/// </summary>
		private void GetVergleichswert(double dblWert)
		{
			string cmdText = "";
			cmdText = HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1585051007) + dblWert.ToString() + HiddenStrings.HiddenText.Get(~1759457439 ^ -1759074160) + dblWert.ToString() + HiddenStrings.HiddenText.Get(1194199758 ^ 1194229764);
			dtABOVerteilnetz = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(cmdText);
		}

		/// <summary>
		/// The timer disables itself first, so each enabling gives one recalculation.
		/// </summary>
		private void timerRechner_Tick(object sender, EventArgs e)
		{
			timerRechner.Enabled = false;
			Classes.CUtil cUtil = new Classes.CUtil();
			// Eight boxes are summed as the cost before markup; the Nev, AbschaltUmlage and
			// GrundPreis boxes are not part of this sum.
			double dblSumme = cUtil.CDbl(txtASKWK.Text) + cUtil.CDbl(txtASSteuer.Text) + cUtil.CDbl(txtASKonzessionsabgabe.Text) + cUtil.CDbl(txtASEEG.Text) + cUtil.CDbl(txtASBeschafung.Text) + cUtil.CDbl(txtNe.Text) + cUtil.CDbl(txtOffshore.Text) + cUtil.CDbl(txtMessung.Text);
			txtASAufschlagLANNENO.Text = cUtil.FormatDbl(GetLannenoAufschlag(cUtil.CDbl(txtBasePreis.Text), dblSumme));
			// The total re-reads the markup from its formatted text, so the rounding from
			// FormatDbl carries into the total and the saving.
			txtSumme.Text = cUtil.FormatDbl(dblSumme + cUtil.CDbl(txtASAufschlagLANNENO.Text));
			// Example: base 30 and total 25 give 100*(1-25/30) = 16.67 percent. A base of 0 makes
			// this double division infinite or NaN.
			txtErsparnis.Text = cUtil.FormatDbl(100.0 * (1.0 - cUtil.CDbl(txtSumme.Text) / cUtil.CDbl(txtBasePreis.Text)));
			// The price difference is scaled by the stored unmarked-up price, not by a value from
			// the boxes.
			txtErsparnisEuro.Text = cUtil.FormatDbl((cUtil.CDbl(txtBasePreis.Text) - cUtil.CDbl(txtSumme.Text)) * dblLannenoPreisOhneAufschlag / 100.0);
		}

		/// <summary>
		/// Disposes the designer container, which owns the timer, before the base form releases its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the two group boxes and the OK button. Only Load, the button's Click and the
		/// timer's Tick are wired to handlers here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			groupBoxAS = new GroupBox();
			GrundPreisLabel = new Label();
			GrundPreisTextBox = new Classes.LannenoControls.LannenoTextBox();
			label29 = new Label();
			label30 = new Label();
			txtAbschaltUmlage = new Classes.LannenoControls.LannenoTextBox();
			label27 = new Label();
			label28 = new Label();
			txtOffshore = new Classes.LannenoControls.LannenoTextBox();
			label19 = new Label();
			label20 = new Label();
			txtNev = new Classes.LannenoControls.LannenoTextBox();
			label17 = new Label();
			label18 = new Label();
			txtMessung = new Classes.LannenoControls.LannenoTextBox();
			label9 = new Label();
			label10 = new Label();
			txtSumme = new Classes.LannenoControls.LannenoTextBox();
			label1 = new Label();
			label2 = new Label();
			txtNe = new Classes.LannenoControls.LannenoTextBox();
			label3 = new Label();
			label4 = new Label();
			label5 = new Label();
			label6 = new Label();
			label7 = new Label();
			label8 = new Label();
			label26 = new Label();
			label25 = new Label();
			label24 = new Label();
			label23 = new Label();
			label22 = new Label();
			label21 = new Label();
			txtASAufschlagLANNENO = new Classes.LannenoControls.LannenoTextBox();
			txtASKonzessionsabgabe = new Classes.LannenoControls.LannenoTextBox();
			txtASSteuer = new Classes.LannenoControls.LannenoTextBox();
			txtASKWK = new Classes.LannenoControls.LannenoTextBox();
			txtASEEG = new Classes.LannenoControls.LannenoTextBox();
			txtASBeschafung = new Classes.LannenoControls.LannenoTextBox();
			grpVergleich = new GroupBox();
			lblBasePreis = new Label();
			label15 = new Label();
			label16 = new Label();
			txtErsparnisEuro = new Classes.LannenoControls.LannenoTextBox();
			label13 = new Label();
			label14 = new Label();
			txtErsparnis = new Classes.LannenoControls.LannenoTextBox();
			label11 = new Label();
			label12 = new Label();
			txtBasePreis = new Classes.LannenoControls.LannenoTextBox();
			btnOK = new Button();
			timerRechner = new Timer(components);
			label31 = new Label();
			groupBoxAS.SuspendLayout();
			grpVergleich.SuspendLayout();
			SuspendLayout();
			groupBoxAS.Controls.Add(label31);
			groupBoxAS.Controls.Add(GrundPreisLabel);
			groupBoxAS.Controls.Add(GrundPreisTextBox);
			groupBoxAS.Controls.Add(label29);
			groupBoxAS.Controls.Add(label30);
			groupBoxAS.Controls.Add(txtAbschaltUmlage);
			groupBoxAS.Controls.Add(label27);
			groupBoxAS.Controls.Add(label28);
			groupBoxAS.Controls.Add(txtOffshore);
			groupBoxAS.Controls.Add(label19);
			groupBoxAS.Controls.Add(label20);
			groupBoxAS.Controls.Add(txtNev);
			groupBoxAS.Controls.Add(label17);
			groupBoxAS.Controls.Add(label18);
			groupBoxAS.Controls.Add(txtMessung);
			groupBoxAS.Controls.Add(label9);
			groupBoxAS.Controls.Add(label10);
			groupBoxAS.Controls.Add(txtSumme);
			groupBoxAS.Controls.Add(label1);
			groupBoxAS.Controls.Add(label2);
			groupBoxAS.Controls.Add(txtNe);
			groupBoxAS.Controls.Add(label3);
			groupBoxAS.Controls.Add(label4);
			groupBoxAS.Controls.Add(label5);
			groupBoxAS.Controls.Add(label6);
			groupBoxAS.Controls.Add(label7);
			groupBoxAS.Controls.Add(label8);
			groupBoxAS.Controls.Add(label26);
			groupBoxAS.Controls.Add(label25);
			groupBoxAS.Controls.Add(label24);
			groupBoxAS.Controls.Add(label23);
			groupBoxAS.Controls.Add(label22);
			groupBoxAS.Controls.Add(label21);
			groupBoxAS.Controls.Add(txtASAufschlagLANNENO);
			groupBoxAS.Controls.Add(txtASKonzessionsabgabe);
			groupBoxAS.Controls.Add(txtASSteuer);
			groupBoxAS.Controls.Add(txtASKWK);
			groupBoxAS.Controls.Add(txtASEEG);
			groupBoxAS.Controls.Add(txtASBeschafung);
			groupBoxAS.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-(2090267018)) ^ -2090235052), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			groupBoxAS.Location = new System.Drawing.Point(12, 22);
			groupBoxAS.Name = HiddenStrings.HiddenText.Get(1617237723 ^ 1617133263);
			groupBoxAS.Size = new System.Drawing.Size(272, 376);
			groupBoxAS.TabIndex = 87;
			groupBoxAS.TabStop = false;
			groupBoxAS.Text = HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93568935);
			GrundPreisLabel.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1684691351 ^ -1684724917), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			GrundPreisLabel.Location = new System.Drawing.Point(48, 313);
			GrundPreisLabel.Name = HiddenStrings.HiddenText.Get(-384709833 ^ -384326729);
			GrundPreisLabel.Size = new System.Drawing.Size(94, 17);
			GrundPreisLabel.TabIndex = 55;
			GrundPreisLabel.Text = HiddenStrings.HiddenText.Get(~103432711 ^ -103557798);
			GrundPreisTextBox.Enabled = false;
			GrundPreisTextBox.EvaluationType = null;
			GrundPreisTextBox.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~-122598561 ^ 122564994), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			GrundPreisTextBox.Location = new System.Drawing.Point(148, 311);
			GrundPreisTextBox.Name = HiddenStrings.HiddenText.Get(-110112592 ^ -382116640 ^ 273736938);
			GrundPreisTextBox.Required = false;
			GrundPreisTextBox.SetToolTip = string.Empty;
			GrundPreisTextBox.Size = new System.Drawing.Size(78, 21);
			GrundPreisTextBox.TabIndex = 53;
			GrundPreisTextBox.TextAlign = HorizontalAlignment.Right;
			label29.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(147669182 ^ -1829253067 ^ -1707469399), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label29.Location = new System.Drawing.Point(39, 261);
			label29.Name = HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94654062);
			label29.Size = new System.Drawing.Size(103, 17);
			label29.TabIndex = 52;
			label29.Text = HiddenStrings.HiddenText.Get(unchecked(-(-512803964)) ^ 513191068);
			label30.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1176897525 ^ 1176928983), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label30.Location = new System.Drawing.Point(230, 260);
			label30.Name = HiddenStrings.HiddenText.Get(-1820329661 ^ -2096154982 ^ 275927111);
			label30.Size = new System.Drawing.Size(36, 21);
			label30.TabIndex = 51;
			label30.Text = HiddenStrings.HiddenText.Get(~103432711 ^ -103557894);
			txtAbschaltUmlage.Enabled = false;
			txtAbschaltUmlage.EvaluationType = null;
			txtAbschaltUmlage.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1762705775 ^ -1762673741), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtAbschaltUmlage.Location = new System.Drawing.Point(148, 257);
			txtAbschaltUmlage.Name = HiddenStrings.HiddenText.Get(1735509972 ^ 1735896794);
			txtAbschaltUmlage.Required = false;
			txtAbschaltUmlage.SetToolTip = string.Empty;
			txtAbschaltUmlage.Size = new System.Drawing.Size(78, 21);
			txtAbschaltUmlage.TabIndex = 50;
			txtAbschaltUmlage.TextAlign = HorizontalAlignment.Right;
			label27.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-250732141 + -1232208207) ^ -1482906266), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label27.Location = new System.Drawing.Point(39, 234);
			label27.Name = HiddenStrings.HiddenText.Get(801937942 ^ 802117288);
			label27.Size = new System.Drawing.Size(103, 17);
			label27.TabIndex = 49;
			label27.Text = HiddenStrings.HiddenText.Get(837374775 ^ 837761539);
			label28.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~-605820740 ^ 605852257), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label28.Location = new System.Drawing.Point(230, 233);
			label28.Name = HiddenStrings.HiddenText.Get(-1901846550 ^ 901357267 ^ -1155590085);
			label28.Size = new System.Drawing.Size(36, 21);
			label28.TabIndex = 48;
			label28.Text = HiddenStrings.HiddenText.Get(~905709725 ^ -905601440);
			txtOffshore.Enabled = false;
			txtOffshore.EvaluationType = null;
			txtOffshore.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829380685), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtOffshore.Location = new System.Drawing.Point(148, 230);
			txtOffshore.Name = HiddenStrings.HiddenText.Get(837374775 ^ 837761633);
			txtOffshore.Required = false;
			txtOffshore.SetToolTip = string.Empty;
			txtOffshore.Size = new System.Drawing.Size(78, 21);
			txtOffshore.TabIndex = 47;
			txtOffshore.TextAlign = HorizontalAlignment.Right;
			label19.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-(-568817187)) ^ 568849153), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label19.Location = new System.Drawing.Point(63, 207);
			label19.Name = HiddenStrings.HiddenText.Get(-441814047 ^ -441720701);
			label19.Size = new System.Drawing.Size(79, 17);
			label19.TabIndex = 46;
			label19.Text = HiddenStrings.HiddenText.Get(2063573671 ^ 2063190999);
			label20.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 269152792), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label20.Location = new System.Drawing.Point(230, 206);
			label20.Name = HiddenStrings.HiddenText.Get(-2098821518 ^ -2098787666);
			label20.Size = new System.Drawing.Size(36, 21);
			label20.TabIndex = 45;
			label20.Text = HiddenStrings.HiddenText.Get(1381290614 ^ 1381153652);
			txtNev.Enabled = false;
			txtNev.EvaluationType = null;
			txtNev.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 180362969), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtNev.Location = new System.Drawing.Point(148, 204);
			txtNev.Name = HiddenStrings.HiddenText.Get(1566264572 ^ 1566385524);
			txtNev.Required = false;
			txtNev.SetToolTip = string.Empty;
			txtNev.Size = new System.Drawing.Size(78, 21);
			txtNev.TabIndex = 44;
			txtNev.TextAlign = HorizontalAlignment.Right;
			label17.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1924676807 ^ -1924708837), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label17.Location = new System.Drawing.Point(74, 179);
			label17.Name = HiddenStrings.HiddenText.Get(-1451290958 ^ -1451326000);
			label17.Size = new System.Drawing.Size(68, 17);
			label17.TabIndex = 43;
			label17.Text = HiddenStrings.HiddenText.Get(1792243225 ^ 1792352129);
			label18.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(2042886799 ^ 2042855341), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label18.Location = new System.Drawing.Point(230, 179);
			label18.Name = HiddenStrings.HiddenText.Get(unchecked(-2143233985 + 1679735500) ^ -463593727);
			label18.Size = new System.Drawing.Size(36, 21);
			label18.TabIndex = 42;
			label18.Text = HiddenStrings.HiddenText.Get(-837716897 << 3 ^ 1888340986);
			txtMessung.Enabled = false;
			txtMessung.EvaluationType = null;
			txtMessung.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884290047), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtMessung.Location = new System.Drawing.Point(148, 177);
			txtMessung.Name = HiddenStrings.HiddenText.Get(2136728135 >> 6 ^ 33228323);
			txtMessung.Required = false;
			txtMessung.SetToolTip = string.Empty;
			txtMessung.Size = new System.Drawing.Size(78, 21);
			txtMessung.TabIndex = 41;
			txtMessung.TextAlign = HorizontalAlignment.Right;
			label9.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2122278), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label9.Location = new System.Drawing.Point(48, 339);
			label9.Name = HiddenStrings.HiddenText.Get(~905709725 ^ -905806156);
			label9.Size = new System.Drawing.Size(94, 17);
			label9.TabIndex = 40;
			label9.Text = HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073604024);
			label10.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968434897), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label10.Location = new System.Drawing.Point(230, 337);
			label10.Name = HiddenStrings.HiddenText.Get(-1242401962 ^ -1242303314);
			label10.Size = new System.Drawing.Size(36, 21);
			label10.TabIndex = 39;
			label10.Text = HiddenStrings.HiddenText.Get(1658876317 << 5 ^ 1544051362);
			txtSumme.Enabled = false;
			txtSumme.EvaluationType = null;
			txtSumme.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-911223397 ^ -911257415), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtSumme.Location = new System.Drawing.Point(148, 337);
			txtSumme.Name = HiddenStrings.HiddenText.Get(-62938002 ^ -63320642);
			txtSumme.Required = false;
			txtSumme.SetToolTip = string.Empty;
			txtSumme.Size = new System.Drawing.Size(78, 21);
			txtSumme.TabIndex = 38;
			txtSumme.TextAlign = HorizontalAlignment.Right;
			label1.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1557102546 ^ -1557134068), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label1.Location = new System.Drawing.Point(48, 55);
			label1.Name = HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694994230);
			label1.Size = new System.Drawing.Size(94, 17);
			label1.TabIndex = 37;
			label1.Text = HiddenStrings.HiddenText.Get(unchecked(-1147584280 - -72898055) ^ -1074266357);
			label2.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-(-568817187)) ^ 568849153), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label2.Location = new System.Drawing.Point(232, 50);
			label2.Name = HiddenStrings.HiddenText.Get(1109765375 << 6 ^ -1989494936);
			label2.Size = new System.Drawing.Size(36, 21);
			label2.TabIndex = 36;
			label2.Text = HiddenStrings.HiddenText.Get(-1423649541 ^ -1423786503);
			txtNe.Enabled = false;
			txtNe.EvaluationType = null;
			txtNe.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(837374775 ^ 837408277), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtNe.Location = new System.Drawing.Point(148, 51);
			txtNe.Name = HiddenStrings.HiddenText.Get(unchecked(-422431661 - 113715548) ^ -535994121);
			txtNe.Required = false;
			txtNe.SetToolTip = string.Empty;
			txtNe.Size = new System.Drawing.Size(78, 21);
			txtNe.TabIndex = 35;
			txtNe.TextAlign = HorizontalAlignment.Right;
			label3.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968434897), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label3.Location = new System.Drawing.Point(48, 286);
			label3.Name = HiddenStrings.HiddenText.Get(-1423649541 ^ -1423614815);
			label3.Size = new System.Drawing.Size(94, 17);
			label3.TabIndex = 34;
			label3.Text = HiddenStrings.HiddenText.Get(~-605820740 ^ 605715789);
			label4.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1865452101 ^ -1865420647), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label4.Location = new System.Drawing.Point(20, 78);
			label4.Name = HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073349802);
			label4.Size = new System.Drawing.Size(122, 19);
			label4.TabIndex = 33;
			label4.Text = HiddenStrings.HiddenText.Get(-822087818 ^ -822508200);
			label5.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-2072176621 ^ -2072142543), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label5.Location = new System.Drawing.Point(97, 150);
			label5.Name = HiddenStrings.HiddenText.Get(1658876317 << 5 ^ 1544533242);
			label5.Size = new System.Drawing.Size(45, 17);
			label5.TabIndex = 32;
			label5.Text = HiddenStrings.HiddenText.Get(-1909248522 ^ -1909110658);
			label6.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1423649541 ^ -1423683111), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label6.Location = new System.Drawing.Point(107, 131);
			label6.Name = HiddenStrings.HiddenText.Get(~1759945822 ^ -1759980817);
			label6.Size = new System.Drawing.Size(35, 13);
			label6.TabIndex = 31;
			label6.Text = HiddenStrings.HiddenText.Get(-2097144854 ^ -2096726414);
			label7.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~-256361088 ^ 256329565), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label7.Location = new System.Drawing.Point(113, 106);
			label7.Name = HiddenStrings.HiddenText.Get(-1243378169 ^ -1243478143);
			label7.Size = new System.Drawing.Size(29, 16);
			label7.TabIndex = 30;
			label7.Text = HiddenStrings.HiddenText.Get(unchecked(-1147584280 - -72898055) ^ -1074269287);
			label8.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-38457366 ^ -38425912), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label8.Location = new System.Drawing.Point(17, 27);
			label8.Name = HiddenStrings.HiddenText.Get(~1759457439 ^ -1759426856);
			label8.Size = new System.Drawing.Size(125, 15);
			label8.TabIndex = 29;
			label8.Text = HiddenStrings.HiddenText.Get(-822087818 ^ -822508254);
			label26.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829380685), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label26.Location = new System.Drawing.Point(230, 282);
			label26.Name = HiddenStrings.HiddenText.Get(-607679885 ^ -607839699);
			label26.Size = new System.Drawing.Size(36, 21);
			label26.TabIndex = 28;
			label26.Text = HiddenStrings.HiddenText.Get(-180419838 >> 3 ^ -22967966);
			label25.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1944968659 ^ 1944934641), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label25.Location = new System.Drawing.Point(230, 78);
			label25.Name = HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994713105);
			label25.Size = new System.Drawing.Size(36, 21);
			label25.TabIndex = 27;
			label25.Text = HiddenStrings.HiddenText.Get(-1243378169 ^ -1243224315);
			label24.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994477411), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label24.Location = new System.Drawing.Point(230, 152);
			label24.Name = HiddenStrings.HiddenText.Get(-837716897 << 3 ^ 1888039210);
			label24.Size = new System.Drawing.Size(36, 21);
			label24.TabIndex = 26;
			label24.Text = HiddenStrings.HiddenText.Get(1658876317 << 5 ^ 1544051362);
			label23.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1293483445 ^ -1293449367), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label23.Location = new System.Drawing.Point(232, 128);
			label23.Name = HiddenStrings.HiddenText.Get(-180419838 >> 3 ^ -22711232);
			label23.Size = new System.Drawing.Size(36, 21);
			label23.TabIndex = 25;
			label23.Text = HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411794750);
			label22.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1242401962 ^ -1242368396), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label22.Location = new System.Drawing.Point(232, 103);
			label22.Name = HiddenStrings.HiddenText.Get(unchecked(-819934822 - 1201321893) ^ -2021155415);
			label22.Size = new System.Drawing.Size(36, 21);
			label22.TabIndex = 24;
			label22.Text = HiddenStrings.HiddenText.Get(-1849448828 ^ -1849307258);
			label21.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~-326355389 ^ 326323358), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label21.Location = new System.Drawing.Point(232, 24);
			label21.Name = HiddenStrings.HiddenText.Get(1204585264 ^ 1204688270);
			label21.Size = new System.Drawing.Size(36, 21);
			label21.TabIndex = 23;
			label21.Text = HiddenStrings.HiddenText.Get(unchecked(-250732141 + -1232208207) ^ -1483060922);
			txtASAufschlagLANNENO.Enabled = false;
			txtASAufschlagLANNENO.EvaluationType = null;
			txtASAufschlagLANNENO.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -633533318), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtASAufschlagLANNENO.Location = new System.Drawing.Point(148, 284);
			txtASAufschlagLANNENO.Name = HiddenStrings.HiddenText.Get(-2066497947 ^ -2066361319);
			txtASAufschlagLANNENO.Required = false;
			txtASAufschlagLANNENO.SetToolTip = string.Empty;
			txtASAufschlagLANNENO.Size = new System.Drawing.Size(78, 21);
			txtASAufschlagLANNENO.TabIndex = 21;
			txtASAufschlagLANNENO.TextAlign = HorizontalAlignment.Right;
			txtASKonzessionsabgabe.Enabled = false;
			txtASKonzessionsabgabe.EvaluationType = null;
			txtASKonzessionsabgabe.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-(-512803964)) ^ 512770398), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtASKonzessionsabgabe.Location = new System.Drawing.Point(148, 78);
			txtASKonzessionsabgabe.Name = HiddenStrings.HiddenText.Get(1992399969 ^ 1992816323);
			txtASKonzessionsabgabe.Required = false;
			txtASKonzessionsabgabe.SetToolTip = string.Empty;
			txtASKonzessionsabgabe.Size = new System.Drawing.Size(78, 21);
			txtASKonzessionsabgabe.TabIndex = 19;
			txtASKonzessionsabgabe.TextAlign = HorizontalAlignment.Right;
			txtASSteuer.Enabled = false;
			txtASSteuer.EvaluationType = null;
			txtASSteuer.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94788772), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtASSteuer.Location = new System.Drawing.Point(148, 150);
			txtASSteuer.Name = HiddenStrings.HiddenText.Get(-247382583 ^ -246982885);
			txtASSteuer.Required = false;
			txtASSteuer.SetToolTip = string.Empty;
			txtASSteuer.Size = new System.Drawing.Size(78, 21);
			txtASSteuer.TabIndex = 17;
			txtASSteuer.TextAlign = HorizontalAlignment.Right;
			txtASKWK.Enabled = false;
			txtASKWK.EvaluationType = null;
			txtASKWK.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1952683120 ^ 1952649554), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtASKWK.Location = new System.Drawing.Point(148, 127);
			txtASKWK.Name = HiddenStrings.HiddenText.Get(1944968659 ^ 1944827711);
			txtASKWK.Required = false;
			txtASKWK.SetToolTip = string.Empty;
			txtASKWK.Size = new System.Drawing.Size(78, 21);
			txtASKWK.TabIndex = 15;
			txtASKWK.TextAlign = HorizontalAlignment.Right;
			txtASEEG.Enabled = false;
			txtASEEG.EvaluationType = null;
			txtASEEG.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-(-568817187)) ^ 568849153), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtASEEG.Location = new System.Drawing.Point(148, 104);
			txtASEEG.Name = HiddenStrings.HiddenText.Get(2070718311 ^ 2070596711);
			txtASEEG.Required = false;
			txtASEEG.SetToolTip = string.Empty;
			txtASEEG.Size = new System.Drawing.Size(78, 21);
			txtASEEG.TabIndex = 13;
			txtASEEG.TextAlign = HorizontalAlignment.Right;
			txtASBeschafung.Enabled = false;
			txtASBeschafung.EvaluationType = null;
			txtASBeschafung.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829380685), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtASBeschafung.Location = new System.Drawing.Point(148, 24);
			txtASBeschafung.Name = HiddenStrings.HiddenText.Get(-38457366 ^ -38583042);
			txtASBeschafung.Required = false;
			txtASBeschafung.SetToolTip = string.Empty;
			txtASBeschafung.Size = new System.Drawing.Size(78, 21);
			txtASBeschafung.TabIndex = 11;
			txtASBeschafung.TextAlign = HorizontalAlignment.Right;
			grpVergleich.Controls.Add(lblBasePreis);
			grpVergleich.Controls.Add(label15);
			grpVergleich.Controls.Add(label16);
			grpVergleich.Controls.Add(txtErsparnisEuro);
			grpVergleich.Controls.Add(label13);
			grpVergleich.Controls.Add(label14);
			grpVergleich.Controls.Add(txtErsparnis);
			grpVergleich.Controls.Add(label11);
			grpVergleich.Controls.Add(label12);
			grpVergleich.Controls.Add(txtBasePreis);
			grpVergleich.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(837374775 ^ 837408277), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			grpVergleich.Location = new System.Drawing.Point(321, 22);
			grpVergleich.Name = HiddenStrings.HiddenText.Get(1658876317 << 5 ^ 1544050838);
			grpVergleich.Size = new System.Drawing.Size(272, 287);
			grpVergleich.TabIndex = 88;
			grpVergleich.TabStop = false;
			grpVergleich.Text = HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694526558);
			lblBasePreis.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~-122598561 ^ 122564994), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblBasePreis.ForeColor = System.Drawing.Color.Red;
			lblBasePreis.Location = new System.Drawing.Point(24, 24);
			lblBasePreis.Name = HiddenStrings.HiddenText.Get(-1704267490 ^ -1704158602);
			lblBasePreis.Size = new System.Drawing.Size(242, 16);
			lblBasePreis.TabIndex = 47;
			label15.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694925358), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label15.Location = new System.Drawing.Point(24, 104);
			label15.Name = HiddenStrings.HiddenText.Get(1792243225 ^ 1792212205);
			label15.Size = new System.Drawing.Size(80, 16);
			label15.TabIndex = 46;
			label15.Text = HiddenStrings.HiddenText.Get(2135622901 ^ 2135781233);
			label16.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-38457366 ^ -38425912), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label16.Location = new System.Drawing.Point(194, 102);
			label16.Name = HiddenStrings.HiddenText.Get(1944968659 ^ 1944868597);
			label16.Size = new System.Drawing.Size(36, 21);
			label16.TabIndex = 45;
			label16.Text = HiddenStrings.HiddenText.Get(-1423649541 ^ -1423947257);
			txtErsparnisEuro.Enabled = false;
			txtErsparnisEuro.EvaluationType = null;
			txtErsparnisEuro.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-(-653186460)) ^ 653152446), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtErsparnisEuro.Location = new System.Drawing.Point(110, 102);
			txtErsparnisEuro.Name = HiddenStrings.HiddenText.Get(unchecked(243779243 - -1557094154) ^ 1800490543);
			txtErsparnisEuro.Required = false;
			txtErsparnisEuro.SetToolTip = string.Empty;
			txtErsparnisEuro.Size = new System.Drawing.Size(78, 21);
			txtErsparnisEuro.TabIndex = 44;
			txtErsparnisEuro.TextAlign = HorizontalAlignment.Right;
			label13.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073416536), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label13.Location = new System.Drawing.Point(24, 77);
			label13.Name = HiddenStrings.HiddenText.Get(unchecked(-192580650 + 982695699) ^ 790214801);
			label13.Size = new System.Drawing.Size(80, 16);
			label13.TabIndex = 43;
			label13.Text = HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 81173311);
			label14.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~-434665299 ^ 434696816), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label14.Location = new System.Drawing.Point(194, 75);
			label14.Name = HiddenStrings.HiddenText.Get(1952683120 ^ 1952587492);
			label14.Size = new System.Drawing.Size(36, 21);
			label14.TabIndex = 42;
			label14.Text = HiddenStrings.HiddenText.Get(-1901846550 ^ 901357267 ^ -1155722641);
			txtErsparnis.Enabled = false;
			txtErsparnis.EvaluationType = null;
			txtErsparnis.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1992399969 ^ 1992366403), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtErsparnis.Location = new System.Drawing.Point(110, 75);
			txtErsparnis.Name = HiddenStrings.HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884203363);
			txtErsparnis.Required = false;
			txtErsparnis.SetToolTip = string.Empty;
			txtErsparnis.Size = new System.Drawing.Size(78, 21);
			txtErsparnis.TabIndex = 41;
			txtErsparnis.TextAlign = HorizontalAlignment.Right;
			label11.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(2098550782 ^ 2098582236), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label11.Location = new System.Drawing.Point(24, 49);
			label11.Name = HiddenStrings.HiddenText.Get(-1684691351 ^ -1684788127);
			label11.Size = new System.Drawing.Size(80, 16);
			label11.TabIndex = 40;
			label11.Text = HiddenStrings.HiddenText.Get(-62938002 ^ -63320140);
			label12.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-53737618 - 572014427) ^ -625783503), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label12.Location = new System.Drawing.Point(194, 47);
			label12.Name = HiddenStrings.HiddenText.Get(2136728135 >> 6 ^ 33351113);
			label12.Size = new System.Drawing.Size(36, 21);
			label12.TabIndex = 39;
			label12.Text = HiddenStrings.HiddenText.Get(-1557102546 ^ -1556682452);
			txtBasePreis.Enabled = false;
			txtBasePreis.EvaluationType = null;
			txtBasePreis.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(2070718311 ^ 2070684229), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			txtBasePreis.Location = new System.Drawing.Point(110, 47);
			txtBasePreis.Name = HiddenStrings.HiddenText.Get(unchecked(246189880 + -1637383713) ^ -1391297819);
			txtBasePreis.Required = false;
			txtBasePreis.SetToolTip = string.Empty;
			txtBasePreis.Size = new System.Drawing.Size(78, 21);
			txtBasePreis.TabIndex = 38;
			txtBasePreis.TextAlign = HorizontalAlignment.Right;
			btnOK.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735858498), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btnOK.ImeMode = ImeMode.NoControl;
			btnOK.Location = new System.Drawing.Point(507, 309);
			btnOK.Name = HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94663418);
			btnOK.Size = new System.Drawing.Size(86, 24);
			btnOK.TabIndex = 89;
			btnOK.Text = HiddenStrings.HiddenText.Get(~905709725 ^ -905880344);
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += btnOK_Click;
			timerRechner.Tick += timerRechner_Tick;
			label31.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-2066497947 ^ -2066531513), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label31.Location = new System.Drawing.Point(230, 309);
			label31.Name = HiddenStrings.HiddenText.Get(unchecked(-(2090267018)) ^ -2090102522);
			label31.Size = new System.Drawing.Size(36, 21);
			label31.TabIndex = 56;
			label31.Text = HiddenStrings.HiddenText.Get(-2097144854 ^ -2096729368);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.SystemColors.Window;
			ClientSize = new System.Drawing.Size(608, 440);
			ControlBox = false;
			base.Controls.Add(btnOK);
			base.Controls.Add(grpVergleich);
			base.Controls.Add(groupBoxAS);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Name = HiddenStrings.HiddenText.Get(unchecked(-(-71005075)) ^ 71114653);
			Text = HiddenStrings.HiddenText.Get(1341592662 >> 2 ^ 335259931);
			Load += frmEOPreis_Load;
			groupBoxAS.ResumeLayout(performLayout: false);
			groupBoxAS.PerformLayout();
			grpVergleich.ResumeLayout(performLayout: false);
			grpVergleich.PerformLayout();
			ResumeLayout(performLayout: false);
		}

		/// <summary>
		/// Creates the shared logger once for the type from the application's logger factory.
		/// </summary>
		static frmEOPreis()
		{
			logger = LoggerFactoryExtensions.CreateLogger<frmEOPreis>(lanneno.ServiceFactory.LoggerFactory);
		}
	}
}
