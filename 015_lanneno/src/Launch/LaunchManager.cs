using lanneno.Rollen;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using Microsoft.Win32;

namespace lanneno.Launch
{
	public class LaunchManager
	{
		private NameValueCollection requestParameters;

		/// <summary>
		/// ActionName is used as a case-insensitive, unanchored regex against the action value, so
		/// any action containing "/KundeOeffnen" matches. SingleOrDefault throws if two entries
		/// match.
		/// </summary>
		private readonly LaunchUrlParameterMapping[] urlParameterMapping = new[]
			{
				new LaunchUrlParameterMapping("/KundeOeffnen", LaunchAction.KundeOeffnen, new string[] { "customerkey", "guid" }),
				new LaunchUrlParameterMapping("/EntityOeffnen", LaunchAction.EntityMitGuidOeffnen, new string[] { "guid", "typ" }),
				new LaunchUrlParameterMapping("/PhoneCallOpenEntity", LaunchAction.PhoneCallOpenEntity, new string[] { "AuthKey", "rufnummer" })
			};

		public LaunchManager(string[] args)
		{
			ReadLaunchParameters(args);
		}

		public LaunchAction Action
		{
			get
			{
				string action = this.requestParameters.Get("action");
				if (string.IsNullOrEmpty(action))
				{
					return LaunchAction.KundenSucheOeffnen;
				}

				// Example: action=/EntityOeffnen with guid and typ set gives EntityMitGuidOeffnen;
				// if typ is missing, the result is FehlerhafteAufrufparameter.
				LaunchUrlParameterMapping urlMapping = this.urlParameterMapping.SingleOrDefault(item => Regex.IsMatch(action, item.ActionName, RegexOptions.IgnoreCase));
				if (urlMapping == null || !AreRequiredParametersSet(urlMapping))
				{
					return LaunchAction.FehlerhafteAufrufparameter;
				}

				return urlMapping.Action;
			}
		}

		private bool AreRequiredParametersSet(LaunchUrlParameterMapping urlMapping)
		{
			foreach (var requiredParameter in urlMapping.RequiredParameters)
			{
				if (string.IsNullOrEmpty(this.GetParameter(requiredParameter)))
					return false;
			}

			return true;
		}

		public string GetParameter(string name)
		{
			return this.requestParameters.Get(name);
		}

		private void ReadLaunchParameters(string[] args)
		{
			string launchArgument = args.SingleOrDefault(arg => Regex.IsMatch(arg, @"lanneno://.*", RegexOptions.IgnoreCase));
			if (launchArgument == null)
			{
				this.requestParameters = new NameValueCollection();
			}
			else
			{
				Uri uri = new Uri(launchArgument);
				this.requestParameters = HttpUtility.ParseQueryString(uri.Query);
			}
		}

		/// <summary>
		/// Registers the lanneno scheme under the current user's Classes key, only for users
		/// holding the role.
		/// </summary>
		public void RegisterAppLaunchProtocol()
		{
			var rolle = new RollenManager();
			if (!rolle.HatRolle(Rolle.ExternerStartMitLannenoCRMProtokollMoeglich, false))
				return;

			//https://social.msdn.microsoft.com/Forums/en-US/70aa52d5-74b7-4d93-8500-59c451fbcacc/how-to-register-an-own-url-schema-eg-publishingwizard2-in-registering-to-the-windows-registry?forum=csharpgeneral
			RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE", true).OpenSubKey("Classes", true);

			RegistryKey lannenoProtokollKey;
			if (key.GetSubKeyNames().Contains("lanneno"))
			{
				lannenoProtokollKey = key.OpenSubKey("lanneno", true);
			}
			else
			{
				lannenoProtokollKey = key.CreateSubKey("lanneno", true);
			}
			lannenoProtokollKey.SetValue("", "URL: LANNENO CRM App Protocol");
			lannenoProtokollKey.SetValue("URL Protocol", "");

			string folderPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
			string appName = Process.GetCurrentProcess().MainModule.FileName;
			// Path.Combine returns its second argument when that is rooted, as the full FileName
			// is, so appPath is the running executable's path.
			string appPath = Path.Combine(folderPath, appName);

			RegistryKey shellkeyShellOpenCommand = lannenoProtokollKey.CreateSubKey("shell\\open\\command", true);
			// Windows replaces %1 with the launched URL, which reaches the constructor in args.
			shellkeyShellOpenCommand.SetValue(@"", appPath + " %1");
			shellkeyShellOpenCommand.Close();

			lannenoProtokollKey.Close();
		}
	}
}
