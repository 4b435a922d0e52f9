// Stand-in for SharpGL's OpenGL control (see OpenGL.cs): on each tick of its frame timer it
// repaints, raises OpenGLDraw, and paints the frame that the handler swapped into itself.
using System;
using System.Windows.Forms;

namespace SharpGL
{
    public class OpenGLCtrl : Control
    {
        private readonly Timer _Timer = new Timer();

        public OpenGLCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            OpenGL = new OpenGL();
            OpenGL.Create(Width, Height);
            _Timer.Tick += (sender, e) => Invalidate();
            FrameRate = 10;
            _Timer.Start();
        }

        public OpenGL OpenGL { get; private set; }

        public bool DrawRenderTime { get; set; }

        public bool GDIEnabled { get; set; }

        /// <summary>
        /// Frames drawn per second.
        /// </summary>
        public int FrameRate
        {
            set { _Timer.Interval = 1000 / value; }
        }

        /// <summary>
        /// Raised for each frame, with the control's context current.
        /// </summary>
        public event PaintEventHandler OpenGLDraw;

        protected override void OnSizeChanged(EventArgs e)
        {
            OpenGL.Create(Width, Height);
            base.OnSizeChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            OpenGL.MakeCurrent();
            if (OpenGLDraw != null)
            {
                OpenGLDraw(this, e);
            }
            if (OpenGL.Frame != null)
            {
                e.Graphics.DrawImageUnscaled(OpenGL.Frame, 0, 0);
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _Timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
