/*
 * Lists portfolio types; MaximalPortfolio is 2 and GesamtPortfolio is 3.
 */
namespace lanneno.Data.Portfolio;

public enum enumPortfolioTyp
{
    Invalid = 0,
    MonatsPortfolio = 1,
    MaximalPortfolio = 2,
    GesamtPortfolio = 3
}
