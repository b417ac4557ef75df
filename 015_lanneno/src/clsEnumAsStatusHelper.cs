/*
 * Translates status identifiers into integer codes and supplies, per product, fixed sets of those
 * codes for the AP end, the AP payment start and the BP end. getAsStatus is a plain switch from
 * identifier to a code between 0 and 12, and the three list methods return hard-coded selections
 * of the same codes. Each list method builds a new list on every call, so callers may change the
 * result without affecting later calls; a product with no matching case gets an empty list.
 */
using System.Collections.Generic;

public static class clsEnumAsStatusHelper
{
    /// <summary>
    /// Returns -1 when the identifier matches none of the thirteen cases. Example: eingereicht
    /// gives 3 and abgemeldet gives 4.
    /// </summary>
    public static int getAsStatus(enumAsStatusIdentifier identifier, enumProduct product)
    {
        var i_value = -1;

        switch (identifier)
        {
            case enumAsStatusIdentifier.neuangelegt:
                i_value = 0;
                break;
            case enumAsStatusIdentifier.unterlageneingereicht:
                i_value = 8;
                break;
            case enumAsStatusIdentifier.ruhenlassen:
                i_value = 10;
                break;
            case enumAsStatusIdentifier.nichteinreichen:
                i_value = 2;
                break;
            case enumAsStatusIdentifier.einzureichen:
                i_value = 1;
                break;
            case enumAsStatusIdentifier.eingereicht:
                i_value = 3;
                break;
            case enumAsStatusIdentifier.clearing:
                i_value = 5;
                break;
            case enumAsStatusIdentifier.beistellungskunden:
                i_value = 7;
                break;
            case enumAsStatusIdentifier.vertragnichtumgesetzt:
                i_value = 11;
                break;
            case enumAsStatusIdentifier.erneuteinzureichen:
                i_value = 6;
                break;
            case enumAsStatusIdentifier.vorgemerktzurbelieferung:
                i_value = 12;
                break;
            case enumAsStatusIdentifier.inbelieferung:
                i_value = 9;
                break;
            case enumAsStatusIdentifier.abgemeldet:
                i_value = 4;
                break;
        }

        return i_value;
    }

    /// <summary>
    /// The Strom list holds the Gas codes plus 8, the code getAsStatus gives for
    /// unterlageneingereicht. SmartMeter has its own case but adds nothing, so it returns an empty
    /// list, as an unmatched product does.
    /// </summary>
    public static List<int> getStatusValuesForApEnd(enumProduct Product)
    {
        var statusList = new List<int>();

        switch (Product)
        {
            case enumProduct.Gas:
                statusList.Add(4);
                statusList.Add(7);
                statusList.Add(2);
                statusList.Add(10);
                statusList.Add(11);
                statusList.Add(0);
                break;
            case enumProduct.Strom:
                statusList.Add(4);
                statusList.Add(7);
                statusList.Add(0);
                statusList.Add(2);
                statusList.Add(10);
                statusList.Add(8);
                statusList.Add(11);
                break;
            case enumProduct.SmartMeter:
                break;
        }

        return statusList;
    }

    /// <summary>
    /// The Gas and Strom lists hold the same five codes and differ only in order. SmartMeter gets
    /// only 3, the code for eingereicht.
    /// </summary>
    public static List<int> getStatusValuesForApStartPayment(enumProduct Product)
    {
        var statusList = new List<int>();

        switch (Product)
        {
            case enumProduct.Gas:
                statusList.Add(9);
                statusList.Add(3);
                statusList.Add(1);
                statusList.Add(6);
                statusList.Add(12);
                break;
            case enumProduct.Strom:
                statusList.Add(3);
                statusList.Add(1);
                statusList.Add(6);
                statusList.Add(9);
                statusList.Add(12);
                break;
            case enumProduct.SmartMeter:
                statusList.Add(3);
                break;
        }

        return statusList;
    }

    /// <summary>
    /// The Gas and Strom lists each equal the matching getStatusValuesForApEnd list plus 5, the
    /// code for clearing. SmartMeter gets only 4, the code for abgemeldet, although its AP end list
    /// is empty.
    /// </summary>
    public static List<int> getStatusValuesForBpEnd(enumProduct Product)
    {
        var statusList = new List<int>();

        switch (Product)
        {
            case enumProduct.Gas:
                statusList.Add(4);
                statusList.Add(7);
                statusList.Add(5);
                statusList.Add(2);
                statusList.Add(10);
                statusList.Add(11);
                statusList.Add(0);
                break;
            case enumProduct.Strom:
                statusList.Add(4);
                statusList.Add(7);
                statusList.Add(5);
                statusList.Add(0);
                statusList.Add(2);
                statusList.Add(10);
                statusList.Add(8);
                statusList.Add(11);
                break;
            case enumProduct.SmartMeter:
                statusList.Add(4);
                break;
        }

        return statusList;
    }
}
