// Stand-in for I2 Localization: there are no translation tables, so a term reads as itself.
namespace I2.Loc
{
	public static class ScriptLocalization
	{
		public static string Get(string term) => term;
		public static string Get(string term, bool fixForRTL) => term;
	}
}
