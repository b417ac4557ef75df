/*
 * Maps numeric enumFSVertragsversion values to enumProduct by checking membership in two fixed
 * number lists, and exposes the enum's names and values as arrays. getProduct accepts either the
 * enum or its integer, checks the gas list before the electricity list, and returns Invalid for
 * any number in neither.
 */
namespace lanneno.enums.FirstSale;

using System;
using System.Linq;

public static class clsEnumFSVertragsversionHelper
{
    /// <summary>
    /// Numbers that getProduct classes as enumProduct.Strom.
    /// </summary>
    readonly static int[] StromVertragsversionenFSNummern =
    [
        10001332, //TreuepunkteStrom
        10001324, //RabattPunkteStrom
        10001337, //BonusStrom
        10001345, //DankeStrom
        10001341, //PasscodeStrom
        10001339, //PlusAdresseStrom
        10001317, //RabattStrom
        10001346, //DankeStromProject
        10001342, //PasscodeStromProject
        10001349 // PlusAdresseStromProjekt
    ];

    /// <summary>
    /// Numbers that getProduct classes as enumProduct.Gas; this list is checked first, so a number
    /// in both lists would count as Gas.
    /// </summary>
    readonly static int[] GasVertragsversionenFSNummern =
    [
        10001322, //PlusAdresseGas
        10001336, //TreuepunkteGas
        10001347, //PlusAdresseGasProject
        10001340, //PasscodeGas
        10001318, //Rabatt
        10001348, //PasscodeGasProject
    ];

    public static string[] getEnumNames() => Enum.GetNames(typeof(enumFSVertragsversion));
    public static enumFSVertragsversion[] getEnumValues() => Enum.GetValues(typeof(enumFSVertragsversion)).Cast<enumFSVertragsversion>().ToArray();

    public static int[] getEnumValuesAsInt() => Enum.GetValues(typeof(enumFSVertragsversion)).Cast<int>().ToArray();

    /// <summary>
    /// Casts the enum to its integer, so the result depends on the enum's numeric values matching
    /// the numbers in the lists.
    /// </summary>
    public static enumProduct getProduct(enumFSVertragsversion fsVertragsVersion)
    {
        return getProduct((int)fsVertragsVersion);
    }


    /// <summary>
    /// Linear Contains scans: 10001340 gives Gas, 10001332 gives Strom, and any number in neither
    /// list gives Invalid.
    /// </summary>
    public static enumProduct getProduct(int fsVertragsVersion)
    {
        if (GasVertragsversionenFSNummern.Contains(fsVertragsVersion)) return enumProduct.Gas;
        if (StromVertragsversionenFSNummern.Contains(fsVertragsVersion)) return enumProduct.Strom;
        return enumProduct.Invalid;
    }

    public static string toMergedString(string sperator)
    {
        return "";
    }
}
