// Stand-in for Android.Widget.LayoutRules (Mono.Android): RelativeLayout placement rules.
namespace Android.Widget
{
    /// <summary>
    /// Only some of the platform's rules, at its numbers.
    /// </summary>
    public enum LayoutRules
    {
        LeftOf = 0,
        RightOf = 1,
        Above = 2,
        Below = 3,
        AlignParentLeft = 9,
        AlignParentTop = 10,
        AlignParentRight = 11,
        AlignParentBottom = 12,
        CenterInParent = 13,
        CenterHorizontal = 14,
        CenterVertical = 15,
    }
}
