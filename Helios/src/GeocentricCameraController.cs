/*
 * Keeps the camera at CenterBody's interpolated position each frame while a drag turns its
 * direction; with no CenterBody the position stays where it was.
 */
using Engine.MathEx;

using SimEntities;

using WindowsAppFramework;

namespace Helios
{
    /// <summary>
    /// Sits at the centre of CenterBody; a drag turns the view.
    /// </summary>
    public class GeocentricCameraController : CameraController
    {
        public CelestialBody CenterBody;

        public GeocentricCameraController(RenderTargetUserControl control)
            : base(control)
        {
            ResetViewport();
        }

        public override void ResetViewport()
        {
            // Only the direction is reset; the next update takes the position from CenterBody.
            cameraDirection = new Vec3(1, 0, 0);
        }

        public override void UpdateCameraPosition()
        {
            if (CenterBody != null)
                cameraPosition = CenterBody.GetInterpolatedPosition();

            base.UpdateCameraPosition();
        }

        protected override void Drag(float right, float down)
        {
            Turn(right, down);
        }
    }
}
