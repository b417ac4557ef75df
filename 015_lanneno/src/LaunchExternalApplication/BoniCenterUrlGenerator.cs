using lanneno.User;
using System;

namespace lanneno.LaunchExternalApplication
{
	/// <summary>
	/// Builds links to the BoniCenter from a configured base address.
	/// </summary>
	public class BoniCenterUrlGenerator
	{
		/// <summary>
		/// Name of the configured link to the BoniCenter (callers ask the configuration for it by this name).
		/// </summary>
		public const string LinkIndex = nameof(LinkIndex);

		/// <summary>
		/// Url of the BoniCenter
		/// </summary>
		private readonly Uri _baseUrl;

		private readonly UserProviderService _userProviderService;

		/// <summary>
		/// Initializes a new instance of the <see cref="BoniCenterUrlGenerator"/> class.
		/// </summary>
		public BoniCenterUrlGenerator(Uri baseUrl, UserProviderService userProviderService)
		{
			_baseUrl = baseUrl ?? throw new ArgumentNullException(nameof(baseUrl));
			_userProviderService = userProviderService ?? throw new ArgumentNullException(nameof(userProviderService));
		}

		public Uri GenerateBoniCenterUrl(long id, string action)
		{
			return new Uri($"{_baseUrl}?action={action}&guid={id}");
		}
	}
}
