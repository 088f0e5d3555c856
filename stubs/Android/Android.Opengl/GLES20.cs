// Stands in for Android.Opengl.GLES20 (Mono.Android): OpenGL ES 2.0. Nothing is drawn; shaders and programs get
// handles, always compile and link, and attribute and uniform locations are numbered per program.
using System.Collections.Generic;
using Java.Nio;

namespace Android.Opengl
{
    /// <summary>
    /// Unlike OpenGL ES, an attribute or uniform location is never -1, even for a name the shaders
    /// lack, and attributes and uniforms share one numbering per program. GlBindAttribLocation
    /// takes effect at once rather than at the next link, and GlGetShaderiv and GlGetProgramiv
    /// write 1 whatever is asked.
    /// </summary>
    public class GLES20 : Java.Lang.Object
    {
        public const int GlLines = 1;
        public const int GlTriangles = 4;
        public const int GlTriangleStrip = 5;
        public const int GlSrcAlpha = 770;
        public const int GlOneMinusSrcAlpha = 771;
        public const int GlBlend = 3042;
        public const int GlFloat = 5126;
        public const int GlFragmentShader = 35632;
        public const int GlVertexShader = 35633;
        public const int GlCompileStatus = 35713;
        public const int GlLinkStatus = 35714;

        static readonly object gate = new object();
        static int nextHandle = 1;
        static readonly Dictionary<int, Dictionary<string, int>> locations = new Dictionary<int, Dictionary<string, int>>();

        static int NewHandle() { lock (gate) return nextHandle++; }

        static int Location(int program, string name)
        {
            lock (gate)
            {
                if (!locations.TryGetValue(program, out var names)) locations[program] = names = new Dictionary<string, int>();
                if (!names.TryGetValue(name, out var location)) names[name] = location = names.Count;
                return location;
            }
        }

        public static int GlCreateShader(int type) => NewHandle();
        public static void GlShaderSource(int shader, string @string) { }
        public static void GlCompileShader(int shader) { }
        public static void GlGetShaderiv(int shader, int pname, int[] @params, int offset) { @params[offset] = 1; }
        public static string GlGetShaderInfoLog(int shader) => "";
        public static void GlDeleteShader(int shader) { }

        public static int GlCreateProgram() => NewHandle();
        public static void GlAttachShader(int program, int shader) { }
        public static void GlBindAttribLocation(int program, int index, string name) { lock (gate) { Location(program, name); locations[program][name] = index; } }
        public static void GlLinkProgram(int program) { }
        public static void GlGetProgramiv(int program, int pname, int[] @params, int offset) { @params[offset] = 1; }
        public static string GlGetProgramInfoLog(int program) => "";
        public static void GlDeleteProgram(int program) { lock (gate) locations.Remove(program); }
        public static void GlUseProgram(int program) { }

        public static int GlGetAttribLocation(int program, string name) => Location(program, name);
        public static int GlGetUniformLocation(int program, string name) => Location(program, name);

        public static void GlVertexAttribPointer(int indx, int size, int type, bool normalized, int stride, FloatBuffer ptr) { }
        public static void GlEnableVertexAttribArray(int index) { }
        public static void GlUniformMatrix4fv(int location, int count, bool transpose, float[] value, int offset) { }
        public static void GlEnable(int cap) { }
        public static void GlBlendFunc(int sfactor, int dfactor) { }
        public static void GlLineWidth(float width) { }
        public static void GlDrawArrays(int mode, int first, int count) { }
    }
}
