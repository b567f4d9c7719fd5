// Stand-in for Z.ExtensionMethods, which no registry here serves: the one extension that the
// plug-in calls.
using System;

namespace Z.ExtensionMethods
{
    public static class StringExtensions
    {
        public static string[] Split(this string @this, string separator, StringSplitOptions option = StringSplitOptions.None)
        {
            return @this.Split(new[] { separator }, option);
        }
    }
}
