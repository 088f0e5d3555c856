/*
 * Wraps the GLES20 calls that compile a shader and link a program, returning 0 instead of a handle
 * on failure. Errors are logged through xamarinvelrenia.Logger.L together with the GL info log,
 * and a failed shader or program is deleted before 0 is returned.
 */
using Android.Opengl;
using Android.Util;

namespace DrateNex
{
    /**
	 * Helper methods for working with shader programs.
	 */
    public class ShaderHelper
    {
        /// <summary>
        /// Helper function to compile a shader.
        /// </summary>
        /// <returns>The shader handle.</returns>
        /// <param name="shaderType">Shader type.</param>
        /// <param name="shaderSource">Shader source.</param>
        public static int CompileShader(int shaderType, string shaderSource)
        {
            var shaderHandle = GLES20.GlCreateShader(shaderType);

            // A handle of 0 means GlCreateShader failed, so compilation is skipped.
            if (shaderHandle != 0)
            {
                GLES20.GlShaderSource(shaderHandle, shaderSource);
                GLES20.GlCompileShader(shaderHandle);
                var compileStatus = new int[1];
                GLES20.GlGetShaderiv(
                    shaderHandle, GLES20.GlCompileStatus, compileStatus, 0);
                // A status of 0 is a compile failure. The info log is read before the shader is
                // deleted.
                if (compileStatus[0] == 0)
                {
                    xamarinvelrenia.Logger.L("Graphing", "Error compiling shader: " + GLES20.GlGetShaderInfoLog(shaderHandle));
                    GLES20.GlDeleteShader(shaderHandle);
                    shaderHandle = 0;
                }
            }
            // This check is also reached after a compile failure, so that case logs two messages.
            if (shaderHandle == 0)
            {
                xamarinvelrenia.Logger.L("Graphing", "Error creating shader");
            }
            return shaderHandle;
        }

        /// <summary>
        /// Helper function to link a program.
        /// </summary>
        /// <returns>The and link program.</returns>
        /// <param name="vertexShaderHandle">Vertex shader handle.</param>
        /// <param name="fragmentShaderHandle">Fragment shader handle.</param>
        /// <param name="attributes">Attributes.</param>
        public static int CreateAndLinkProgram(
            int vertexShaderHandle, int fragmentShaderHandle, string[] attributes)
        {
            // GlCreateProgram returns 0 if GL could not create a program object.
            var programHandle = GLES20.GlCreateProgram();
            if (programHandle != 0)
            {
                GLES20.GlAttachShader(programHandle, vertexShaderHandle);
                GLES20.GlAttachShader(programHandle, fragmentShaderHandle);

                // Attribute bindings take effect only at link time, so they must precede
                // GlLinkProgram. Index i gets attributes[i], and a null array leaves the choice to
                // GL.
                if (attributes != null)
                {
                    var size = attributes.Length;
                    for (var i = 0; i < size; i++)
                    {
                        GLES20.GlBindAttribLocation(programHandle, i, attributes[i]);
                    }
                }

                GLES20.GlLinkProgram(programHandle);

                var linkStatus = new int[1];
                GLES20.GlGetProgramiv(
                    programHandle, GLES20.GlLinkStatus, linkStatus, 0);
                // On link failure, logs, deletes the program and returns 0.
                if (linkStatus[0] == 0)
                {
                    xamarinvelrenia.Logger.L("Graphing", "Error compiling program: " + GLES20.GlGetProgramInfoLog(programHandle));
                    GLES20.GlDeleteProgram(programHandle);
                    programHandle = 0;
                }
            }
            // As with shaders, a link failure also logs this second message.
            if (programHandle == 0)
            {
                xamarinvelrenia.Logger.L("Graphing", "Error creating program");
            }
            return programHandle;
        }

    }
}
