/*
 * Maps a tblRollen row: a role with short and long descriptions, an Inaktiv flag and DateTime/long
 * pairs for the Angelegt and Bearbeitet entries. The IAssignmentItem members alias ID,
 * Beschreibung and LangBeschreibung, so writing either name of a pair changes the same value.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Data.Entities._EntityInterfaces;
using System;

namespace lanneno.Data.Entities.Berechtigungen.Rollen
{
	[TableName("tblRollen")]
	public class Rolle : IAssignmentItem, IAenderungsInformation
	{
		[DisplayOnly]
		public string Berechtigungsebene { get; set; }

		/// <summary>
		/// The Angelegt and Bearbeitet user columns are long ids; these strings are separate
		/// DisplayOnly properties that nothing in this class fills from them.
		/// </summary>
		[DisplayOnly]
		public string AngelegtBenutzer { get; set; }

		[DisplayOnly]
		public string BearbeitetBenutzer { get; set; }

		[DisplayOnly]
		public int IDPrimaryKey
		{
			get
			{
				return ID;
			}
			set
			{
				ID = value;
			}
		}

		/// <summary>
		/// Alias of Beschreibung.
		/// </summary>
		[DisplayOnly]
		public string Name
		{
			get
			{
				return Beschreibung;
			}
			set
			{
				Beschreibung = value;
			}
		}

		/// <summary>
		/// Alias of LangBeschreibung.
		/// </summary>
		[DisplayOnly]
		public string AdditionalInformation
		{
			get
			{
				return LangBeschreibung;
			}
			set
			{
				LangBeschreibung = value;
			}
		}

		public DateTime AngelegtAm { get; set; }

		public long AngelegtVon { get; set; }

		public DateTime BearbeitetAm { get; set; }

		public long BearbeitetVon { get; set; }

		public string Beschreibung { get; set; }

		/// <summary>
		/// Marked PrimaryKey, not PrimaryKeyAutoIncrement as on the assignment tables.
		/// </summary>
		[PrimaryKey]
		public int ID { get; set; }

		public string LangBeschreibung { get; set; }

		public bool Inaktiv { get; set; }

		public Rolle() : base()
		{
		}
	}
}
