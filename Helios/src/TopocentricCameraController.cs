using System;

using Engine.MathEx;

using SimEntities;

using WindowsAppFramework;

namespace Helios
{
    /// <summary>
    /// Stands on the surface of CenterBody at Location and turns with the body. It first looks up,
    /// away from the centre; a drag turns the view.
    /// </summary>
    public class TopocentricCameraController : CameraController
    {
        public CelestialBody CenterBody;
        public Location Location;

        // Degrees: azimuth from north through east, altitude above the horizon.
        private float azimuth;
        private float altitude;

        public TopocentricCameraController(RenderTargetUserControl control)
            : base(control)
        {
            ResetViewport();
        }

        public override void ResetViewport()
        {
            azimuth = 0;
            altitude = 90;
        }

        public override void UpdateCameraPosition()
        {
            if (CenterBody != null)
            {
                // The place turns with the body's mesh, as MainForm's location pointer does.
                Angles eulerAngles;
                CenterBody.BodyMesh.RotationOffset.ToAngles(out eulerAngles);
                Vec3 up = Direction((float)(-eulerAngles.Yaw + Location.Longitude), (float)(-CenterBody.Type.AxialTilt + Location.Latitude));
                Vec3 east = Vec3.Cross(new Vec3(0, 0, 1), up).GetNormalize();
                Vec3 north = Vec3.Cross(up, east);

                double az = AstronomyUtils.DegToRad(azimuth);
                double alt = AstronomyUtils.DegToRad(altitude);

                cameraPosition = CenterBody.GetInterpolatedPosition() + up * (CenterBody.DisplayDiameter() / 2);
                cameraDirection = up * (float)Math.Sin(alt) + (north * (float)Math.Cos(az) + east * (float)Math.Sin(az)) * (float)Math.Cos(alt);
            }

            base.UpdateCameraPosition();
        }

        protected override void Drag(float right, float down)
        {
            azimuth += right;
            altitude = Math.Max(-90f, Math.Min(90f, altitude - down));
        }
    }
}
