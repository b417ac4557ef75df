using lanneno.Data.Entities.AS;
using lanneno.Data.UserAgreement;
using lanneno.Exceptions;
using lanneno.Extensions;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;

/// <summary>
/// Eine Objektrefernez auf eine Datenbankentität
/// </summary>
public class LannenoReference : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Konstrutkor
    /// </summary>
    public LannenoReference()
    {
    }

    /// <summary>
    /// Referenz der Datensatzinstanz, auf den Verwiesen wird
    /// </summary>
    public long RefId
    {
        get
        {
            return mRefId;
        }
        set
        {
            // The event fires only on a real change, so setting the same value twice raises
            // nothing.
            if (mRefId == value)
                return;
            mRefId = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Art der Entität, auf die Verwiesen wird.
    /// </summary>
    public UserAgreementReferenceType RefType
    {
        get
        {
            return mRefType;
        }
        set
        {
            if (mRefType == value)
                return;
            mRefType = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Schlüssel des Objektes
    /// </summary>
    /// <param name="asID">Gesuchte ID</param>
    public LannenoReference(long asID)
    {
        // The type is derived from the ID ranges, so a charging station cannot be built through
        // this constructor; use the overload with the product.
        RefId = asID;
        RefType = GetASRefType(asID);
    }

    /// <summary>
    /// Schlüssel des Objektes
    /// </summary>
    /// <param name="asID">Gesuchte ID</param>
    public LannenoReference(long asID, enumProduct produkt)
    {
        RefId = asID;
        RefType = GetASRefType(produkt);
    }

    /// <summary>
    /// Referenzobjekt.
    /// </summary>
    /// <param name="refId"></param>
    /// <param name="refType"></param>
    public LannenoReference(long refId, UserAgreementReferenceType refType) : this()
    {
        RefId = refId;
        RefType = refType;
    }

    private UserAgreementReferenceType mRefType;
    private long mRefId;

    /// <summary>
    /// Ermittelt aufgrund des aktuellen Referenzschlüssel den Produktyp
    /// </summary>
    /// <param name="asID"></param>
    /// <returns></returns>
    public static UserAgreementReferenceType GetASRefType(long asID)
    {
        // IDs are split into fixed ranges per product: 1..499999 electricity, 500000..4999999 gas,
        // 5000000..7999999 smart meter. Zero, negatives and exactly 8000000 fall through to
        // Invalid.
        if (asID.Between(1, 499999))
            return UserAgreementReferenceType.Electricity;
        else if (asID.Between(500000, 4999999))
            return UserAgreementReferenceType.Gas;
        else if (asID.Between(5000000, 7999999))
            return UserAgreementReferenceType.SmartMeter;
        else if (asID > 8000000)
            return UserAgreementReferenceType.Gas;
        else
            return UserAgreementReferenceType.Invalid;
    }

    /// <summary>
    /// Ermittelt den zum Produkt korrespondierenden Referenztyp
    /// </summary>
    /// <param name="produkt"></param>
    /// <returns></returns>
    /// <exception cref="UnhandledEnumValueException"></exception>
    public static UserAgreementReferenceType GetASRefType(enumProduct produkt)
    {
        // Maps the product enum onto the reference type. Only the charging station is reachable
        // this way; the ID based overload never returns ChargingStation.
        switch(produkt)
        {
            case enumProduct.Strom:
                return UserAgreementReferenceType.Electricity;
            case enumProduct.Gas:
                return UserAgreementReferenceType.Gas;
            case enumProduct.SmartMeter:
                return UserAgreementReferenceType.SmartMeter;
            case enumProduct.eTankstelle:
                return UserAgreementReferenceType.ChargingStation;
            case enumProduct.Invalid:
                return UserAgreementReferenceType.Invalid;
            default:
                // Any enum value added later must get a case here, otherwise this throws.
                throw new UnhandledEnumValueException(produkt);
        }
    }



    /// <summary>
    /// The export templates of the delivery-point list (016 frmASListe: table, product, two dates). Their SQL is in
    /// no file; empty, which the list reads as "no export".
    /// </summary>
    public static string ExportSQL => string.Empty;

    public static string ExportControlSQL => string.Empty;

    /// <summary>
    /// Hilfsfunktion, gibt den Tabellennamen der Referenzen zurück.
    /// </summary>
    /// <param name="produkt"></param>
    /// <returns>Tabellenname im String</returns>
    public static string GetASTableName(enumProduct produkt)
    {
        return GetASTableName(GetASRefType(produkt));
    }

    /// <summary>
    /// Hilfsfunktion, gibt den Tabellennamen der Referenzen zurück.
    /// </summary>
    /// <param name="asID"></param>
    /// <returns>Tabellenname im String</returns>
    public static string GetASTableName(long asID)
    {
        return GetASTableName(GetASRefType(asID));
    }

    /// <summary>
    /// Hilfsfunktion, gibt den Tabellennamen der Referenzen zurück.
    /// </summary>
    /// <param name="referenceType"></param>
    /// <returns>Tabellenname im String</returns>
    public static string GetASTableName(UserAgreementReferenceType referenceType)
    {
        // Invalid has no table and throws, so an ID outside the known ranges makes
        // GetASTableName(long) throw rather than return a name.
        switch(referenceType)
        {
            case UserAgreementReferenceType.Electricity:
                return "tblAS_Strom";
            case UserAgreementReferenceType.Gas:
                return "tblAS_Erdgas";
            case UserAgreementReferenceType.SmartMeter:
                return "tblAS_Smartmeter";
            case UserAgreementReferenceType.ChargingStation:
                return "tblAS_eMobilitaet";
            default:
                throw new UnhandledEnumValueException(referenceType);
        }
    }

    /// <summary>
    /// Hilfsfunktion, gibt den Tabellennamen der Referenzen zurück.
    /// </summary>
    /// <param name="produkttyp"></param>
    /// <returns>Tabellenname im String</returns>
    public static string GetASTableName(Produkttyp produkttyp)
    {
        // Produkttyp is a separate enum from enumProduct; both must resolve to the same reference
        // type for a product.
        switch(produkttyp)
        {
            case Produkttyp.Strom:
                return GetASTableName(UserAgreementReferenceType.Electricity);
            case Produkttyp.Erdgas:
                return GetASTableName(UserAgreementReferenceType.Gas);
            case Produkttyp.Smartmeter:
                return GetASTableName(UserAgreementReferenceType.SmartMeter);
            case Produkttyp.EMobilität:
                return GetASTableName(UserAgreementReferenceType.ChargingStation);
            default:
                throw new UnhandledEnumValueException(produkttyp);
        }
    }

    /// <summary>
    /// Gibt den Objektschlüssel des Objektes an.
    /// Zum Auffinden in dicitonaries geeignet
    /// </summary>
    /// <returns></returns>
    public string GetKey()
    {
        // RefId is cast to int, so IDs above int.MaxValue wrap and two references could share a
        // key. Example: Gas with RefId 600000 gives "Gas..600000".
        return RefType.ToString() + ".." + ((int)RefId).ToString();
    }

    /// <summary>
    /// Ermittelt aufgrund der Art der Referenz den Produktyp
    /// </summary>
    /// <param name="referenceType"></param>
    /// <returns></returns>
    /// <exception cref="UnhandledEnumValueException"></exception>
    public static enumProduct GetProdukt(UserAgreementReferenceType referenceType)
    {
        // Inverse of GetASRefType(enumProduct); keep both switches in step when adding products.
        switch(referenceType)
        { 
            case UserAgreementReferenceType.Invalid:
                return enumProduct.Invalid;
            case UserAgreementReferenceType.Electricity:
                return enumProduct.Strom;
            case UserAgreementReferenceType.Gas:
                return enumProduct.Gas;
            case UserAgreementReferenceType.SmartMeter:
                return enumProduct.SmartMeter;
            case UserAgreementReferenceType.ChargingStation:
                return enumProduct.eTankstelle;
            default:
                throw new UnhandledEnumValueException(referenceType);
        }
    }

    /// <summary>
    /// Ermittelt aufgrund der Art der Referenz den Produktyp
    /// </summary>
    /// <param name="asID"></param>
    /// <returns></returns>
    public static enumProduct GetProdukt(long asID)
    {
        return GetProdukt(GetASRefType(asID));
    }

    /// <summary>
    /// Markiert eine Eigenschaft als geänderter
    /// </summary>
    /// <param name="name"></param>
    private void OnPropertyChanged([CallerMemberName] string name = null)
    {
        // CallerMemberName supplies the calling property name, so setters need not pass it.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// String Repräsentation des Exemplars
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // There is no separator between the prefix and the ID, e.g.
        // "LannenoReference42:Electricity".
        var sb = new StringBuilder("LannenoReference");
        sb.Append(RefId.ToString());
        sb.Append(":");
        sb.Append(RefType.ToString());
        return sb.ToString();
    }
}
