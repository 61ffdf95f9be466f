/*
 * Checks whether the full name of the assembly that defines int, upper-cased, ends with one of two
 * decoded strings. The two methods differ only in which decoded string they compare against, and
 * each returns false when there is no match.
 */
using System.Reflection;

internal sealed class AssemblyChecks
{
    public static bool MatchesFirstAssemblySuffix()
    {
        Assembly assembly = typeof(int).Assembly;
        if (assembly != null)
        {
            // The name is upper-cased before the comparison, so the decoded suffix only matches if
            // it is itself upper case.
            if (assembly.FullName.ToUpper().EndsWith(StringDecoder.GetString(-1180416532)))
            {
                return true;
            }
        }
        return false;
    }

    public static bool MatchesSecondAssemblySuffix()
    {
        Assembly assembly = typeof(int).Assembly;
        if (assembly != null)
        {
            if (assembly.FullName.ToUpper().EndsWith(StringDecoder.GetString(-1180416505)))
            {
                return true;
            }
        }
        return false;
    }
}
