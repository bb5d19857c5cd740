/*
 * Either adds a celestial body to the star system under a chosen central body or gives an existing
 * body a new central body. The constructor fills both lists. In modify mode, picking a body
 * preselects its present central body. OK rejects a body orbiting itself or one of its own
 * satellites, then updates or creates the item, recomputes its orbit and places it at the system's
 * current time.
 */
using System;
using System.Windows.Forms;

using Engine.EntitySystem;
using Engine.MapSystem;

using SimEntities;

namespace Helios
{
    /// <summary>
    /// Adds a celestial body to the star system, or gives one of its bodies a new central body.
    /// </summary>
    public partial class EditForm : Form
    {
        private StarSystem starSystem;
        private bool modify;

        public EditForm(StarSystem starSystem, bool modify)
        {
            InitializeComponent();

            this.starSystem = starSystem;
            this.modify = modify;

            // Adding offers the body types that have no body yet; modifying offers the bodies.
            if (modify)
            {
                foreach (StarSystem.OrbitingBodyItem item in starSystem.Bodies)
                    cmbBody.Items.Add(item.OrbitingBody.Name);
            }
            else
            {
                foreach (EntityType type in EntityTypes.Instance.Types)
                    if (type is CelestialBodyType && Entities.Instance.GetByName(type.Name) == null)
                        cmbBody.Items.Add(type.Name);
            }

            // Central bodies are always bodies already in the system, so adding needs at least one
            // body there, or OK stays disabled.
            foreach (StarSystem.OrbitingBodyItem item in starSystem.Bodies)
                cmbCentralBody.Items.Add(item.OrbitingBody.Name);

            // The central index is set before the body index: selecting the body raises
            // SelectedIndexChanged, which in modify mode then replaces this default with the
            // body's present central body.
            if (cmbCentralBody.Items.Count > 0)
                cmbCentralBody.SelectedIndex = 0;
            if (cmbBody.Items.Count > 0)
                cmbBody.SelectedIndex = 0;
            btnOK.Enabled = cmbBody.Items.Count > 0 && cmbCentralBody.Items.Count > 0;
        }

        /// <summary>
        /// Returns the first item whose orbiting body has this name, or null when none has it.
        /// </summary>
        private StarSystem.OrbitingBodyItem FindItem(string name)
        {
            foreach (StarSystem.OrbitingBodyItem item in starSystem.Bodies)
                if (item.OrbitingBody.Name == name)
                    return item;
            return null;
        }

        private void cmbBody_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A modified body starts from its present central body.
            if (modify)
            {
                CelestialBody central = FindItem(cmbBody.Text).CentralBody;
                if (central != null)
                    cmbCentralBody.SelectedItem = central.Name;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbBody.Text == cmbCentralBody.Text)
            {
                MessageBox.Show("A celestial body can not orbit itself.", "Invalid central body", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            CelestialBody central = FindItem(cmbCentralBody.Text).OrbitingBody;

            // Nor can it orbit a body whose chain of central bodies leads back to it.
            for (CelestialBody c = starSystem.GetCentralBodyFor(central); c != null; c = starSystem.GetCentralBodyFor(c))
                if (c.Name == cmbBody.Text)
                {
                    // Example: with the Moon orbiting Earth, making Earth orbit the Moon is
                    // refused, since the walk up from the Moon reaches Earth.
                    MessageBox.Show("A celestial body can not orbit a body that orbits it.", "Invalid central body", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            StarSystem.OrbitingBodyItem item;

            if (modify)
            {
                item = FindItem(cmbBody.Text);
                item.CentralBody = central;
            }
            else
            {
                EntityType type = EntityTypes.Instance.GetByName(cmbBody.Text);
                // The name is set before PostCreate.
                CelestialBody body = (CelestialBody)Entities.Instance.Create(type, Map.Instance);
                body.Name = type.Name;
                body.PostCreate();

                item = new StarSystem.OrbitingBodyItem();
                item.CentralBody = central;
                item.OrbitingBody = body;
                starSystem.Bodies.Add(item);
            }

            // Both new and moved bodies get fresh orbit points and are placed at the current time,
            // so they show in place at once.
            item.RecalcOrbitPoints();
            item.PositionOrbitingBody(AstronomyUtils.JulianTimeDifference(starSystem.CurrentTime));

            // btnOK has no DialogResult of its own, so the dialog returns OK only here, after the
            // checks pass.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
