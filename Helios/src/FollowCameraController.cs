using Engine.MathEx;

using SimEntities;

using WindowsAppFramework;

namespace Helios
{
    /// <summary>
    /// Stands a few diameters behind FollowBody, on its far side from LookAtBody, and looks at
    /// LookAtBody, or away from it.
    /// </summary>
    public class FollowCameraController : CameraController
    {
        public CelestialBody FollowBody;
        public CelestialBody LookAtBody;
        public bool LookAway;

        public FollowCameraController(RenderTargetUserControl control)
            : base(control)
        {
        }

        public override void UpdateCameraPosition()
        {
            if (FollowBody != null && LookAtBody != null)
            {
                Vec3 followPosition = FollowBody.GetInterpolatedPosition();
                Vec3 lookAtPosition = LookAtBody.GetInterpolatedPosition();
                Vec3 toLookAt = lookAtPosition - followPosition;
                // Following the body looked at: stand off it along one axis.
                if (toLookAt.Length() == 0)
                    toLookAt = new Vec3(0, 1, 0);

                float diameter = FollowBody.DisplayDiameter();
                cameraPosition = followPosition - toLookAt.GetNormalize() * (diameter * 3) + new Vec3(0, 0, diameter);
                cameraDirection = (lookAtPosition - cameraPosition).GetNormalize();
                if (LookAway)
                    cameraDirection = -cameraDirection;
            }

            base.UpdateCameraPosition();
        }
    }
}
