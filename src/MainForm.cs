/*
 * Draws a colored house built from triangles with SharpGL and lets menu commands move and turn it.
 * Menu handlers only change the stored angles, offsets and two flags. The control's draw callback
 * reads that state on every frame, resets the modelview matrix and applies translation and
 * rotation in the chosen order before sending the vertices. InitializeOpenGl rebuilds the
 * projection from the control's current size and the Perspective flag, so it runs at construction,
 * on resize and on every projection change.
 */
using System;
using System.Windows.Forms;

namespace OpenGLHouse
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Angles are in degrees and change in steps of 5. Offsets are in scene units and change in
        /// steps of 0.1. Nothing clamps them; only Reset View sets them back to zero.
        /// </summary>
        private float _HorizontalRotationAngle = 0;
        private float _VerticalRotationAngle = 0;
        private float _DeepRotationAngle = 0;
        private float _ZPosition = 0;
        private float _YPosition = 0;
        private float _XPosition = 0;
        /// <summary>
        /// These defaults match the items the designer marks as checked, so the menu and the
        /// drawing agree at startup.
        /// </summary>
        private bool _FirstTranslateThanRotate = true;
        private bool _Perspective = true;

        public MainForm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because that call creates the OpenGlControl
            // this method reads.
            InitializeOpenGl();
        }

        private void OnExit(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void InitializeOpenGl()
        {
            // Replaces the designer's frame rate of 10, which sets how often OpenGlDraw is raised.
            OpenGlControl.FrameRate = 25;
            var gl = OpenGlControl.OpenGL;

            gl.ClearColor(0, 0, 0, 0);
            gl.Enable(SharpGL.OpenGL.GL_DEPTH_TEST);
            gl.Viewport(0, 0, OpenGlControl.Width, OpenGlControl.Height);

            // The projection matrix is reset first so that repeated calls on resize or mode change
            // replace it rather than multiply onto it.
            gl.MatrixMode(SharpGL.OpenGL.GL_PROJECTION);
            gl.LoadIdentity();

            if (Perspective)
            {
                // The cast makes the aspect ratio a floating-point division. For example, 486x336
                // gives about 1.446 rather than the integer result 1.
                gl.Perspective(45, (double) OpenGlControl.Width/OpenGlControl.Height, 0.1, 100.0);
            }
            else
            {
                // Shows a 6x6-unit box between distances 2 and 10 from the eye, so the size of the
                // house no longer depends on its depth.
                gl.Ortho(-3, 3, -3, 3, 2, 10);
            }

            // The camera is multiplied into the projection matrix, with the eye at (0,2,8) looking
            // toward (0,2,-1). Because of this, the modelview LoadIdentity in OpenGlDraw never
            // removes it.
            gl.LookAt(0, 2, 8, 0, 2, -1, 0, 1, 0);
            // Ends in modelview mode so that the draw callback's LoadIdentity, Translate and
            // Rotate act on the model, not on the projection.
            gl.MatrixMode(SharpGL.OpenGL.GL_MODELVIEW);
        }

        private float HorizontalRotationAngle
        {
            get { return _HorizontalRotationAngle; }
            set { _HorizontalRotationAngle = value; }
        }

        private float VerticalRotationAngle
        {
            get { return _VerticalRotationAngle; }
            set { _VerticalRotationAngle = value; }
        }

        private float DeepRotationAngle
        {
            get { return _DeepRotationAngle; }
            set { _DeepRotationAngle = value; }
        }

        private float ZPosition
        {
            get { return _ZPosition; }
            set { _ZPosition = value; }
        }

        private float YPosition
        {
            get { return _YPosition; }
            set { _YPosition = value; }
        }

        private float XPosition
        {
            get { return _XPosition; }
            set { _XPosition = value; }
        }

        private bool FirstTranslateThanRotate
        {
            get { return _FirstTranslateThanRotate; }
            set { _FirstTranslateThanRotate = value; }
        }

        private bool Perspective
        {
            get { return _Perspective; }
            set { _Perspective = value; }
        }

        private void OpenGlDraw(object sender, PaintEventArgs args)
        {
            SharpGL.OpenGL gl = OpenGlControl.OpenGL;

            // Clear The Screen And The Depth Buffer
            gl.Clear(SharpGL.OpenGL.GL_COLOR_BUFFER_BIT | SharpGL.OpenGL.GL_DEPTH_BUFFER_BIT);		

            // Reset The Current Modelview Matrix
            gl.LoadIdentity();

            // Rotate and Translate
            if (FirstTranslateThanRotate)
            {
                // The call written last acts on the vertices first. Here the house turns about its
                // own origin and is then moved. In the other branch it is moved first and then
                // swung around the origin, so a shifted house orbits.
                gl.Translate(XPosition, YPosition, ZPosition);
                // The vertical angle is passed in the first (x) slot, the horizontal angle in the
                // second (y) slot and the deep angle in the third (z) slot.
                gl.Rotate(VerticalRotationAngle, HorizontalRotationAngle, DeepRotationAngle);
            }
            else
            {
                gl.Rotate(VerticalRotationAngle, HorizontalRotationAngle, DeepRotationAngle);
                gl.Translate(XPosition, YPosition, ZPosition);
            }

            // Draw House
            gl.Begin(SharpGL.OpenGL.GL_TRIANGLES);

            // Front Side
            gl.Color(0f, 1, 0f);
            // Each wall is two triangles that share two corners. The trailing numbers label the
            // house's nine distinct points, with 5 as the roof apex at (0,4,0).
            gl.Vertex(-1f, 2, 1f);     // 1
            gl.Vertex(1f, 2, 1f);     // 2
            gl.Vertex(-1f, 0, 1f);     // 3
            gl.Vertex(1f, 2, 1f);     // 2
            gl.Vertex(1f, 0, 1f);     // 4
            gl.Vertex(-1f, 0, 1f);     // 3

            //Upper Triangle
            gl.Color(1, 1, 0f);
            gl.Vertex(-1f, 2, 1f);     // 1
            gl.Vertex(1f, 2, 1f);     // 2
            gl.Vertex(0f, 4, 0f);     // 5

            // Back Side
            gl.Color(0f, 0.5f, 0f);
            gl.Vertex(-1f, 2, -1f);     // 6
            gl.Vertex(1f, 2, -1f);     // 7
            gl.Vertex(-1f, 0, -1f);     // 8
            gl.Vertex(1f, 2, -1f);     // 7
            gl.Vertex(1f, 0, -1f);     // 9
            gl.Vertex(-1f, 0, -1f);     // 8

            //Upper Triangle
            gl.Color(0.5f, 0.5f, 0f);
            gl.Vertex(1f, 2, -1f);     // 7
            gl.Vertex(-1f, 2, -1f);     // 6
            gl.Vertex(0f, 4, 0f);     // 5

            // Right Side
            gl.Color(0f, 0.75f, 0f);
            gl.Vertex(1f, 2, 1f);     // 2
            gl.Vertex(1f, 2, -1f);     // 7
            gl.Vertex(1f, 0, -1f);     // 9
            gl.Vertex(1f, 2, 1f);     // 2
            gl.Vertex(1f, 0, -1f);     // 9
            gl.Vertex(1f, 0, 1f);     // 4

            //Upper Triangle
            gl.Color(0.75f, 0.75f, 0f);
            gl.Vertex(-1f, 2, 1f);     // 1
            gl.Vertex(-1f, 2, -1f);     // 6
            gl.Vertex(0f, 4, 0f);     // 5

            // Left Side
            gl.Color(0f, 0.75f, 0f);
            gl.Vertex(-1f, 2, 1f);     // 1
            gl.Vertex(-1f, 2, -1f);     // 6
            gl.Vertex(-1f, 0, -1f);     // 8
            gl.Vertex(-1f, 2, 1f);     // 1
            gl.Vertex(-1f, 0, -1f);     // 8
            gl.Vertex(-1f, 0, 1f);     // 3

            //Upper Triangle
            gl.Color(0.75f, 0.75f, 0f);
            gl.Vertex(1f, 2, 1f);     // 2
            gl.Vertex(1f, 2, -1f);     // 7
            gl.Vertex(0f, 4, 0f);     // 5

            // Bottom Side
            gl.Color(0f, 0.25f, 0f);
            // The floor at y=0 is split along the diagonal between corners 4 and 8.
            gl.Vertex(-1f, 0, 1f);     // 3
            gl.Vertex(1f, 0, 1f);     // 4
            gl.Vertex(-1f, 0, -1f);     // 8
            gl.Vertex(1f, 0, -1f);     // 9
            gl.Vertex(1f, 0, 1f);     // 4
            gl.Vertex(-1f, 0, -1f);     // 8

            gl.End();

            // Presents the finished frame; without it the drawn triangles would stay off screen.
            gl.SwapBuffers();
        }

        private void OnProjectionToPerspective(object sender, EventArgs e)
        {
            // The two checks are kept exclusive by hand, and the projection is rebuilt at once
            // rather than on the next resize.
            PerspectiveMenuItem.Checked = true;
            OrthogonalMenuItem.Checked = false;
            Perspective = true;
            InitializeOpenGl();
        }

        private void OnProjectionToOrthogonal(object sender, EventArgs e)
        {
            PerspectiveMenuItem.Checked = false;
            OrthogonalMenuItem.Checked = true;
            Perspective = false;
            InitializeOpenGl();
        }

        private void OnRotationThanTranslation(object sender, EventArgs e)
        {
            // Only the flag and the checks change; the next frame applies the new order, so no
            // OpenGL setup is needed.
            FirstTranslateThanRotate = false;
            FirstRotateThanTranslateMenuItem.Checked = true;
            FirstTranslateThanRotateMenuItem.Checked = false;
        }

        private void OnTranslationThanRotation(object sender, EventArgs e)
        {
            FirstTranslateThanRotate = true;
            FirstRotateThanTranslateMenuItem.Checked = false;
            FirstTranslateThanRotateMenuItem.Checked = true;
        }

        private void OnRotateLeft(object sender, EventArgs e)
        {
            // Each command adds 5 degrees. For example, three presses give 15, and the value keeps
            // growing past 360.
            HorizontalRotationAngle += 5;
        }

        private void OnRotateRight(object sender, EventArgs e)
        {
            HorizontalRotationAngle -= 5;
        }

        private void OnRotateUp(object sender, EventArgs e)
        {
            VerticalRotationAngle += 5;
        }

        private void OnRotateDown(object sender, EventArgs e)
        {
            VerticalRotationAngle -= 5;
        }

        /// <summary>
        /// Counterclockwise adds to the deep angle and clockwise subtracts from it.
        /// </summary>
        private void OnRotateCounterclockwise(object sender, EventArgs e)
        {
            DeepRotationAngle += 5;
        }

        private void OnRotateClockwise(object sender, EventArgs e)
        {
            DeepRotationAngle -= 5;
        }

        private void OnTranslateRight(object sender, EventArgs e)
        {
            // Steps of 0.1f build up float rounding, so ten presses give close to 1.0 but not
            // always exactly 1.0.
            XPosition += 0.1f;
        }

        private void OnTranslateLeft(object sender, EventArgs e)
        {
            XPosition -= 0.1f;
        }

        private void OnTranslateUp(object sender, EventArgs e)
        {
            YPosition += 0.1f;
        }

        private void OnTranslateDown(object sender, EventArgs e)
        {
            YPosition -= 0.1f;
        }

        private void OnTranslateForward(object sender, EventArgs e)
        {
            // With translate-first, a larger Z moves the house toward the eye at z=8, so it
            // appears bigger in perspective mode.
            ZPosition += 0.1f;
        }
        private void OnTranslateBack(object sender, EventArgs e)
        {
            ZPosition -= 0.1f;
        }

        /// <summary>
        /// Leaves the projection mode and the transform order unchanged.
        /// </summary>
        private void OnResetView(object sender, EventArgs e)
        {
            YPosition = 0;
            XPosition = 0;
            ZPosition = 0;
            HorizontalRotationAngle = 0;
            VerticalRotationAngle = 0;
            DeepRotationAngle = 0;
        }

        private void OnMainWindowSizeChanged(object sender, EventArgs e)
        {
            // The control is anchored on all sides and grows with the form, so the viewport and
            // aspect ratio are recomputed here.
            InitializeOpenGl();
        }
    }
}
