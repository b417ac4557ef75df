/*
 * Holds a role's id, short description and long description as plain get/set properties over
 * private fields. FromDataRow builds an instance from a DataRow, using the column names defined in
 * Tabelle.Roles.
 */
using System.Data;
using lanneno.Extensions;


namespace lanneno.Data.Rollen
{
	public class Rolle
	{
		private int _id;
		private string _beschreibung;
		private string _langbeschreibung;

		// Loads a Rolle from a data row
		public static Rolle FromDataRow(DataRow row)
		{
			// The id is converted with the ToInt extension. Both text columns go through
			// ToStringNullableAware instead of a direct cast.
			int id = row[Tabelle.Roles.id].ToInt();			
			string beschreibung = row[Tabelle.Roles.beschreibung].ToStringNullableAware();
			string langbeschreibung= row[Tabelle.Roles.langbeschreibung].ToStringNullableAware();
		
			return new Rolle(id, beschreibung, langbeschreibung);
		}
      
		public Rolle()
		{
		}

		/// <summary>
		/// : this() runs the parameterless constructor first, then all three properties are set
		/// from the arguments.
		/// </summary>
		public Rolle(int id, string beschreibung, string langBeschreibung) : this()
		{
			this.ID = id;
			this.Beschreibung = beschreibung;
			this.LangBeschreibung = langBeschreibung;
		}

		public int ID
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public string Beschreibung
		{
			get
			{
				return _beschreibung;
			}
			set
			{
				_beschreibung = value;
			}
		}

		public string LangBeschreibung
		{
			get
			{
				return _langbeschreibung;
			}
			set
			{
				_langbeschreibung = value;
			}
		}

	}
}
