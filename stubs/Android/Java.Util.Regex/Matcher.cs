// Stands in for Java.Util.Regex.Matcher (Mono.Android): finds a Pattern in a text, one match after another.
namespace Java.Util.Regex
{
    public sealed class Matcher : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex _regex;
        readonly string _input;
        System.Text.RegularExpressions.Match _match;

        internal Matcher(System.Text.RegularExpressions.Regex regex, string input) { _regex = regex; _input = input; }

        public bool Find()
        {
            _match = _match == null ? _regex.Match(_input) : _match.NextMatch();
            return _match.Success;
        }

        public bool Matches()
        {
            var m = _regex.Match(_input);
            // Only the leftmost match is tested, so "a|ab" fails on "ab" here, while Java
            // matches() succeeds.
            _match = m.Success && m.Index == 0 && m.Length == _input.Length ? m : null;
            return _match != null;
        }

        public string Group(int group)
        {
            if (_match == null || !_match.Success) throw new Java.Lang.IllegalStateException("No successful match so far");
            // A group number the pattern lacks gives null, while Java throws.
            var g = _match.Groups[group];
            return g.Success ? g.Value : null;
        }
    }
}
