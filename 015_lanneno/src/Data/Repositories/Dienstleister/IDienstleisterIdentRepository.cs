/*
 * Contract for service-provider idents: insert, look up by ident number, delete by partner ID, and
 * check existence.
 */
using lanneno.Data.Entities.Dienstleister;

namespace lanneno.Data.Repositories.Dienstleister;

/// <summary>
/// Repository für den Dienstleister
/// </summary>
public interface IDienstleisterIdentRepository
{
    int Delete(int geschaeftspartnerID);

    /// <summary>
    /// Both Exists overloads are scoped to one service provider; this one checks by partner ID, the
    /// other by ident number.
    /// </summary>
    bool Exists(int dienstleisterId, int geschaeftspartnerId);

    bool Exists(int dienstleisterId, string dienstleisterIdentNr);
    DienstleisterIdent GetDienstleisterIdent(string dienstleisterIdentNr);

    DienstleisterIdent Insert(DienstleisterIdent dienstleisterIdent);
}
