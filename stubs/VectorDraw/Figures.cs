// Stand-in for the CAD component's drawing objects (VectorDraw.Professional.vdPrimaries, vdFigures):
// figures, layers, layouts and blocks held by a vdDocument.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;

namespace VectorDraw.Professional.vdPrimaries
{
    public class vdFigure
    {
        public enum TransparencyMethodEnum
        {
            ByAlpha
        }

        internal vdDocument Document;

        public vdHandle Handle { get; internal set; }

        public bool Deleted { get; set; }

        /// <summary>The figure was changed: the drawing is marked modified.</summary>
        public void Update()
        {
            // Here this only marks the drawing modified, while VectorDraw's Update also
            // recalculates the figure's internal data, such as its bounds, after its properties
            // change.
            if (Document != null)
                Document.IsModified = true;
        }

        /// <summary>The figure needs painting again.</summary>
        public void Invalidate()
        {
            if (Document != null)
                Document.Redraw(false);
        }

        internal virtual vdFigure Kopie()
        {
            return new vdFigure();
        }
    }

    public class vdLayer
    {
        public string Name { get; set; }

        public bool Frozen { get; set; }

        /// <summary>The layer's DXF colour number, the colour of its figures that have none of their own.</summary>
        internal int Farbe = 7;
    }

    /// <summary>The figures of one layout, in drawing order; deleted figures are left out.</summary>
    public class vdEntities : IEnumerable<vdFigure>
    {
        private readonly vdDocument m_Dokument;
        internal readonly List<vdFigure> Liste = new List<vdFigure>();

        internal vdEntities(vdDocument dokument)
        {
            m_Dokument = dokument;
        }

        /// <summary>Adds the figure and gives it the document's next handle.</summary>
        public void AddItem(vdFigure figur)
        {
            figur.Document = m_Dokument;
            figur.Handle = m_Dokument.NeuesHandle();
            Liste.Add(figur);
            m_Dokument.IsModified = true;
        }

        public IEnumerator<vdFigure> GetEnumerator()
        {
            return Liste.FindAll(f => !f.Deleted).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class vdLayout
    {
        internal vdLayout(vdDocument dokument)
        {
            Entities = new vdEntities(dokument);
        }

        public vdEntities Entities { get; private set; }
    }

    public class vdLayoutSplit : vdLayout
    {
        internal vdLayoutSplit(vdDocument dokument) : base(dokument)
        {
        }
    }

    public class vdBlock
    {
        public vdBlock(vdDocument dokument)
        {
            SetUnRegisterDocument(dokument);
        }

        public vdEntities Entities { get; private set; }

        public gPoint Origin { get; set; } = new gPoint();

        public string Name { get; set; }

        public void SetUnRegisterDocument(vdDocument dokument)
        {
            Entities = new vdEntities(dokument);
        }

        public void setDocumentDefaults()
        {
            Origin = new gPoint();
        }
    }
}

namespace VectorDraw.Professional.vdFigures
{
    using VectorDraw.Professional.vdPrimaries;

    public class vdPolyline : vdFigure
    {
        public vdPolyline()
        {
        }

        public vdPolyline(vdDocument dokument)
        {
            SetUnRegisterDocument(dokument);
            setDocumentDefaults();
        }

        public Vertexes VertexList { get; set; } = new Vertexes();

        public vdHatchProperties HatchProperties { get; set; }

        public VdConstPlineFlag Flag { get; set; } = VdConstPlineFlag.VdPlineFlagOpen;

        public vdColor PenColor { get; set; } = new vdColor(Color.Black);

        public vdLayer Layer { get; set; }

        public string ToolTip { get; set; }

        public void SetUnRegisterDocument(vdDocument dokument)
        {
            Document = dokument;
        }

        /// <summary>Pen colour by default, layer "0" of the document, no fill.</summary>
        public void setDocumentDefaults()
        {
            // The pen is always black and the layer always "0" here, whereas VectorDraw takes both
            // from the document's active pen colour and active layer.
            PenColor = new vdColor(Color.Black);
            HatchProperties = null;
            if (Document != null)
                Layer = Document.Layers.Add("0");
        }

        internal override vdFigure Kopie()
        {
            var kopie = new vdPolyline { Flag = Flag, ToolTip = ToolTip, Layer = Layer };
            foreach (gPoint p in VertexList)
                kopie.VertexList.Add(new gPoint(p));
            if (HatchProperties != null)
                kopie.HatchProperties = new vdHatchProperties(HatchProperties.FillMode);
            if (PenColor != null)
                kopie.PenColor = PenColor.Kopie();
            return kopie;
        }
    }

    public class vdCircle : vdFigure
    {
        internal gPoint Mitte;
        internal double Radius;

        public vdCircle(vdDocument dokument, gPoint mitte, double radius)
        {
            Document = dokument;
            Mitte = mitte;
            Radius = radius;
        }

        public vdColor PenColor { get; set; } = new vdColor(Color.Black);

        public vdHatchProperties HatchProperties { get; set; }

        public vdFigure.TransparencyMethodEnum TransparencyMethod { get; set; }

        internal override vdFigure Kopie()
        {
            return new vdCircle(Document, new gPoint(Mitte), Radius) { PenColor = PenColor?.Kopie(), HatchProperties = HatchProperties, TransparencyMethod = TransparencyMethod };
        }
    }
}
