// Stand-in for Android.Resource (Mono.Android): the platform's own resource ids, as the platform numbers them.
namespace Android
{
    /// <summary>
    /// Holds only some of the platform's ids as constants. The device finds an android:NAME view
    /// through Id's fields, so an id absent here can't be named.
    /// </summary>
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Background = 16908288;
            public const int Content = 16908290;
            public const int Edit = 16908291;
            public const int Empty = 16908292;
            public const int Icon = 16908294;
            public const int List = 16908298;
            public const int Message = 16908299;
            public const int Progress = 16908301;
            public const int Text1 = 16908308;
            public const int Text2 = 16908309;
            public const int Title = 16908310;
            public const int Home = 16908332;
        }

        public sealed class Animation
        {
            public const int FadeIn = 17432576;
            public const int FadeOut = 17432577;
            public const int SlideInLeft = 17432578;
            public const int SlideOutRight = 17432579;
        }

        public sealed class Attribute
        {
            public const int StateChecked = 16842912;
            public const int Hint = 16843088;
        }

        public sealed class Color
        {
            public const int Black = 17170444;
            public const int Transparent = 17170445;
            public const int White = 17170443;
        }

        public sealed class Layout
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
        }
    }
}
