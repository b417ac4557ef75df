namespace Lanneno.Common.Api.Models.Filter
{
	/// <summary>
	/// Sort direction of a list query, passed beside the column names. The callers name no value.
	/// </summary>
	public enum OrderType
	{
	}
}
