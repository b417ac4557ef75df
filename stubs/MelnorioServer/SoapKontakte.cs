using System.Data;
using System.ServiceModel;

namespace MelnorioServer;

// Stands in for the application server's operations of the contacts, letters and e-mail jobs
// (J19-J21, J41): phone numbers, contacts, cover letters and mail sending.
public partial interface IMelnorioService
{
}

public sealed partial class MelnorioSoapService
{
}
