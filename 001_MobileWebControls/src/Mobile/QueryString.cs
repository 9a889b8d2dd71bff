/*
 * Holds the query-string key constant UniqueIdKey as a compile-time string.
 */
namespace Mobile
{
	public class QueryString
	{
		public const string UniqueIdKey = "ftr";
	}
}
