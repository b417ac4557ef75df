/*
 * Carries one variable value as text together with its VariablenTyp, marked with the IJsonObject
 * interface.
 */
using lanneno.enums.Variablen;

namespace lanneno.Data.Views.Variablen
{
    public class VariablenWertView : lanneno.Data.Entities._EntityInterfaces.IJsonObject
    {
        /// <summary>
        /// Stored as a string whatever the type, so the reader uses Typ to interpret it.
        /// </summary>
        private string wert;

        private VariablenTyp typ;

        public string Wert
        {
            get
            {
                return this.wert;
            }

            set
            {
                this.wert = value;
            }
        }

        public VariablenTyp Typ
        {
            get
            {
                return this.typ;
            }

            set
            {
                this.typ = value;
            }
        }
    }
}
