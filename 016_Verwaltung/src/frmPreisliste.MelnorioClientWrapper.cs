using System.Collections.Generic;
using System.Threading.Tasks;
using Lanneno.Api.Model.Models.Sonderkonditionen;
using Lanneno.Api.Rest.Client;

#nullable enable

namespace Verwaltung;

/// <summary>
/// Wraps the REST client that frmPreisliste was given (or the application's one), so the form
/// reads the list of service charges through one object.
/// </summary>
public class MelnorioClientWrapper
{
	private readonly IMelnorioClient _melnorioClient;

	public MelnorioClientWrapper(IMelnorioClient melnorioClient)
	{
		_melnorioClient = melnorioClient;
	}

	public Task<ICollection<Leistungsentgelt>> GetLeistungsentgelteAsync()
	{
		return _melnorioClient.Leistungsentgelt_LeistungsentgelteAsync();
	}
}
