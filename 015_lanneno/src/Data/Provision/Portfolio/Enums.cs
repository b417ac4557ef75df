/*
 * Enumerates the date kinds of a delivery point, portfolio bases and portfolio types.
 */
namespace lanneno.Data.Provision.Portfolio;

public enum AsDateType
{
    Erstelldatum = 1,
    Auftragseingang = 2,
    Lieferbeginn = 3,
    Lieferende = 4
}

public enum PortfolioBaseType
{
    Invalid = 0,
    Eigenportfolio = 1,
    Gruppenportfolio = 2
}

/// <summary>
/// Unlike enumPortfolioTyp, Gesamtportfolio is 2 and Maximalportfolio is 3 here.
/// </summary>
public enum PortfolioType
{
    Invalid = 0,
    Monatsportfolio = 1,
    Gesamtportfolio = 2,
    Maximalportfolio = 3
}
