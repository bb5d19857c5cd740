/*
 * Keeps one camera controller of each kind, all built on the same render target, and lets only one
 * of them drive it at a time. Setting Mode picks the active controller, clears the RenderTarget of
 * the one being replaced and gives the render target to the new one. A switch into the free camera
 * first copies the previous controller's position and direction, so the view carries over. The
 * geocentric and topocentric controllers share one centre body, looked up by name when the manager
 * is constructed.
 */
using Engine.EntitySystem;
using Engine.Renderer;

using SimEntities;

using WindowsAppFramework;

namespace Helios
{
    internal class CameraManager
    {
        /// <summary>
        /// The active controller gets this as its RenderTarget; a controller that is switched away
        /// from has its RenderTarget set to null.
        /// </summary>
        private RenderTargetUserControl renderTarget = null;
        /// <summary>
        /// Null until the constructor first assigns Mode; afterwards it holds whichever controller
        /// the latest Mode assignment selected.
        /// </summary>
        private CameraController currentController = null;

        private FreeCameraController freeCamController = null;
        private FollowCameraController followCamController = null;
        private OrbitCameraController orbitCamController = null;
        private GeocentricCameraController geoCamController = null;
        private TopocentricCameraController topoCamController = null;

        /// <summary>
        /// Holds the enum's default value until the constructor assigns Free, so that first
        /// assignment sees the default as its previous mode.
        /// </summary>
        private CameraMode camMode;

        public CameraController CurrentController
        {
            get { return currentController; }
        }
        public FreeCameraController FreeCamController
        {
            get { return freeCamController; }
        }
        public FollowCameraController FollowCamController
        {
            get { return followCamController; }
        }
        public OrbitCameraController OrbitCamController
        {
            get { return orbitCamController; }
        }
        public GeocentricCameraController GeoCamController
        {
            get { return geoCamController; }
        }
        public TopocentricCameraController TopoCamController
        {
            get { return topoCamController; }
        }
        public CameraMode Mode
        {
            get { return camMode; }
            set
            {
                // The old mode is kept so the copy below can read the pose of the controller being
                // left.
                CameraMode prevMode = camMode;
                camMode = value;
                if (camMode == CameraMode.Free)
                {
                    // Only the free camera inherits a pose; switching into any other mode leaves
                    // that controller where it was. Going from Free to Free copies nothing.
                    switch (prevMode)
                    {
                        case CameraMode.Follow:
                            freeCamController.cameraPosition = followCamController.cameraPosition;
                            freeCamController.cameraDirection = followCamController.cameraDirection;
                            break;
                        case CameraMode.Orbit:
                            freeCamController.cameraPosition = orbitCamController.cameraPosition;
                            freeCamController.cameraDirection = orbitCamController.cameraDirection;
                            break;
                        case CameraMode.Geocentric:
                            freeCamController.cameraPosition = geoCamController.cameraPosition;
                            freeCamController.cameraDirection = geoCamController.cameraDirection;
                            break;
                        case CameraMode.Topocentric:
                            freeCamController.cameraPosition = topoCamController.cameraPosition;
                            freeCamController.cameraDirection = topoCamController.cameraDirection;
                            break;
                    }
                }

                // Detaching comes before the new controller is chosen. Assigning the same mode
                // again detaches and then reattaches the same controller, and a mode with no case
                // below keeps and reattaches the old one.
                if (currentController != null)
                    currentController.RenderTarget = null;
                switch (camMode)
                {
                    case CameraMode.Follow:
                        currentController = followCamController;
                        break;
                    case CameraMode.Free:
                        currentController = freeCamController;
                        break;
                    case CameraMode.Orbit:
                        currentController = orbitCamController;
                        break;
                    case CameraMode.Geocentric:
                        currentController = geoCamController;
                        break;
                    case CameraMode.Topocentric:
                        currentController = topoCamController;
                        break;
                }
                if (currentController != null)
                    currentController.RenderTarget = renderTarget;
            }
        }

        public CameraManager(RenderTargetUserControl renderTarget)
        {
            this.renderTarget = renderTarget;

            freeCamController = new FreeCameraController(renderTarget);
            followCamController = new FollowCameraController(renderTarget);
            orbitCamController = new OrbitCameraController(renderTarget);
            geoCamController = new GeocentricCameraController(renderTarget);
            topoCamController = new TopocentricCameraController(renderTarget);

            // Going through the setter selects and attaches the free controller; this must come
            // before ResetViewport below, or currentController would still be null there.
            Mode = CameraMode.Free;

            // The as cast gives null if no entity is named Earth or that entity is not a
            // CelestialBody, and that null then goes to both controllers.
            geoCamController.CenterBody = Entities.Instance.GetByName("Earth") as CelestialBody;
            topoCamController.CenterBody = geoCamController.CenterBody;

            // Only the free controller is reset here, since it is the one just made active.
            currentController.ResetViewport();
        }
    }
}
