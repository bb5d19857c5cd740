using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Engine.MathEx;

using SimEntities;

using WindowsAppFramework;

namespace Helios
{
    public enum CameraMode
    {
        Free,
        Follow,
        Orbit,
        Geocentric,
        Topocentric
    }

    /// <summary>
    /// Base of the camera controllers. UpdateCameraPosition puts cameraPosition and cameraDirection
    /// on the camera of the render target; only the attached controller gets its mouse and keys.
    /// </summary>
    public abstract class CameraController
    {
        public Vec3 cameraPosition = Vec3.Zero;
        public Vec3 cameraDirection = new Vec3(1, 0, 0);

        /// <summary>
        /// Keys held down on the render target.
        /// </summary>
        protected HashSet<Keys> pressedKeys = new HashSet<Keys>();

        private RenderTargetUserControl control;
        private RenderTargetUserControl renderTarget = null;
        private bool dragging = false;
        private Point lastMouse;

        protected CameraController(RenderTargetUserControl control)
        {
            this.control = control;
        }

        /// <summary>
        /// The render target this controller drives, or null when it lets go of it.
        /// </summary>
        public RenderTargetUserControl RenderTarget
        {
            get { return renderTarget; }
            set
            {
                if (renderTarget != null)
                {
                    renderTarget.MouseDown -= renderTarget_MouseDown;
                    renderTarget.MouseMove -= renderTarget_MouseMove;
                    renderTarget.MouseUp -= renderTarget_MouseUp;
                    renderTarget.MouseWheel -= renderTarget_MouseWheel;
                    renderTarget.KeyDown -= renderTarget_KeyDown;
                    renderTarget.KeyUp -= renderTarget_KeyUp;
                }
                dragging = false;
                pressedKeys.Clear();
                renderTarget = value;
                if (renderTarget != null)
                {
                    renderTarget.MouseDown += renderTarget_MouseDown;
                    renderTarget.MouseMove += renderTarget_MouseMove;
                    renderTarget.MouseUp += renderTarget_MouseUp;
                    renderTarget.MouseWheel += renderTarget_MouseWheel;
                    renderTarget.KeyDown += renderTarget_KeyDown;
                    renderTarget.KeyUp += renderTarget_KeyUp;
                }
            }
        }

        /// <summary>
        /// Restores the controller's first view.
        /// </summary>
        public virtual void ResetViewport()
        {
        }

        /// <summary>
        /// Called each frame. Controllers work out their position and direction, then call this.
        /// </summary>
        public virtual void UpdateCameraPosition()
        {
            if (renderTarget != null)
            {
                renderTarget.CameraPosition = cameraPosition;
                renderTarget.CameraDirection = cameraDirection;
            }
        }

        /// <summary>
        /// A mouse drag, in degrees: a drag across the whole control is half a turn.
        /// </summary>
        protected virtual void Drag(float right, float down)
        {
        }

        protected virtual void Zoom(int delta)
        {
        }

        /// <summary>
        /// Turns cameraDirection right and down by the given degrees, never quite to straight up or down.
        /// </summary>
        protected void Turn(float right, float down)
        {
            Vec3 dir = cameraDirection.GetNormalize();
            float yaw = (float)AstronomyUtils.RadToDeg(Math.Atan2(dir.Y, dir.X)) - right;
            float pitch = (float)AstronomyUtils.RadToDeg(Math.Asin(dir.Z)) - down;
            cameraDirection = Direction(yaw, Math.Max(-89f, Math.Min(89f, pitch)));
        }

        /// <summary>
        /// The unit vector with a heading about Z and an elevation above the XY plane, in degrees.
        /// </summary>
        protected static Vec3 Direction(float yaw, float pitch)
        {
            double y = AstronomyUtils.DegToRad(yaw);
            double p = AstronomyUtils.DegToRad(pitch);
            return new Vec3((float)(Math.Cos(y) * Math.Cos(p)), (float)(Math.Sin(y) * Math.Cos(p)), (float)Math.Sin(p));
        }

        private void renderTarget_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            lastMouse = e.Location;
        }

        private void renderTarget_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                float scale = 180f / Math.Max(control.Width, 1);
                Drag((e.X - lastMouse.X) * scale, (e.Y - lastMouse.Y) * scale);
                lastMouse = e.Location;
            }
        }

        private void renderTarget_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        private void renderTarget_MouseWheel(object sender, MouseEventArgs e)
        {
            Zoom(e.Delta);
        }

        private void renderTarget_KeyDown(object sender, KeyEventArgs e)
        {
            pressedKeys.Add(e.KeyCode);
        }

        private void renderTarget_KeyUp(object sender, KeyEventArgs e)
        {
            pressedKeys.Remove(e.KeyCode);
        }
    }
}
