using System;

using SimEntities;

using WindowsAppFramework;

namespace Helios
{
    /// <summary>
    /// Circles OrbitBody, looking at it: a drag turns around it, the wheel zooms.
    /// </summary>
    public class OrbitCameraController : CameraController
    {
        public CelestialBody OrbitBody;

        /// <summary>
        /// Distance from the body's centre, in its display diameters.
        /// </summary>
        private float distance;

        public OrbitCameraController(RenderTargetUserControl control)
            : base(control)
        {
            ResetViewport();
        }

        public override void ResetViewport()
        {
            cameraDirection = Direction(90, -20);
            distance = 4;
        }

        public override void UpdateCameraPosition()
        {
            if (OrbitBody != null)
                cameraPosition = OrbitBody.GetInterpolatedPosition() - cameraDirection * (distance * OrbitBody.DisplayDiameter());

            base.UpdateCameraPosition();
        }

        protected override void Drag(float right, float down)
        {
            Turn(right, down);
        }

        protected override void Zoom(int delta)
        {
            // Never closer than just above the surface.
            distance = Math.Max(distance * (delta > 0 ? 0.8f : 1.25f), 0.6f);
        }
    }
}
