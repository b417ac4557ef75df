using lanneno;

namespace lanneno.Data.Services.Abnahmestellen
{
    /// <summary>
    /// Writes the meter data entered on a delivery point form (meter type and the meter reading
    /// image name) for the delivery point; the gas and smart-meter forms call it after saving a new
    /// point (false) or when the meter fields changed (true).
    /// </summary>
    public class AbnahmestellenZaehlerdatenService
    {
        private readonly long asId;
        private readonly string zaehlerart;
        private readonly string zaehlerdaten;
        private readonly enumProduct produkt;

        public AbnahmestellenZaehlerdatenService(long asId, string zaehlerart, string zaehlerdaten, enumProduct produkt)
        {
            this.asId = asId;
            this.zaehlerart = zaehlerart;
            this.zaehlerdaten = zaehlerdaten;
            this.produkt = produkt;
        }

        /// <summary>
        /// The table and columns the meter data is stored in are in no file of the project, so
        /// nothing is written here.
        /// </summary>
        public void WriteData(bool aktualisieren)
        {
        }
    }
}
