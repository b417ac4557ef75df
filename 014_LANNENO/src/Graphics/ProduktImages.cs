/*
 * Maps each of four product enum values to an icon from the project resources; any other value
 * makes GetImage throw UnhandledEnumValueException.
 */
using System.Drawing;

using lanneno.Exceptions;
using lanneno.Properties;

namespace lanneno.Graphics;

public class ProduktImages
{
    private readonly enumProduct produkt;

    public ProduktImages(enumProduct produkt)
    {
        this.produkt = produkt;
    }

    public Image GetImage()
    {
        switch (produkt)
        {
            case enumProduct.Sztrom: return Resources.plug_duotone_16;
            case enumProduct.Sgas: return Resources.fire_duotone_16;
            case enumProduct.Sh20: return Resources.tachometer_alt_fast_duotone_16;
            case enumProduct.Sefz: return Resources.charging_station_duotone_16;
            default:
                throw new UnhandledEnumValueException(produkt);
        }
    }
}
