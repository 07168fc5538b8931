// Stand-in for the maker's CAD user interface library (OBMENO_VD_UserInterface): the views panel, the layer
// dialog and the orbit window.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace OBMENO_VD_UserInterface
{
    /// <summary>
    /// A panel with a button for each view, side by side so that it fits the program's bottom bar; a click sets
    /// that view and hides the panel.
    /// </summary>
    public class UC_Views : UserControl
    {
        public UC_Views()
        {
            Visible = false;
            var fluss = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.LeftToRight };
            foreach (string ansicht in Ansicht.Ansichten.Keys)
            {
                var knopf = new Button { Name = ansicht, Text = ansicht.Substring(1), Size = new Size(70, 24) };
                knopf.Click += (s, e) => { Plan?.CommandAction.View3D(ansicht); Visible = false; };
                fluss.Controls.Add(knopf);
            }
            Controls.Add(fluss);
            Size = new Size(76 * Ansicht.Ansichten.Count, 30);
        }

        public bool IstPC { get; set; }

        public vdDocument Plan { get; set; }
    }

    /// <summary>Lists the drawing's layers with a check box each: a cleared box freezes its layer.</summary>
    public class Layer : Form
    {
        internal readonly CheckedListBox Liste = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public Layer(bool istPC, vdDocument plan, string sprache)
        {
            Text = "Layer";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 400);
            foreach (var layer in plan.Layers.Liste)
                Liste.Items.Add(layer.Name, !layer.Frozen);
            Liste.ItemCheck += (s, e) =>
            {
                plan.Layers.Liste[e.Index].Frozen = e.NewValue != CheckState.Checked;
                plan.Redraw(true);
            };
            Controls.Add(Liste);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(ok);
        }
    }

    /// <summary>Buttons that turn the view by a step in each direction.</summary>
    public class FRM_Orbit : Form
    {
        internal const double Schritt = Math.PI / 12;

        public FRM_Orbit(bool istPC, vdDocument plan, string sprache)
        {
            Text = "Orbit";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(150, 150);
            Richtung(plan, "Links", "\u2190", new Point(5, 55), -Schritt, 0);
            Richtung(plan, "Rechts", "\u2192", new Point(100, 55), Schritt, 0);
            Richtung(plan, "Oben", "\u2191", new Point(55, 5), 0, -Schritt);
            Richtung(plan, "Unten", "\u2193", new Point(55, 100), 0, Schritt);
        }

        private void Richtung(vdDocument plan, string name, string text, Point ort, double drehung, double neigung)
        {
            var knopf = new Button { Name = name, Text = text, Location = ort, Size = new Size(45, 45) };
            knopf.Click += (s, e) =>
            {
                plan.Ansicht.Drehen(plan, drehung, neigung);
                plan.Redraw(true);
            };
            Controls.Add(knopf);
        }
    }
}
