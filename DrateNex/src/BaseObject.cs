/*
 * Provides shared OpenGL ES 2.0 plumbing for the graph objects. SetupShaders compiles and links
 * the program and records its attribute and uniform locations. UpdateVertexBuffer copies a float
 * array into native memory. Draw points the position and colour attributes into that buffer, sets
 * the MVP matrix and enables alpha blending, leaving the draw call to subclasses. SetupShaders and
 * UpdateVertexBuffer must both run before Draw, since Draw uses the handles and buffer they set.
 */
using Android.Content;
using Android.Opengl;
using Java.Nio;

namespace DrateNex
{
    public class BaseObject
    {
        private const int BYTES_PER_FLOAT = 4;
        private const int COLOR_DATA_SIZE = 4;
        private const int COLOR_OFFSET = 3;
        private const int POSITION_DATA_SIZE = 3;
        private const int POSITION_OFFSET = 0;
        /// <summary>
        /// 28 bytes is seven floats: three position components followed by four colour components.
        /// </summary>
        private const int STRIDE_BYTES = 28; // (POSITION_DATA_SIZE + COLOR_DATA_SIZE) * BYTES_PER_FLOAT;

        private FloatBuffer VertexBuffer;
        private int MVPMatrixHandle;
        private int PositionHandle;
        private int ColorHandle;

        public BaseObject()
        {
            
        }

        /// <summary>
        /// Sets up the shaders.
        /// </summary>
        /// <param name="context">Context.</param>
        public void SetupShaders(Context context)
        {
            string vertexShader = RawResourceReader.ReadTextFileFromRawResource(context, Resource.Raw.vertex_shader);
            string fragmentShader = RawResourceReader.ReadTextFileFromRawResource(context, Resource.Raw.fragment_shader);

            int vertexShaderHandle = ShaderHelper.CompileShader(GLES20.GlVertexShader, vertexShader);
            int fragmentShaderHandle = ShaderHelper.CompileShader(GLES20.GlFragmentShader, fragmentShader);
            // a_Position and a_Color are bound to indexes 0 and 1, in array order, before linking.
            int programHandle = ShaderHelper.CreateAndLinkProgram(vertexShaderHandle, fragmentShaderHandle,
                new string[] { "a_Position", "a_Color" });

            MVPMatrixHandle = GLES20.GlGetUniformLocation(programHandle, "u_MVPMatrix");
            PositionHandle = GLES20.GlGetAttribLocation(programHandle, "a_Position");
            ColorHandle = GLES20.GlGetAttribLocation(programHandle, "a_Color");

            // Tell OpenGL to use this program when rendering.
            GLES20.GlUseProgram(programHandle);
        }

        /// <summary>
        /// Updates the vertex buffer.
        /// </summary>
        /// <param name="charData">Char data.</param>
        protected void UpdateVertexBuffer(float[] charData)
        {
            // Initialize the buffer
            VertexBuffer = ByteBuffer.AllocateDirect(charData.Length * BYTES_PER_FLOAT).Order(ByteOrder.NativeOrder()).AsFloatBuffer();

            // Transfer data to native memory
            VertexBuffer.Put(charData);

            // Set the array
            VertexBuffer.Position(0);
        }

        /// <summary>
        /// Draw the object.
        /// </summary>
        public virtual void Draw(float[] mvpMatrix, float[] viewMatrix, float[] modelMatrix, float[] projectionMatrix)
        {
            // The attribute pointer reads from the buffer's current position, so the position is
            // set before each call.
            VertexBuffer.Position(POSITION_OFFSET);
            GLES20.GlVertexAttribPointer(PositionHandle, POSITION_DATA_SIZE, GLES20.GlFloat, false, STRIDE_BYTES, VertexBuffer);
            GLES20.GlEnableVertexAttribArray(PositionHandle);
                
            // FloatBuffer positions count floats, not bytes, so colour reading starts at float 3
            // of each seven-float vertex, while the stride is given in bytes.
            VertexBuffer.Position(COLOR_OFFSET);
            GLES20.GlVertexAttribPointer(ColorHandle, COLOR_DATA_SIZE, GLES20.GlFloat, false, STRIDE_BYTES, VertexBuffer);
            GLES20.GlEnableVertexAttribArray(ColorHandle);

            GLES20.GlUniformMatrix4fv(MVPMatrixHandle, 1, false, mvpMatrix, 0);

            // Blending uses source alpha over one minus source alpha, so a vertex alpha below 1
            // fades the line into what is already drawn.
            GLES20.GlEnable(GLES20.GlBlend);
            GLES20.GlBlendFunc(GLES20.GlSrcAlpha, GLES20.GlOneMinusSrcAlpha);
        }

    }
}
