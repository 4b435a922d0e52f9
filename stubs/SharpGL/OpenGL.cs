// Stand-in for the SharpGL library, which NuGet does not serve here and whose Windows build
// calls Windows' own OpenGL and GDI. It holds only the members that OpenGL House calls and hands
// each of them on to Mesa's off-screen OpenGL (Debian's libosmesa6), drawing into a pixel buffer.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace SharpGL
{
    public class OpenGL
    {
        public const uint GL_TRIANGLES = 0x0004;
        public const uint GL_DEPTH_BUFFER_BIT = 0x0100;
        public const uint GL_COLOR_BUFFER_BIT = 0x4000;
        public const uint GL_DEPTH_TEST = 0x0B71;
        public const uint GL_MODELVIEW = 0x1700;
        public const uint GL_PROJECTION = 0x1701;

        private const string Mesa = "libOSMesa.so.8";
        private const uint OSMESA_BGRA = 0x1;
        private const uint GL_UNSIGNED_BYTE = 0x1401;

        private IntPtr _Context;
        private IntPtr _Buffer;
        private int _Width;
        private int _Height;

        /// <summary>
        /// The frame last passed to SwapBuffers, top row first; null before the first one.
        /// </summary>
        internal Bitmap Frame { get; private set; }

        /// <summary>
        /// Gives the context (made on first use, with a depth buffer) a new pixel buffer of this
        /// size. The context keeps its state.
        /// </summary>
        internal void Create(int width, int height)
        {
            if (_Context == IntPtr.Zero)
            {
                _Context = OSMesaCreateContextExt(OSMESA_BGRA, 24, 0, 0, IntPtr.Zero);
            }
            Marshal.FreeHGlobal(_Buffer);
            _Width = Math.Max(width, 1);
            _Height = Math.Max(height, 1);
            _Buffer = Marshal.AllocHGlobal(_Width * _Height * 4);
            MakeCurrent();
        }

        internal void MakeCurrent()
        {
            OSMesaMakeCurrent(_Context, _Buffer, GL_UNSIGNED_BYTE, _Width, _Height);
        }

        public void ClearColor(float red, float green, float blue, float alpha) { glClearColor(red, green, blue, alpha); }
        public void Enable(uint cap) { glEnable(cap); }
        public void Viewport(int x, int y, int width, int height) { glViewport(x, y, width, height); }
        public void MatrixMode(uint mode) { glMatrixMode(mode); }
        public void LoadIdentity() { glLoadIdentity(); }
        public void Clear(uint mask) { glClear(mask); }
        public void Translate(float x, float y, float z) { glTranslatef(x, y, z); }
        public void Begin(uint mode) { glBegin(mode); }
        public void End() { glEnd(); }
        public void Color(float red, float green, float blue) { glColor3f(red, green, blue); }
        public void Vertex(float x, float y, float z) { glVertex3f(x, y, z); }

        public void Ortho(double left, double right, double bottom, double top, double zNear, double zFar)
        {
            glOrtho(left, right, bottom, top, zNear, zFar);
        }

        /// <summary>
        /// Turns by anglex degrees about x, then angley about y, then anglez about z.
        /// </summary>
        public void Rotate(float anglex, float angley, float anglez)
        {
            glRotatef(anglex, 1, 0, 0);
            glRotatef(angley, 0, 1, 0);
            glRotatef(anglez, 0, 0, 1);
        }

        /// <summary>
        /// A symmetric frustum with the vertical field of view fovy (degrees), as gluPerspective.
        /// </summary>
        public void Perspective(double fovy, double aspect, double zNear, double zFar)
        {
            double top = zNear * Math.Tan(fovy * Math.PI / 360);
            glFrustum(-top * aspect, top * aspect, -top, top, zNear, zFar);
        }

        /// <summary>
        /// Places the eye at eye, looking at centre, with up pointing up, as gluLookAt.
        /// </summary>
        public void LookAt(double eyex, double eyey, double eyez, double centerx, double centery, double centerz,
            double upx, double upy, double upz)
        {
            double[] f = Normalize(centerx - eyex, centery - eyey, centerz - eyez);
            double[] s = Normalize(f[1] * upz - f[2] * upy, f[2] * upx - f[0] * upz, f[0] * upy - f[1] * upx);
            double[] u = { s[1] * f[2] - s[2] * f[1], s[2] * f[0] - s[0] * f[2], s[0] * f[1] - s[1] * f[0] };
            glMultMatrixd(new[]
            {
                s[0], u[0], -f[0], 0,
                s[1], u[1], -f[1], 0,
                s[2], u[2], -f[2], 0,
                0, 0, 0, 1.0
            });
            glTranslated(-eyex, -eyey, -eyez);
        }

        /// <summary>
        /// Finishes the frame drawn and keeps a copy of it as Frame, for the control to show.
        /// </summary>
        public void SwapBuffers()
        {
            glFinish();
            var frame = new Bitmap(_Width, _Height, PixelFormat.Format32bppRgb);
            BitmapData data = frame.LockBits(new Rectangle(0, 0, _Width, _Height), ImageLockMode.WriteOnly, frame.PixelFormat);
            // The buffer holds the bottom row first.
            var line = new byte[_Width * 4];
            for (int row = 0; row < _Height; row++)
            {
                Marshal.Copy(_Buffer + (_Height - 1 - row) * line.Length, line, 0, line.Length);
                Marshal.Copy(line, 0, data.Scan0 + row * data.Stride, line.Length);
            }
            frame.UnlockBits(data);
            Bitmap old = Frame;
            Frame = frame;
            if (old != null)
            {
                old.Dispose();
            }
        }

        private static double[] Normalize(double x, double y, double z)
        {
            double length = Math.Sqrt(x * x + y * y + z * z);
            return new[] { x / length, y / length, z / length };
        }

        [DllImport(Mesa)] private static extern IntPtr OSMesaCreateContextExt(uint format, int depthBits, int stencilBits, int accumBits, IntPtr sharelist);
        [DllImport(Mesa)] private static extern bool OSMesaMakeCurrent(IntPtr context, IntPtr buffer, uint type, int width, int height);
        [DllImport(Mesa)] private static extern void glClearColor(float red, float green, float blue, float alpha);
        [DllImport(Mesa)] private static extern void glEnable(uint cap);
        [DllImport(Mesa)] private static extern void glViewport(int x, int y, int width, int height);
        [DllImport(Mesa)] private static extern void glMatrixMode(uint mode);
        [DllImport(Mesa)] private static extern void glLoadIdentity();
        [DllImport(Mesa)] private static extern void glClear(uint mask);
        [DllImport(Mesa)] private static extern void glTranslatef(float x, float y, float z);
        [DllImport(Mesa)] private static extern void glTranslated(double x, double y, double z);
        [DllImport(Mesa)] private static extern void glRotatef(float angle, float x, float y, float z);
        [DllImport(Mesa)] private static extern void glFrustum(double left, double right, double bottom, double top, double zNear, double zFar);
        [DllImport(Mesa)] private static extern void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar);
        [DllImport(Mesa)] private static extern void glMultMatrixd(double[] m);
        [DllImport(Mesa)] private static extern void glBegin(uint mode);
        [DllImport(Mesa)] private static extern void glEnd();
        [DllImport(Mesa)] private static extern void glColor3f(float red, float green, float blue);
        [DllImport(Mesa)] private static extern void glVertex3f(float x, float y, float z);
        [DllImport(Mesa)] private static extern void glFinish();
    }
}
