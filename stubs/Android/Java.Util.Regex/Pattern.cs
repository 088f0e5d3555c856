// Stands in for Java.Util.Regex.Pattern (Mono.Android): a compiled regular expression.
namespace Java.Util.Regex
{
    public sealed class Pattern : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex _regex;

        Pattern(string regex) { _regex = new System.Text.RegularExpressions.Regex(regex); }

        public static Pattern Compile(string regex) => new Pattern(regex);

        public Matcher Matcher(string input) => new Matcher(_regex, input);
    }
}
