/*
 * Compares two strings ordinally, ignoring case only when ignoreCase is true.
 */
using System;

namespace ValleRa
{
	public static class StringUtil
	{
		public static bool Equal(string a, string b, bool ignoreCase)
		{
			return string.Equals(a, b, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
		}
	}
}
