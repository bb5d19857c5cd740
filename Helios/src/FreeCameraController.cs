using System;
using System.Windows.Forms;

using Engine.MathEx;

using WindowsAppFramework;

namespace Helios
{
    /// <summary>
    /// Moves with W/S (forward, back), A/D (sideways), Q/E (down, up) or the arrows, and turns with
    /// a mouse drag. Held keys speed up from 1 to 10000 units a second, so that both a planet and
    /// the whole system can be crossed.
    /// </summary>
    public class FreeCameraController : CameraController
    {
        private DateTime lastUpdate = DateTime.Now;
        // Seconds the movement keys have been held: the speed is 10 to this power, in units per second.
        private float heldSeconds = 0;

        public FreeCameraController(RenderTargetUserControl control)
            : base(control)
        {
            ResetViewport();
        }

        public override void ResetViewport()
        {
            // Above the ecliptic, looking down at the Sun from outside Jupiter's orbit.
            cameraPosition = new Vec3(0, -6000, 6000);
            cameraDirection = new Vec3(0, 1, -1).GetNormalize();
        }

        public override void UpdateCameraPosition()
        {
            Vec3 forward = cameraDirection.GetNormalize();
            Vec3 up = new Vec3(0, 0, 1);
            Vec3 right = Vec3.Cross(forward, up).GetNormalize();
            Vec3 move = Vec3.Zero;

            if (IsDown(Keys.W, Keys.Up))
                move += forward;
            if (IsDown(Keys.S, Keys.Down))
                move -= forward;
            if (IsDown(Keys.D, Keys.Right))
                move += right;
            if (IsDown(Keys.A, Keys.Left))
                move -= right;
            if (IsDown(Keys.E))
                move += up;
            if (IsDown(Keys.Q))
                move -= up;

            DateTime now = DateTime.Now;
            // At most a tenth of a second, so a key pressed after a pause does not jump.
            float seconds = Math.Min((float)(now - lastUpdate).TotalSeconds, 0.1f);
            lastUpdate = now;

            if (move.Length() == 0)
                heldSeconds = 0;
            else
            {
                heldSeconds = Math.Min(heldSeconds + seconds, 4f);
                cameraPosition += move.GetNormalize() * (seconds * (float)Math.Pow(10, heldSeconds));
            }

            base.UpdateCameraPosition();
        }

        protected override void Drag(float right, float down)
        {
            Turn(right, down);
        }

        private bool IsDown(params Keys[] keys)
        {
            foreach (Keys key in keys)
                if (pressedKeys.Contains(key))
                    return true;
            return false;
        }
    }
}
