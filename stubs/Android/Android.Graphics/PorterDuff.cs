// Stand-in for Android.Graphics.PorterDuff (Mono.Android): the Porter-Duff compositing modes.
namespace Android.Graphics
{
    public class PorterDuff : Java.Lang.Object
    {
        public sealed class Mode : Java.Lang.Object
        {
            Mode(string name) { this.name = name; }
            readonly string name;
            /// <summary>
            /// There are four modes in this stub, while Android also has others such as SrcOver.
            /// </summary>
            public static readonly Mode SrcIn = new Mode("SRC_IN");
            public static readonly Mode Clear = new Mode("CLEAR");
            public static readonly Mode SrcAtop = new Mode("SRC_ATOP");
            public static readonly Mode DstIn = new Mode("DST_IN");
            public override string ToString() => name;
        }
    }
}
