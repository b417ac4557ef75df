/*
 * After construction, its private setters fix an action pattern, the LaunchAction it selects and
 * the query parameters that LaunchManager requires to be non-empty.
 */
namespace lanneno.Launch
{
	public class LaunchUrlParameterMapping
	{
		private string actionName;
		private LaunchAction action;
		private string[] requiredParameters;

		public LaunchUrlParameterMapping(string actionName, LaunchAction action, string[] requiredParameters)
		{
			this.ActionName = actionName;
			this.Action = action;
			this.RequiredParameters = requiredParameters;
		}

		public string ActionName
		{
			get
			{
				return this.actionName;
			}

			private set
			{
				this.actionName = value;
			}
		}
		public LaunchAction Action
		{
			get
			{
				return this.action;
			}

			private set
			{
				this.action = value;
			}
		}
		/// <summary>
		/// The stored array itself is returned, so a caller that changes its elements changes the
		/// mapping.
		/// </summary>
		public string[] RequiredParameters
		{
			get
			{
				return this.requiredParameters;
			}

			private set
			{
				this.requiredParameters = value;
			}
		}
	}
}
