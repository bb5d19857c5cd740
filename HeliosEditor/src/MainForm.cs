/*
 * Runs the editor's main window. It starts the engine, loads the solar system map and fills four
 * tabs: celestial body types, the star system's available bodies and orbit tree, the galaxy's
 * stars, and surface locations. Body types are read and written as .type files straight away, and
 * locations are written to their own text file. Available bodies, orbits and stars are saved only
 * when SaveMap rebuilds Map.map from a template. The UINs dictionary ties the available-body list,
 * the orbit tree and SaveMap together. The Utils wrappers answer the selection questions that
 * enable or disable each toolbar button.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using System.Collections.Generic;

using System.IO;

using Engine;
using Engine.Utils;

namespace HeliosEditor
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Star system singleton, set in MainForm_Load before SetupUI. ReloadOrbits reads its
        /// orbiting-body items and ReloadGalaxy reads its stars from it.
        /// </summary>
        private SimEntities.StarSystem orbitManager = null;

        /// <summary>
        /// Selection helper for lbBodies. lbBodies_SelectedIndexChanged uses it, so it must exist
        /// before anything selects an item in that list.
        /// </summary>
        private ListBoxUtils lbuBodies = null;

        private ListBoxUtils lbuAvailableBodies = null;
        
        /// <summary>
        /// Selection helper for tvOrbits, used by the AfterSelect and KeyDown handlers and by the
        /// delete-orbit button.
        /// </summary>
        private TreeViewUtils tvuOrbits = null;

        private ListViewUtils lvuGalaxy = null;
        private ListViewUtils lvuLocations = null;

        /// <summary>
        /// Maps each available body's name to its UIN. The orbit tree uses these numbers, as
        /// strings, for node keys and, as longs, for node tags, and SaveMap writes them out as
        /// entity uins.
        /// </summary>
        private Dictionary<string, long> UINs = null;

        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Starts the engine, loads Map.map (the same file SaveMap later overwrites), turns
        /// simulation off and fills the UI.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                // If initialisation reports failure, the form closes at once and no UI state is
                // built.
                if (!WindowsAppFramework.WindowsAppWorld.Init(this, "Logs/HeliosEditor.log"))
                {
                    Close();
                    return;
                }

                WindowsAppFramework.WindowsAppWorld.MapLoad("Maps\\SolarSystem\\Map.map", true);
                Engine.EntitySystem.EntitySystemWorld.Instance.Simulation = false;

                // Created before SetupUI, because ReloadAvailableBodies clears and fills this
                // dictionary and would fail on null.
                UINs = new Dictionary<string, long>();
                orbitManager = SimEntities.StarSystem.Instance;

                SetupUI();
            }
            finally
            {
                // Sits in finally, so the splash screen is hidden on every path: after success,
                // after the early close and when an exception escapes.
                Helios.SplashScreen.HideSplashScreen();
            }
        }

        /// <summary>
        /// Each helper is created before its list is reloaded. A reload may select an item, and
        /// that raises a selection handler that calls the helper.
        /// </summary>
        private void SetupUI()
        {
            lbuBodies = new ListBoxUtils(this.lbBodies);
            ReloadBodies();

            lbuAvailableBodies = new ListBoxUtils(this.lbAvailableBodies);
            tvuOrbits = new TreeViewUtils(this.tvOrbits);
            // Runs after ReloadBodies, so that lbAvailableBodies_SelectedIndexChanged, raised when
            // an item is selected here, compares against a filled body list.
            ReloadAvailableBodies();
            ReloadOrbits();

            lvuGalaxy = new ListViewUtils(this.lvGalaxy);
            ReloadGalaxy();
            
            lvuLocations = new ListViewUtils(this.lvLocations);
            ReloadLocations();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            WindowsAppFramework.WindowsAppWorld.Shutdown();
        }

        private void MainForm_ClientSizeChanged(object sender, System.EventArgs e)
        {
            // Invalidates only the visible tab page, so it repaints at the new client size.
            pcPages.TabPages[pcPages.SelectedIndex].Invalidate();
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void addCelestialBodyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void modifyCelestialBodyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void removeCelestialBodyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new AboutBox().ShowDialog(this);
        }

        /// <summary>
        /// Creates a new user-defined body type. It copies a chosen template, fills in its type
        /// name and the non-empty property boxes, then writes it under UserDefined.
        /// </summary>
        private void tbAddBody_Click(object sender, System.EventArgs e)
        {
            // Templates are searched recursively. The combo box shows each file name without
            // extension, and the chosen template is opened from the folder it was found in.
            string[] templates = Engine.FileSystem.VirtualDirectory.GetFiles(
                "Astronomija\\Types\\Templates", "*.typeTemplate", SearchOption.AllDirectories);

            BodyForm bodyForm = new BodyForm();
            for (int i = 0; i < templates.Length; i++)
                bodyForm.cmbTemplate.Items.Add(Path.GetFileNameWithoutExtension(templates[i]));
            // Assumes at least one template was found. Combo indexes match the templates array,
            // and that is how the chosen template file is found below.
            bodyForm.cmbTemplate.SelectedIndex = 0;

            if (bodyForm.ShowDialog() == DialogResult.OK)
            {
                string typeName = bodyForm.cmbTemplate.Text;
                StreamReader reader = new StreamReader(Engine.FileSystem.VirtualFileSystem.GetRealPathByVirtual(
                    templates[bodyForm.cmbTemplate.SelectedIndex]));
                string body = reader.ReadToEnd();
                reader.Close();

                // Picks the first n for which UserDefined\<template><n>.type does not exist. For
                // example, with Planet1 and Planet2 already present, template "Planet" yields the
                // type name Planet3.
                int n = 1;
                while (Engine.FileSystem.VirtualFile.Exists("Astronomija\\Types\\UserDefined\\" + typeName + n.ToString() + ".type"))
                    ++n;
                typeName += n.ToString();
                // Every $(TYPE) placeholder in the template text becomes the unique name picked
                // above, for example Planet3.
                body = body.Replace("$(TYPE)", typeName);

                string props = "";
                // Only TextBoxes directly in bodyForm.Controls count, and empty ones are left out.
                // For example, a box named radius holding 10 yields the line "\tradius = 10"
                // followed by CRLF, and the lines are joined into $(PROPERTIES).
                for (int i = 0; i < bodyForm.Controls.Count; i++)
                {
                    if (!(bodyForm.Controls[i] is TextBox))
                        continue;

                    TextBox tb = bodyForm.Controls[i] as TextBox;
                    if (tb.Text != "")
                        props += "\t" + tb.Name + " = " + tb.Text + "\r\n";
                }
                body = body.Replace("$(PROPERTIES)", props);

                // Writes the filled template to a new file named after the unique type name, then
                // lists that name with the other bodies.
                StreamWriter sw = new StreamWriter(Engine.FileSystem.VirtualFileSystem.GetRealPathByVirtual(
                    "Astronomija\\Types\\UserDefined\\" + typeName + ".type"));
                sw.Write(body);
                sw.Close();

                lbBodies.Items.Add(typeName);
            }
            // Refreshes the make-available button, whose state depends on the body count. It also
            // runs when the dialog is cancelled.
            lbAvailableBodies_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Edits the selected body type's file in place. The button is enabled only with a single
        /// selection, so SelectedIndex names that one item.
        /// </summary>
        private void tbModifyBody_Click(object sender, System.EventArgs e)
        {
            string typeName = lbBodies.Items[lbBodies.SelectedIndex].ToString();
            string fileName = "Astronomija\\Types\\";
            // Built-in types sit directly under Types; if no file is there, the type is taken to
            // be in UserDefined. The same path is used again for saving.
            if (!Engine.FileSystem.VirtualFile.Exists(fileName + typeName + ".type"))
                fileName += "UserDefined\\";

            TextBlock tree = TextBlockUtils.LoadFromVirtualFile(fileName + typeName + ".type");
            // The first child is the type block that holds the properties; the root is kept as its
            // Parent, for saving.
            tree = tree.Children[0];

            BodyForm bodyForm = new BodyForm();
            bodyForm.lblTemplate.Text += " " + typeName;
            bodyForm.cmbTemplate.Visible = false;

            // Each TextBox is filled with the attribute that has the box's Name, so box names must
            // match the attribute names in the file.
            for (int i = 0; i < bodyForm.Controls.Count; i++)
            {
                if (bodyForm.Controls[i] is TextBox)
                    (bodyForm.Controls[i] as TextBox).Text = tree.GetAttribute(bodyForm.Controls[i].Name);
            }

            if (bodyForm.ShowDialog() == DialogResult.OK)
            {
                string errors = "";
                for (int i = 0; i < bodyForm.Controls.Count; i++)
                {
                    if (!(bodyForm.Controls[i] is TextBox))
                        continue;
                    TextBox tb = bodyForm.Controls[i] as TextBox;

                    // An emptied box removes its attribute. orbitColor is stored as typed. Every
                    // other value must parse as a double, or it is reported and the attribute
                    // keeps its previous value.
                    if (tb.Text == "")
                        tree.DeleteAttribute(tb.Name); else
                    {
                        double value;

                        if (tb.Name == "orbitColor" || double.TryParse(tb.Text, out value))
                            tree.SetAttribute(tb.Name, tb.Text); else
                                errors += "\r\n\t" + tb.Name + " = " + tb.Text;
                    }
                }

                if (errors != "")
                    MessageBox.Show("The following properties were invalid and were not saved:\r\n" + errors,
                        "Invalid values", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // The root is dumped, so the whole file is rewritten. Valid changes are saved even
                // when some values were reported as invalid.
                tree = tree.Parent;

                StreamWriter sw = new StreamWriter(Engine.FileSystem.VirtualFileSystem.GetRealPathByVirtual(
                    fileName + typeName + ".type"));
                sw.Write(tree.DumpToString());
                sw.Close();
            }
        }

        /// <summary>
        /// Deletes the .type files of the selected user-defined bodies, after confirmation. Bodies
        /// that were available also lose their orbit nodes, UIN entry and available-list entry.
        /// </summary>
        private void tbDeleteBody_Click(object sender, System.EventArgs e)
        {
            string msg = "Really delete ";
            if (lbBodies.SelectedIndices.Count == 1)
                msg += "this item?"; else
                    msg += "these " + lbBodies.SelectedIndices.Count.ToString() + " items?";
            msg += "\nThis operation cannot be undone!";

            if (MessageBox.Show(msg, "Confirm deletion",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            lbBodies.BeginUpdate();
            lbAvailableBodies.BeginUpdate();
            tvOrbits.BeginUpdate();
            try
            {
                // Walks the selection from the last index to the first. Removing a higher index
                // leaves the lower selected indices unchanged, so SelectedIndices[i] stays valid
                // on each pass.
                for (int i = lbBodies.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    string name = lbBodies.Items[lbBodies.SelectedIndices[i]].ToString();
                    string fileName = Engine.FileSystem.VirtualFileSystem.GetRealPathByVirtual(
                        "Astronomija\\Types\\UserDefined\\" + name + ".type");
                    // The path is always under UserDefined. lbBodies_SelectedIndexChanged enables
                    // this button only when every selected name has a file there.
                    File.Delete(fileName);

                    lbBodies.Items.RemoveAt(lbBodies.SelectedIndices[i]);

                    // A deleted type that was available stops being so: its orbit nodes, including
                    // any bodies nested under them, its UIN entry and its list entry are all dropped.
                    if (!UINs.ContainsKey(name))
                        continue;
                    string uin = GetUIN(name);
                    TreeNode[] treeNodes = tvOrbits.Nodes.Find(uin, true);
                    for (int j = treeNodes.Length - 1; j >= 0; j--)
                        tvOrbits.Nodes.Remove(treeNodes[j]);

                    UINs.Remove(name);

                    lbAvailableBodies.Items.Remove(name);
                }
            }
            finally
            {
                // EndUpdate sits in finally, so redrawing resumes on all three controls even if a
                // delete throws.
                lbBodies.EndUpdate();
                lbAvailableBodies.EndUpdate();
                tvOrbits.EndUpdate();
            }
            lbAvailableBodies_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Modify needs exactly one selected body. Delete needs at least one, and every selected
        /// body must have a file under UserDefined, so any built-in type in the selection disables
        /// it.
        /// </summary>
        private void lbBodies_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            tbModifyBody.Enabled = lbuBodies.IsSingleSelected();

            if (lbuBodies.IsAnySelected())
            {
                tbDeleteBody.Enabled = true;
                for (int i = 0; i < lbBodies.SelectedIndices.Count; i++)
                    if (!Engine.FileSystem.VirtualFile.Exists("Astronomija\\Types\\UserDefined\\" +
                        lbBodies.Items[lbBodies.SelectedIndices[i]].ToString() + ".type"))
                    {
                        tbDeleteBody.Enabled = false;
                        break;
                    }
            } else tbDeleteBody.Enabled = false;
        }

        /// <summary>
        /// A left double-click acts like the modify button, and only while that button is enabled.
        /// </summary>
        private void lbBodies_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && tbModifyBody.Enabled)
                tbModifyBody_Click(null, null);
        }

        /// <summary>
        /// The keys go to the same handlers as the buttons. Return and Space modify, Insert and
        /// keypad plus add, Delete deletes. Modify and delete are checked against their button
        /// state.
        /// </summary>
        private void lbBodies_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Space:
                    if (tbModifyBody.Enabled)
                        tbModifyBody_Click(null, null);
                    break;

                case Keys.Insert:
                case Keys.Add:
                    tbAddBody_Click(null, null);
                    break;

                case Keys.Delete:
                    if (tbDeleteBody.Enabled)
                        tbDeleteBody_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Lists the name of every registered entity type that is a CelestialBodyType, then selects
        /// the first, which updates the button states.
        /// </summary>
        private void ReloadBodies()
        {
            lbBodies.BeginUpdate();
            try
            {
                lbBodies.Items.Clear();

                foreach (Engine.EntitySystem.EntityType type in Engine.EntitySystem.EntityTypes.Instance.Types)
                    if (type is SimEntities.CelestialBodyType)
                        lbBodies.Items.Add(type.Name);
            }
            finally
            {
                lbBodies.EndUpdate();
            }

            if (lbBodies.Items.Count > 0)
                lbBodies.SelectedIndex = 0;
        }

        /// <summary>
        /// Also called with null arguments after any change to either list, to recompute both
        /// button states.
        /// </summary>
        private void lbAvailableBodies_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            tbMakeBodyUnavailable.Enabled = lbuAvailableBodies.IsAnySelected();
            // Enabled while fewer bodies are available than are known. For example, with 5 types
            // and 3 available it is enabled; with 5 and 5 it is not.
            tbMakeBodyAvailable.Enabled = lbAvailableBodies.Items.Count < lbBodies.Items.Count;
        }

        /// <summary>
        /// Offers only the bodies not yet available, adds the chosen one and gives it a fresh UIN.
        /// </summary>
        private void tbMakeBodyAvailable_Click(object sender, System.EventArgs e)
        {
            AvailForm availForm = new AvailForm();
            for (int i = 0; i < lbBodies.Items.Count; i++)
                if (lbAvailableBodies.Items.IndexOf(lbBodies.Items[i]) == -1)
                    availForm.cmbBody.Items.Add(lbBodies.Items[i]);
            // Selecting index 0 relies on at least one candidate; the button is enabled only while
            // some body is not yet available.
            availForm.cmbBody.SelectedIndex = 0;

            if (availForm.ShowDialog() == DialogResult.OK)
            {
                string item = availForm.cmbBody.Text;
                lbAvailableBodies.Items.Add(item);
                // The new UIN is one more than the largest current value. With UINs 4 and 7 it is
                // 8, and with none it is 1. A removed body's number can therefore be given out
                // again.
                long max = 0;
                foreach (KeyValuePair<string, long> pair in UINs)
                    max = Math.Max(max, pair.Value);
                UINs[item] = max + 1;
            }
            lbAvailableBodies_SelectedIndexChanged(null, null);
        }
        
        /// <summary>
        /// Removes the selected bodies from the star system, after confirmation. Orbit nodes keyed
        /// by a body's UIN are dropped first, together with the nodes nested under them, and then
        /// the UIN entry and the list item are dropped.
        /// </summary>
        private void tbMakeBodyUnavailable_Click(object sender, System.EventArgs e)
        {
            string msg = "Really delete ";
            if (lbAvailableBodies.SelectedIndices.Count == 1)
                msg += "this item?"; else
                    msg += "these " + lbAvailableBodies.SelectedIndices.Count.ToString() + " items?";

            if (MessageBox.Show(msg, "Confirm deletion",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            lbAvailableBodies.BeginUpdate();
            tvOrbits.BeginUpdate();
            try
            {
                // Goes backwards for the same reason as in tbDeleteBody_Click: each removal leaves
                // the lower selected indices unchanged.
                for (int i = lbAvailableBodies.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    string uin = GetUIN(lbAvailableBodies.Items[lbAvailableBodies.SelectedIndices[i]].ToString());
                    TreeNode[] treeNodes = tvOrbits.Nodes.Find(uin, true);
                    for (int j = treeNodes.Length - 1; j >= 0; j--)
                        tvOrbits.Nodes.Remove(treeNodes[j]);

                    UINs.Remove(lbAvailableBodies.Items[lbAvailableBodies.SelectedIndices[i]].ToString());

                    lbAvailableBodies.Items.RemoveAt(lbAvailableBodies.SelectedIndices[i]);
                }
            } finally
            {
                lbAvailableBodies.EndUpdate();
                tvOrbits.EndUpdate();
            }
            lbAvailableBodies_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Adds one orbit: a body with no node yet, either as a top-level node or as a child of a
        /// node already in the tree.
        /// </summary>
        private void tbAddOrbit_Click(object sender, System.EventArgs e)
        {
            OrbitForm orbitForm = new OrbitForm();

            // A body that has a node may be a central body, and one that has no node yet may be
            // orbiting. This keeps each body in the tree at most once.
            for (int i = 0; i < lbAvailableBodies.Items.Count; i++)
            {
                if (tvOrbits.Nodes.Find(GetUIN(lbAvailableBodies.Items[i].ToString()), true).Length == 0)
                    orbitForm.cmbOrbiting.Items.Add(lbAvailableBodies.Items[i]);
                else
                    orbitForm.cmbCentral.Items.Add(lbAvailableBodies.Items[i]);
            }

            // When every available body already has a node, there is nothing left to add, and no
            // dialog is shown.
            if (orbitForm.cmbOrbiting.Items.Count == 0)
            {
                MessageBox.Show("No more orbits can be defined using the current set of bodies.", "Out of bodies",
                    MessageBoxButtons.OK, MessageBoxIcon.Information); return;
            }

            orbitForm.cmbOrbiting.SelectedIndex = 0;

            // Puts the tree's current selection forward as the central body. Any node in the tree
            // has its name in cmbCentral, so IndexOf finds it.
            if (tvOrbits.SelectedNode != null)
                orbitForm.cmbCentral.SelectedIndex = orbitForm.cmbCentral.Items.IndexOf(tvOrbits.SelectedNode.Text);
            else
                orbitForm.cmbCentral.SelectedIndex = 0;

            if (orbitForm.ShowDialog() == DialogResult.OK)
            {
                // The lists fill cmbCentral and cmbOrbiting with different bodies, so this check
                // matters only if the dialog lets the text differ from the listed items.
                if (orbitForm.cmbCentral.Text == orbitForm.cmbOrbiting.Text)
                {
                    MessageBox.Show("A body cannot orbit around itself!", "Invalid orbit",
                        MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                long uin;
                TreeNode node;

                // The first entry, "(none)", adds the orbiting body as a top-level node.
                if (orbitForm.cmbCentral.SelectedIndex == 0)
                {
                    uin = UINs[orbitForm.cmbOrbiting.Text];
                    node = tvOrbits.Nodes.Add(uin.ToString(), orbitForm.cmbOrbiting.Text);
                    node.Tag = uin;
                }
                else
                {
                    uin = UINs[orbitForm.cmbCentral.Text];
                    // Finds the central body's node anywhere in the tree by its UIN key. The
                    // central list held only bodies with a node, so index 0 exists.
                    node = tvOrbits.Nodes.Find(uin.ToString(), true)[0];

                    uin = UINs[orbitForm.cmbOrbiting.Text];
                    // The new node's key is the UIN as a string, used by Find; its Tag is the UIN
                    // as a long, which SaveMap writes.
                    node = node.Nodes.Add(uin.ToString(), orbitForm.cmbOrbiting.Text);
                    node.Tag = uin;
                }
            }
        }

        private void tbDeleteOrbit_Click(object sender, System.EventArgs e)
        {
            tvuOrbits.DeleteSelected();
        }

        private void lbAvailableBodies_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Delete goes straight to the confirmation, without a check of the button state.
                // Insert and keypad plus add only while the make-available button is enabled.
                case Keys.Delete:
                    tbMakeBodyUnavailable_Click(null, null);
                    break;

                case Keys.Insert:
                case Keys.Add:
                    if (tbMakeBodyAvailable.Enabled)
                        tbMakeBodyAvailable_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// The delete-orbit button follows whether any node is selected.
        /// </summary>
        private void tvOrbits_AfterSelect(object sender, TreeViewEventArgs e)
        {
            tbDeleteOrbit.Enabled = tvuOrbits.IsAnySelected();
        }

        private void tvOrbits_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    tvuOrbits.DeleteSelected();
                    break;

                case Keys.Insert:
                case Keys.Add:
                    tbAddOrbit_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the available list and UINs from the loaded map. Each CelestialBody child
        /// contributes its name and its UIN.
        /// </summary>
        private void ReloadAvailableBodies()
        {
            lbAvailableBodies.BeginUpdate();
            try
            {
                lbAvailableBodies.Items.Clear();
                UINs.Clear();

                foreach (Engine.EntitySystem.Entity body in Engine.MapSystem.Map.Instance.Children)
                    if (body is SimEntities.CelestialBody)
                    {
                        lbAvailableBodies.Items.Add(body.Name);
                        // Dictionary.Add throws if two bodies share a name, so names must be
                        // unique among the map's celestial bodies.
                        UINs.Add(body.Name, body.UIN);
                    }
            }
            finally
            {
                lbAvailableBodies.EndUpdate();
            }

            if (lbAvailableBodies.Items.Count > 0)
                lbAvailableBodies.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the orbit tree from the star system's items in their stored order. Each
        /// orbiting body goes under the node of its central body, found by UIN key.
        /// </summary>
        private void ReloadOrbits()
        {
            tvOrbits.BeginUpdate();
            try
            {
                tvOrbits.Nodes.Clear();
                foreach (SimEntities.StarSystem.OrbitingBodyItem item in orbitManager.Bodies)
                {
                    TreeNodeCollection nodes = tvOrbits.Nodes;
                    // A body without a central body, or whose central body has no node yet,
                    // becomes a top-level node. Central bodies must therefore come before their
                    // satellites in the list, or the satellites end up at the top level.
                    if (item.CentralBody != null)
                    {
                        TreeNode[] foundNodes = nodes.Find(item.CentralBody.UIN.ToString(), true);
                        if (foundNodes.Length > 0)
                            nodes = foundNodes[0].Nodes;
                    }

                    TreeNode node = nodes.Add(item.OrbitingBody.UIN.ToString(), item.OrbitingBody.Name);
                    node.Tag = item.OrbitingBody.UIN;
                }
            }
            finally
            {
                tvOrbits.EndUpdate();
            }

            // Expands the whole tree and selects the first top-level node, which raises
            // AfterSelect and enables deleting.
            if (tvOrbits.Nodes.Count > 0)
            {
                tvOrbits.ExpandAll();
                tvOrbits.SelectedNode = tvOrbits.Nodes[0];
            }
        }

        /// <summary>
        /// The File menu's save item is wired here as well, so it saves through SaveMap too.
        /// </summary>
        private void tbSaveOrbits_Click(object sender, System.EventArgs e)
        {
            SaveMap();
        }

        /// <summary>
        /// Each button follows its selection rule. The move buttons ask the helper whether the
        /// selection can move down (false) or up (true).
        /// </summary>
        private void lvGalaxy_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            tbModifyStar.Enabled = lvuGalaxy.IsSingleSelected();
            tbDeleteStar.Enabled = lvuGalaxy.IsAnySelected();
            tbMoveDownStar.Enabled = lvuGalaxy.IsMoveable(false);
            tbMoveUpStar.Enabled = lvuGalaxy.IsMoveable(true);
        }

        private void lvGalaxy_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Space:
                    if (tbModifyStar.Enabled)
                        tbModifyStar_Click(null, null);
                    break;

                case Keys.Insert:
                case Keys.Add:
                    tbAddStar_Click(null, null);
                    break;

                case Keys.Delete:
                    lvuGalaxy.DeleteSelected();
                    break;
            }
        }

        private void lvGalaxy_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && tbModifyStar.Enabled)
                tbModifyStar_Click(null, null);
        }

        /// <summary>
        /// A new star goes in above the first selected row, or at the end when nothing is selected.
        /// The text is stored as typed and not checked here.
        /// </summary>
        private void tbAddStar_Click(object sender, System.EventArgs e)
        {
            StarForm starForm = new StarForm();
            starForm.Text = "Add " + starForm.Text;
            if (starForm.ShowDialog() == DialogResult.OK)
            {
                ListViewItem item = new ListViewItem(starForm.edName.Text);
                item.SubItems.Add(starForm.edBayerName.Text);
                item.SubItems.Add(starForm.edDistance.Text);
                item.SubItems.Add(starForm.edRightAscension.Text);
                item.SubItems.Add(starForm.edDeclination.Text);
                item.SubItems.Add(starForm.edAbsMagnitude.Text);
                
                if (lvuGalaxy.IsAnySelected())
                    lvGalaxy.Items.Insert(lvGalaxy.SelectedItems[0].Index, item); else
                        lvGalaxy.Items.Add(item);
            }
        }

        private void tbModifyStar_Click(object sender, System.EventArgs e)
        {
            StarForm starForm = new StarForm();

            starForm.Text = "Modify " + starForm.Text;

            // The button is enabled only for a single selection, so SelectedItems[0] is that row.
            // Subitem order matches the columns: name, Bayer name, distance, right ascension,
            // declination, magnitude.
            ListViewItem item = lvGalaxy.SelectedItems[0];

            starForm.edName.Text = item.SubItems[0].Text;
            starForm.edBayerName.Text = item.SubItems[1].Text;
            starForm.edDistance.Text = item.SubItems[2].Text;
            starForm.edRightAscension.Text = item.SubItems[3].Text;
            starForm.edDeclination.Text = item.SubItems[4].Text;
            starForm.edAbsMagnitude.Text = item.SubItems[5].Text;

            if (starForm.ShowDialog() == DialogResult.OK)
            {
                item.SubItems[0].Text = starForm.edName.Text;
                item.SubItems[1].Text = starForm.edBayerName.Text;
                item.SubItems[2].Text = starForm.edDistance.Text;
                item.SubItems[3].Text = starForm.edRightAscension.Text;
                item.SubItems[4].Text = starForm.edDeclination.Text;
                item.SubItems[5].Text = starForm.edAbsMagnitude.Text;
            }
        }

        private void tbDeleteStar_Click(object sender, System.EventArgs e)
        {
            lvuGalaxy.DeleteSelected();
        }

        private void tbMoveDownStar_Click(object sender, System.EventArgs e)
        {
            lvuGalaxy.MoveSelected(false);
        }

        private void tbMoveUpStar_Click(object sender, System.EventArgs e)
        {
            lvuGalaxy.MoveSelected(true);
        }

        private void ReloadGalaxy()
        {
            lvGalaxy.BeginUpdate();
            try
            {
                lvGalaxy.Items.Clear();
                foreach (SimEntities.Galaxy.StarItem star in orbitManager.Galaxy.Stars)
                {
                    ListViewItem item = new ListViewItem(star.Name);
                    // The Bayer Name column is filled from ProperName, and SaveMap writes the same
                    // column back as properName.
                    item.SubItems.Add(star.ProperName);
                    // The numbers become text through ToString, in the current culture. SaveMap
                    // writes that text back unchanged.
                    item.SubItems.Add(star.Distance.ToString());
                    item.SubItems.Add(star.RightAscension.ToString());
                    item.SubItems.Add(star.Declination.ToString());
                    item.SubItems.Add(star.AbsMagnitude.ToString());
                    lvGalaxy.Items.Add(item);
                }
            }
            finally
            {
                lvGalaxy.EndUpdate();
            }

            // Selecting the first star raises SelectedIndexChanged, which sets the galaxy buttons.
            if (lvGalaxy.Items.Count > 0)
                lvGalaxy.Items[0].Selected = true;
        }

        /// <summary>
        /// Also rewrites the bodies and orbits, because SaveMap writes them all into one map file.
        /// </summary>
        private void tbSaveStar_Click(object sender, System.EventArgs e)
        {
            SaveMap();
        }

        private void lvLocations_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            tbModifyLocation.Enabled = lvuLocations.IsSingleSelected();
            tbDeleteLocation.Enabled = lvuLocations.IsAnySelected();
            tbMoveDownLocation.Enabled = lvuLocations.IsMoveable(false);
            tbMoveUpLocation.Enabled = lvuLocations.IsMoveable(true);
        }

        private void lvLocations_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Space:
                    if (tbModifyLocation.Enabled)
                        tbModifyLocation_Click(null, null);
                    break;

                case Keys.Insert:
                case Keys.Add:
                    tbAddLocation_Click(null, null);
                    break;

                case Keys.Delete:
                    lvuLocations.DeleteSelected();
                    break;
            }
        }

        private void lvLocations_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && tbModifyLocation.Enabled)
                tbModifyLocation_Click(null, null);
        }

        private void tbAddLocation_Click(object sender, System.EventArgs e)
        {
            LocationForm locationForm = new LocationForm();
            locationForm.Text = "Add " + locationForm.Text;
            if (locationForm.ShowDialog() == DialogResult.OK)
            {
                ListViewItem item = new ListViewItem(locationForm.edName.Text);
                item.SubItems.Add(locationForm.edLatitude.Text);
                item.SubItems.Add(locationForm.edLongitude.Text);

                if (lvuLocations.IsAnySelected())
                    lvLocations.Items.Insert(lvLocations.SelectedItems[0].Index, item); else
                        lvLocations.Items.Add(item);
            }
        }

        private void tbModifyLocation_Click(object sender, System.EventArgs e)
        {
            LocationForm locationForm = new LocationForm();
            locationForm.Text = "Modify " + locationForm.Text;

            ListViewItem item = lvLocations.SelectedItems[0];

            locationForm.edName.Text = item.SubItems[0].Text;
            locationForm.edLatitude.Text = item.SubItems[1].Text;
            locationForm.edLongitude.Text = item.SubItems[2].Text;

            if (locationForm.ShowDialog() == DialogResult.OK)
            {
                item.SubItems[0].Text = locationForm.edName.Text;
                item.SubItems[1].Text = locationForm.edLatitude.Text;
                item.SubItems[2].Text = locationForm.edLongitude.Text;
            }
        }

        private void tbDeleteLocation_Click(object sender, System.EventArgs e)
        {
            lvuLocations.DeleteSelected();
        }

        private void tbMoveDownLocation_Click(object sender, System.EventArgs e)
        {
            lvuLocations.MoveSelected(false);
        }

        private void tbMoveUpLocation_Click(object sender, System.EventArgs e)
        {
            lvuLocations.MoveSelected(true);
        }

        /// <summary>
        /// Each child block of Locations.txt is one location. Its block name, with underscores
        /// shown as spaces, is the displayed name, and its lat and lon attributes fill the other
        /// columns.
        /// </summary>
        private void ReloadLocations()
        {
            lvLocations.BeginUpdate();
            try
            {
                lvLocations.Items.Clear();

                TextBlock locations = TextBlockUtils.LoadFromVirtualFile("Definitions\\Locations.txt");

                foreach (TextBlock location in locations.Children)
                {
                    ListViewItem item = new ListViewItem(location.Name.Replace('_', ' '));
                    // Marks only the first item selected, because the list is still empty when
                    // that item is built.
                    item.Selected = lvLocations.Items.Count == 0;
                    item.SubItems.Add(location.GetAttribute("lat"));
                    item.SubItems.Add(location.GetAttribute("lon"));
                    lvLocations.Items.Add(item);
                }
            }
            finally
            {
                lvLocations.EndUpdate();
            }
        }

        /// <summary>
        /// Rebuilds Locations.txt from the list and overwrites it. Spaces in names go back to
        /// underscores, so New York is stored as New_York and shown again as New York.
        /// </summary>
        private void tbSaveLocations_Click(object sender, System.EventArgs e)
        {
            TextBlock locations = new TextBlock();
            for (int i = 0; i < lvLocations.Items.Count; i++)
            {
                ListViewItem item = lvLocations.Items[i];

                TextBlock location = locations.AddChild(item.SubItems[0].Text.Replace(' ', '_'));
                location.SetAttribute("lat", item.SubItems[1].Text);
                location.SetAttribute("lon", item.SubItems[2].Text);
            }

            StreamWriter sw = new StreamWriter(
                Engine.FileSystem.VirtualFileSystem.GetRealPathByVirtual("Definitions\\Locations.txt"));
            sw.Write(locations.DumpToString());
            sw.Close();
        }

        /// <summary>
        /// Walks the tree depth-first. Each parent–child pair becomes one item that holds the two
        /// Tag UINs. For example, Sun(1) with Earth(3), which has Moon(4), yields items 1→3 and
        /// then 3→4, so a central body is always written before its satellites.
        /// </summary>
        private void AddOrbits(TextBlock orbits, TreeNode parent)
        {
            for (TreeNode node = parent.FirstNode; node != null; node = node.NextNode)
            {
                TextBlock orbit = orbits.AddChild("item");
                orbit.SetAttribute("centralBody", parent.Tag.ToString());
                orbit.SetAttribute("orbitingBody", node.Tag.ToString());

                AddOrbits(orbits, node);
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a name that is not an available body; callers pass only
        /// names taken from the available list or from UINs.
        /// </summary>
        private string GetUIN(string name)
        {
            return UINs[name].ToString();
        }

        /// <summary>
        /// Builds the map text from Map.Template.map by replacing $(BODIES), $(ORBITS) and $(STARS)
        /// with dumped TextBlocks, then overwrites Map.map. Nothing is written if reading the
        /// template fails.
        /// </summary>
        public void SaveMap()
        {
            StreamReader mapReader = new StreamReader(
                Engine.FileSystem.VirtualFileSystem.GetRealPathByVirtual("Maps\\SolarSystem\\Map.Template.map"));
            string map = mapReader.ReadToEnd();
            mapReader.Close();

            TextBlock bodies = new TextBlock();
            for (int i = 0; i < lbAvailableBodies.Items.Count; i++)
            {
                TextBlock body = bodies.AddChild("entity");
                // The list name serves as both the entity's type and its name, and the uin comes
                // from UINs.
                body.SetAttribute("type", lbAvailableBodies.Items[i].ToString());
                body.SetAttribute("uin", GetUIN(lbAvailableBodies.Items[i].ToString()));
                body.SetAttribute("classPrompt", "CelestialBody");
                body.SetAttribute("name", lbAvailableBodies.Items[i].ToString());
            }
            map = map.Replace("$(BODIES)", bodies.DumpToString());

            TextBlock orbits = new TextBlock();
            // Each top-level node is an entry that names only an orbiting body and no central body;
            // AddOrbits then writes one item for each parent–child pair below that node.
            foreach (TreeNode top in tvOrbits.Nodes)
            {
                // Top-level items are written before their subtrees, so reading them back in order
                // rebuilds the same tree.
                TextBlock orbit = orbits.AddChild("item");
                orbit.SetAttribute("orbitingBody", top.Tag.ToString());
                AddOrbits(orbits, top);
            }
            map = map.Replace("$(ORBITS)", orbits.DumpToString());

            TextBlock stars = new TextBlock();
            for (int i = 0; i < lvGalaxy.Items.Count; i++)
            {
                ListViewItem item = lvGalaxy.Items[i];

                TextBlock starItem = stars.AddChild("item");
                starItem.SetAttribute("name", item.SubItems[0].Text);
                starItem.SetAttribute("properName", item.SubItems[1].Text);
                // The attributes are written in a different order from the columns; each is still
                // read from its own column index (distance is column 2).
                starItem.SetAttribute("rightAscension", item.SubItems[3].Text);
                starItem.SetAttribute("declination", item.SubItems[4].Text);
                starItem.SetAttribute("absMagnitude", item.SubItems[5].Text);
                starItem.SetAttribute("distance", item.SubItems[2].Text);
            }
            map = map.Replace("$(STARS)", stars.DumpToString());

            StreamWriter mapWriter = new StreamWriter(
                Engine.FileSystem.VirtualFileSystem.GetRealPathByVirtual("Maps\\SolarSystem\\Map.map"));
            mapWriter.Write(map);
            mapWriter.Close();
        }
    }
}
