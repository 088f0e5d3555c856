// Stand-in for Java.Lang.String (Mono.Android): a Java string peer; equal when the characters are equal.
namespace Java.Lang
{
    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value) { this.value = value ?? ""; }

        public int Length() => value.Length;
        public override string ToString() => value;
        public override bool Equals(object obj) => (obj is String s && s.value == value) || (obj is string t && t == value);
        public override int GetHashCode() => value.GetHashCode();
    }
}
