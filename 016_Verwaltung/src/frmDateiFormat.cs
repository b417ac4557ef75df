/*
 * Checks a typed file name against the file formats read from the vZAGV view and shows the result
 * as the form's background colour: green on a match, red otherwise. OK calls GetDateiInfo, which
 * loads the format rows through ModDateiFormat and stops at the first format found in the name.
 * For that row it reads an ID from the name with GetASID and, when DATUMAUS is set, a date with
 * GetDatum. Editing the text resets the colour. Errors in the helpers are logged and turned into
 * false or empty results.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Verwaltung
{

	public partial class frmDateiFormat : Form
	{

		#region #### Private Felder ####

		/// <summary>
		/// Static, so one logger is shared by every instance of the dialog.
		/// </summary>
		private readonly static ILogger<frmDateiFormat> _logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmDateiFormat>();

		#endregion

		#region #### Öffentliche Felder ####
		#endregion

		#region #### Öffentliche Eigenschaften ####
		#endregion

		#region #### Private Eigenschaften ####
		#endregion

		#region #### Öffentliche Methoden ####

	

		public frmDateiFormat()
		{

			InitializeComponent();

		}

     

		/// <summary>
		/// The result of GetDateiInfo is shown only as the background colour, which stays until the
		/// text changes.
		/// </summary>
		private void btnOk_Click(object a, EventArgs b)
		{
      


			if(GetDateiInfo(txtNameFormat.Text) == true)
			{
				this.BackColor = Color.LightGreen;
			}
			else
			{
				this.BackColor = Color.Red;
			}				

		}

		private void btnAbbrechen_Click(object a, EventArgs b)
		{
			this.Close();
		}

        /// <summary>
        /// Returns the text from index iStart up to, but not including, the next underscore; e.g.
        /// "ABC12_x" with iStart 3 gives "12". If no underscore follows or iStart is past the end,
        /// Substring throws and an empty string is returned.
        /// </summary>
        private string GetASID(string strDateiname, int iStart)
		{
			string strASID = "";

			try
			{
                strASID = strDateiname.Substring(iStart);
				strASID = strASID.Substring(0, strASID.IndexOf("_"));

				return strASID; 
			}			
			
			catch(Exception exc)
			{ 
				_logger.LogError(exc, "{Methode}: {Message}", "GetASID", exc.Message);
				return string.Empty;
			}


		}

		private bool GetDateiInfo(string strDateiname)
		{
			string strDateiFormate = "";
			DataTable dtDateiFormate;

            ModDateiFormat modDateiFormat = new ModDateiFormat();

            int iStart;
			string strASID;

			try
			{
				// Only rows with LFDNR = 1 are read, and READUNCOMMITTED reads without waiting on
				// locks.
				strDateiFormate = "SELECT DATEIFORM, DATEIFORMBESC, DATUMNAMEN, DATUMAUS, Cast(str(JJ,2,0) as Char(2)) +Cast(str(MM,2,0) as Char(2)) +Cast(str(TT,2,0) as Char(2)) + substring(TIME,1,2)+ substring(TIME,4,2) As Dateiname FROM vZAGV WITH(READUNCOMMITTED) where LFDNR = 1";
				dtDateiFormate = modDateiFormat.GetZagvRecords(strDateiFormate);

				for (int i = 0; i < dtDateiFormate.Rows.Count; i++)
				{

					// DATEIFORM without its first character must occur exactly at index 1 of the
					// name; e.g. "XAB" matches "ZAB_..." because "AB" starts there. An empty
					// DATEIFORM makes Substring throw, so the catch returns false.
					if (strDateiname.IndexOf(modDateiFormat.CheckForDBNull_String(dtDateiFormate.Rows[i]["DATEIFORM"]).Substring(1,modDateiFormat.CheckForDBNull_String(dtDateiFormate.Rows[i]["DATEIFORM"]).Length-1)) == 1)
					{

						// The full DATEIFORM length marks where the ID begins in the bare file
						// name.
						iStart = modDateiFormat.CheckForDBNull_String(dtDateiFormate.Rows[i]["DATEIFORM"]).Length;
						strASID = GetASID(Path.GetFileName(strDateiname), iStart);

						modDateiFormat.CheckForDBNull_String(dtDateiFormate.Rows[i]["DATEIFORMBESC"]);

						if (modDateiFormat.CheckForDBNull_Boolean(dtDateiFormate.Rows[i]["DATUMAUS"]) == true)
						{
							GetDatum(Path.GetFileName(strDateiname), iStart);
						}

                        if (modDateiFormat.GetFilesizeFromServer(strASID) < 500000)
                        {

	                        modDateiFormat.CheckForDBNull_Integer(dtDateiFormate.Rows[i]["DATUMNAMEN"]);
	                        modDateiFormat.CheckForDBNull_Integer(dtDateiFormate.Rows[i]["DATUMNAMEN"]);
                            
                        }
                        else
                        {

	                        modDateiFormat.CheckForDBNull_Integer(dtDateiFormate.Rows[i]["DATUMNAMEN"]);
	                        modDateiFormat.CheckForDBNull_Integer(dtDateiFormate.Rows[i]["DATUMNAMEN"]);

                        }

	                    modDateiFormat.CheckForDBNull_String(dtDateiFormate.Rows[i]["DATUMNAMEN"]);
	                    modDateiFormat.CheckForDBNull_Boolean(dtDateiFormate.Rows[i]["DATUMAUS"]);
	                    modDateiFormat.CheckForDBNull_Boolean(dtDateiFormate.Rows[i]["DATUMAUS"]);
	                    modDateiFormat.CheckForDBNull_String(dtDateiFormate.Rows[i]["DATUMNAMEN"]);
	                    modDateiFormat.CheckForDBNull_String(dtDateiFormate.Rows[i]["DATUMNAMEN"]);
	                    modDateiFormat.CheckForDBNull_String(dtDateiFormate.Rows[i]["DATUMNAMEN"]);

						// The first matching row ends the search; later rows are never checked.
						return true;

					}

				}

				return false;			
				
			}			
			
			catch(Exception exc)
			{
				_logger.LogError(exc, "{Methode}: {Message}", "GetDateiInfo", exc.Message);
				return false;
			}
		}

		/// <summary>
		/// Splits the rest of the name on underscores and keeps the third part only when there are
		/// exactly five parts. A 17-character part is reformatted; e.g. "01022023-12304500" gives
		/// "DATE '01-02-2023 12:30:4500';", and its ninth character is dropped. Any other part is
		/// returned unchanged, or an empty string if there are not five parts.
		/// </summary>
		private string GetDatum(string strDateiname, int iStart)
		{
            string strDatum = "";
			try
			{
				string[] strSplit;
				strSplit = strDateiname.Substring(iStart).Split('_');

				if (strSplit.Length == 5)
				{
					strDatum = strSplit[2];
				}

				if (strDatum.Length == 17)
				{
					strDatum = "DATE" + " '" + strDatum.Substring(0,2) + "-" + strDatum.Substring(2,2) + "-" + strDatum.Substring(4,4) + " " + strDatum.Substring(9,2) + ":" + strDatum.Substring(11,2) + ":" + strDatum.Substring(13, 4) + "';";
				}

				return strDatum;
				
			}
			
			catch(Exception exc)
			{
				_logger.LogError(exc, "{Methode}: {Message}", "GetDatum", exc.Message);
				return string.Empty;
			}


		}

		/// <summary>
		/// Restores the neutral button colour so that an old green or red result does not stay on a
		/// changed name.
		/// </summary>
		private void txtNameFormat_TextChanged(object a, EventArgs b)
		{
			this.BackColor = btnOk.BackColor;

		}

		#endregion

		#region #### Private Methoden ####
		#endregion


	}
}
