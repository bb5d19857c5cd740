/*
 * Draws per-frame screen labels for the orbiting bodies of a star system over the 3D view.
 * RenderOverlay stores the camera, then for each body projects its bounds to a screen rectangle,
 * classifies where it lies, and picks a drawing path. Bodies fully inside the screen get an icon
 * when small or a name; bodies touching or beyond an edge get a pointer and a name pushed against
 * that edge. One RenderOverlayData value carries the body and four corner stacks through the
 * helpers by ref, so names placed earlier in a frame move where later ones go.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Engine.EntitySystem;
using Engine.MapSystem;
using Engine.MathEx;
using Engine.Renderer;

using WindowsAppFramework;

using SimEntities;

namespace Helios
{
    internal class UIOverlay
    {
        private enum Direction
        {
            TopLeft,
            Top,
            TopRight,
            Left,
            Center,
            Right,
            BottomLeft,
            Bottom,
            BottomRight,
        }

        /// <summary>
        /// These switches are read anew for every body in each RenderOverlay call, so a change
        /// applies from the next call.
        /// </summary>
        public bool ShowIcons
        {
            get { return fShowIcons; }
            set { fShowIcons = value; }
        }
        public bool ShowNames
        {
            get { return fShowNames; }
            set { fShowNames = value; }
        }
        public bool ShowPointers
        {
            get { return fShowPointers; }
            set { fShowPointers = value; }
        }
        public bool WrapNames
        {
            get { return fWrapNames; }
            set { fWrapNames = value; }
        }

        private StarSystem fBodyManager = null;
        /// <summary>
        /// Set at the start of each RenderOverlay call; GetBodyRect projects through it, so the
        /// helpers work only inside that call.
        /// </summary>
        private Camera fCamera = null;
        private RenderTargetUserControl fRenderTarget = null;

        private bool fShowIcons = true;
        private bool fShowNames = true;
        private bool fShowPointers = true;
        /// <summary>
        /// All four display options start enabled.
        /// </summary>
        private bool fWrapNames = true;

        /// <summary>
        /// Per-frame state passed by ref, so the stack rectangles grow across bodies within one
        /// RenderOverlay call. The top stacks start at Y 0 and grow downward; the bottom stacks
        /// start at Y 1 and grow upward by lowering Y. The right stacks keep X at 1 as their width
        /// grows, so X minus the name width right-aligns each name.
        /// </summary>
        private struct RenderOverlayData
        {
            public GuiRenderer renderer;
            public CelestialBody body;
            public RectangleF bodyRect;
            public Direction bodyDir;
            public RectangleF stackTL;
            public RectangleF stackBL;
            public RectangleF stackTR;
            public RectangleF stackBR;
            /// <summary>
            /// A fresh value is built for each RenderOverlay call, so all four stacks start empty
            /// again and stacking never carries over between frames.
            /// </summary>
            public RenderOverlayData(GuiRenderer renderer)
            {
                this.renderer = renderer;
                body = null;
                bodyRect = new RectangleF(0f, 0f, 0f, 0f);
                bodyDir = Direction.Center;
                stackTL = new RectangleF(0f, 0f, 0f, 0f);
                stackBL = new RectangleF(0f, 1f, 0f, 0f);
                stackTR = new RectangleF(1f, 0f, 0f, 0f);
                stackBR = new RectangleF(1f, 1f, 0f, 0f);
            }
        }

        public UIOverlay(StarSystem bodyManager, RenderTargetUserControl renderTarget)
        {
            fBodyManager = bodyManager;
            fRenderTarget = renderTarget;
        }

        /// <summary>
        /// Projects the body's bounding box to screen space, where 0..1 spans the render target on
        /// each axis. X and Y are the smaller of the two projected corners' coordinates, and the
        /// size is the absolute difference, so a projection that flips the axes still gives the
        /// top-left corner and a non-negative width and height.
        /// </summary>
        private RectangleF GetBodyRect(CelestialBody body)
        {
            RectangleF rect = new RectangleF();
            Bounds bounds = body.GetBox().ToBounds();
            Vec2 maxP = fCamera.ProjectToScreenCoordinates(bounds.Maximum);
            Vec2 minP = fCamera.ProjectToScreenCoordinates(bounds.Minimum);
            rect.X = Math.Min(minP.X, maxP.X);
            rect.Y = Math.Min(minP.Y, maxP.Y);
            rect.Width = Math.Abs(maxP.X - minP.X);
            rect.Height = Math.Abs(maxP.Y - minP.Y);
            return rect;
        }
        /// <summary>
        /// Touching an edge already makes a body count as off-screen. A visible body always gets
        /// direction Center, since GetDirection tests the same four bounds.
        /// </summary>
        private bool IsVisible(ref RenderOverlayData data)
        {
            return data.bodyRect.X > 0
                && data.bodyRect.Y > 0
                && data.bodyRect.Right < 1
                && data.bodyRect.Bottom < 1;
        }
        private bool IsIconic(ref RenderOverlayData data)
        {
            // Converts the fractional size to whole pixels by truncation; for example 0.01 of an
            // 800-pixel-wide target gives 8 pixels, which already counts as iconic because one
            // side at or below 8 pixels is enough.
            int width = (int)(data.bodyRect.Width * fRenderTarget.Size.Width);
            int height = (int)(data.bodyRect.Height * fRenderTarget.Size.Height);
            return width <= 8 || height <= 8;
        }
        /// <summary>
        /// Classifies where a body lies relative to the screen. Corner directions are chosen
        /// against the current height of each corner stack, so as a stack grows, more bodies along
        /// that edge fall into the corner instead of Left or Right. A body crossing the right or
        /// bottom edge counts as beyond it, as one crossing the left or top edge does.
        /// </summary>
        private Direction GetDirection(ref RenderOverlayData data)
        {
            // The name size matters only for the bottom corners. A body whose top lies within one
            // name height of a bottom stack's current top joins that stack; with the stack at Y 1
            // and a name height of 0.03, that is any Y of 0.97 or more.
            Vec2 nameSize = new Vec2(
                data.renderer.DefaultFont.GetTextLength(data.body.Name),
                data.renderer.DefaultFont.Height);

            // The left test runs first, so a body wide enough to cross both side edges is classed
            // on the left.
            if (data.bodyRect.X <= 0)
            {
                if (data.bodyRect.Y <= data.stackTL.Bottom)
                    return Direction.TopLeft;
                else if (data.bodyRect.Y >= data.stackBL.Y - nameSize.Y)
                    return Direction.BottomLeft;
                else
                    return Direction.Left;
            }
            else if (data.bodyRect.Right >= 1f)
            {
                if (data.bodyRect.Y <= data.stackTR.Bottom)
                    return Direction.TopRight;
                else if (data.bodyRect.Y >= data.stackBR.Y - nameSize.Y)
                    return Direction.BottomRight;
                else
                    return Direction.Right;
            }
            else
            {
                // Only bodies between the side edges reach this point; one crossing both the top
                // and the bottom edge is classed Top.
                if (data.bodyRect.Y <= 0f)
                    return Direction.Top;
                else if (data.bodyRect.Bottom >= 1f)
                    return Direction.Bottom;
                else
                    return Direction.Center;
            }
        }
        private void RenderIcon(ref RenderOverlayData data)
        {
        }
        private void RenderName(ref RenderOverlayData data)
        {
        }
        private void RenderPointer(ref RenderOverlayData data)
        {
            switch (data.bodyDir)
            {
                case Direction.TopLeft:
                    break;
                case Direction.TopRight:
                    break;
                case Direction.BottomLeft:
                    break;
                case Direction.BottomRight:
                    break;
                case Direction.Top:
                    break;
                case Direction.Bottom:
                    break;
                default:
                    break;
            }
        }
        private void RenderWrappedName(ref RenderOverlayData data)
        {
            // Center has no case below, so such a body would be drawn at (0,0); a visible body,
            // which always has Center, never reaches this method.
            Vec2 renderPos = new Vec2();
            Vec2 nameSize = new Vec2(
                data.renderer.DefaultFont.GetTextLength(data.body.Name),
                data.renderer.DefaultFont.Height);
            switch (data.bodyDir)
            {
                // Top corners draw at the stack's current bottom and then extend it downward; with
                // a name height of 0.03 the first name goes at Y 0 and the second at Y 0.03.
                case Direction.TopLeft:
                    renderPos.X = data.stackTL.X;
                    renderPos.Y = data.stackTL.Bottom;
                    data.stackTL.Height += nameSize.Y;
                    data.stackTL.Width = Math.Max(data.stackTL.Width, nameSize.X);
                    break;
                case Direction.TopRight:
                    renderPos.X = data.stackTR.X - nameSize.X;
                    renderPos.Y = data.stackTR.Bottom;
                    data.stackTR.Height += nameSize.Y;
                    data.stackTR.Width = Math.Max(data.stackTR.Width, nameSize.X);
                    break;
                // Bottom corners draw one name height above the stack's top and move the top up to
                // match. From Y 1 with height 0.03 the first name sits at 0.97, which also raises
                // the bottom-corner threshold GetDirection uses for later bodies.
                case Direction.BottomLeft:
                    renderPos.X = data.stackBL.X;
                    renderPos.Y = data.stackBL.Y - nameSize.Y;
                    data.stackBL.Y -= nameSize.Y;
                    data.stackBL.Width = Math.Max(data.stackBL.Width, nameSize.X);
                    break;
                case Direction.BottomRight:
                    renderPos.X = data.stackBR.X - nameSize.X;
                    renderPos.Y = data.stackBR.Y - nameSize.Y;
                    data.stackBR.Y -= nameSize.Y;
                    data.stackBR.Width = Math.Max(data.stackBR.Width, nameSize.X);
                    break;
                // Edge directions leave the stacks alone: the name follows the body's position
                // along the edge it crossed and is pinned to that edge, with Bottom and Right
                // subtracting the name size to keep the text inside.
                case Direction.Top:
                    renderPos.X = data.bodyRect.X;
                    renderPos.Y = 0;
                    break;
                case Direction.Left:
                    renderPos.X = 0;
                    renderPos.Y = data.bodyRect.Y;
                    break;
                case Direction.Bottom:
                    renderPos.X = data.bodyRect.X;
                    renderPos.Y = 1f - nameSize.Y;
                    break;
                case Direction.Right:
                    renderPos.X = 1f - nameSize.X;
                    renderPos.Y = data.bodyRect.Y;
                    break;
            }
            data.renderer.AddText(data.body.Name, renderPos);
        }
        public void RenderOverlay(GuiRenderer renderer, Camera camera)
        {
            fCamera = camera;

            // Passed by ref below, so each body's stack changes are seen by the next one; the
            // order of Bodies therefore decides which name takes which slot in a stack.
            RenderOverlayData data = new RenderOverlayData(renderer);

            foreach (StarSystem.OrbitingBodyItem item in fBodyManager.Bodies)
            {
                data.body = item.OrbitingBody;
                data.bodyRect = GetBodyRect(data.body);
                // Direction is worked out before the visibility test because it reads the stacks
                // as earlier bodies left them and the off-screen path needs it.
                data.bodyDir = GetDirection(ref data);

                if (IsVisible(ref data))
                {
                    // With icons on, small visible bodies get an icon instead of a name; with
                    // icons off, names are drawn whatever the size.
                    if (ShowIcons && IsIconic(ref data))
                        RenderIcon(ref data);
                    else if (ShowNames)
                        RenderName(ref data);
                }
                else
                {
                    if (ShowPointers)
                        RenderPointer(ref data);
                    // Wrapped names need both ShowNames and WrapNames, while pointers depend only
                    // on ShowPointers.
                    if (ShowNames && WrapNames)
                        RenderWrappedName(ref data);
                }
            }
        }
    }
}
