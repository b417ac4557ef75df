/*
 * Implements IKonfigurationService by passing each call straight to the injected
 * IConfigRepository, which must not be null at construction; values, the throwException flag and
 * links go through unchanged.
 */
using System;
using lanneno.Data.Repositories.Config;

namespace lanneno.Konfiguration
{
	public class ConfigService : IKonfigurationService
	{
		private readonly IConfigRepository configRepository;

		public ConfigService(IConfigRepository configRepository)
		{
			this.configRepository = configRepository ?? throw new ArgumentNullException(nameof(configRepository));
		}

		public T GetValue<T>(string name)
		{
			return this.configRepository.GetValue<T>(name);
		}

		public T GetValue<T>(string name, bool throwException)
		{
			return this.configRepository.GetValue<T>(name, throwException);
		}

		public Uri GetLink(string name)
		{
			return configRepository.GetLink(name);
		}
	}
}
