// Plain stand-in for ComponentFactory.Krypton.Toolkit (which no package registry serves); it renders no themes.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A bordered control whose Panel takes the child controls.
    /// The Panel is sized as soon as the group is, even while layout is suspended: designer code
    /// adds anchored children before it sets the group's Size, and Mono takes their anchor
    /// distances from the Panel's size when the Panel's layout resumes.
    /// </summary>
    public class KryptonGroup : Control, ISupportInitialize
    {
        private readonly KryptonPanel m_panel;

        public KryptonGroup()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            m_panel = new KryptonPanel();
            Controls.Add(m_panel);
        }

        public KryptonPanel Panel
        {
            get { return m_panel; }
        }

        /// <summary>Places any headers inside area and returns the room left for the Panel.</summary>
        internal virtual Rectangle ArrangeHeaders(Rectangle area)
        {
            return area;
        }

        internal void ArrangeParts()
        {
            if (m_panel == null)
            {
                return;
            }
            Rectangle area = ClientRectangle;
            area.Inflate(-1, -1);
            area = ArrangeHeaders(area);
            m_panel.SetBounds(area.X, area.Y, Math.Max(0, area.Width), Math.Max(0, area.Height));
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ArrangeParts();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            ArrangeParts();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A KryptonGroup with a primary header strip on top and a secondary one at the bottom.
    /// The strips are children of this control, not of Panel, so Panel.Controls holds only the caller's controls.
    /// Text is the primary heading.
    /// </summary>
    public class KryptonHeaderGroup : KryptonGroup
    {
        private readonly HeaderValues m_valuesPrimary;
        private readonly HeaderValues m_valuesSecondary;
        private readonly HeaderStrip m_headerPrimary;
        private readonly HeaderStrip m_headerSecondary;
        private bool m_headerVisibleSecondary = true;
        private HeaderStyle m_headerStylePrimary = HeaderStyle.Secondary;
        private HeaderStyle m_headerStyleSecondary = HeaderStyle.Secondary;
        private HeaderGroupCollapsedTarget m_collapseTarget = HeaderGroupCollapsedTarget.CollapsedToPrimary;
        private PaletteBackStyle m_groupBackStyle = PaletteBackStyle.ControlClient;
        private PaletteBorderStyle m_groupBorderStyle = PaletteBorderStyle.ControlClient;
        private PaletteMode m_paletteMode = PaletteMode.Global;
        private int m_dirtyPaletteCounter;

        public KryptonHeaderGroup()
        {
            m_valuesPrimary = new HeaderValues();
            m_valuesSecondary = new HeaderValues();
            m_headerPrimary = new HeaderStrip(m_valuesPrimary);
            m_headerSecondary = new HeaderStrip(m_valuesSecondary);
            m_valuesPrimary.Changed += Values_Changed;
            m_valuesSecondary.Changed += Values_Changed;
            Controls.Add(m_headerPrimary);
            Controls.Add(m_headerSecondary);
            ArrangeParts();
        }

        public override string Text
        {
            get { return m_valuesPrimary == null ? base.Text : m_valuesPrimary.Heading; }
            set
            {
                base.Text = value;
                if (m_valuesPrimary != null)
                {
                    m_valuesPrimary.Heading = value;
                }
            }
        }

        public HeaderValues ValuesPrimary
        {
            get { return m_valuesPrimary; }
        }

        public HeaderValues ValuesSecondary
        {
            get { return m_valuesSecondary; }
        }

        public bool HeaderVisibleSecondary
        {
            get { return m_headerVisibleSecondary; }
            set
            {
                m_headerVisibleSecondary = value;
                m_headerSecondary.Visible = value;
                ArrangeParts();
            }
        }

        /// <summary>
        /// This, HeaderStyleSecondary, CollapseTarget, GroupBackStyle, GroupBorderStyle and
        /// PaletteMode are only stored in this stub. In Krypton, setting them changes how the group
        /// and its headers are drawn; here the look never changes.
        /// </summary>
        public HeaderStyle HeaderStylePrimary
        {
            get { return m_headerStylePrimary; }
            set { m_headerStylePrimary = value; }
        }

        public HeaderStyle HeaderStyleSecondary
        {
            get { return m_headerStyleSecondary; }
            set { m_headerStyleSecondary = value; }
        }

        public HeaderGroupCollapsedTarget CollapseTarget
        {
            get { return m_collapseTarget; }
            set { m_collapseTarget = value; }
        }

        public PaletteBackStyle GroupBackStyle
        {
            get { return m_groupBackStyle; }
            set { m_groupBackStyle = value; }
        }

        public PaletteBorderStyle GroupBorderStyle
        {
            get { return m_groupBorderStyle; }
            set { m_groupBorderStyle = value; }
        }

        public PaletteMode PaletteMode
        {
            get { return m_paletteMode; }
            set { m_paletteMode = value; }
        }

        public int DirtyPaletteCounter
        {
            get { return m_dirtyPaletteCounter; }
            set { m_dirtyPaletteCounter = value; }
        }

        internal override Rectangle ArrangeHeaders(Rectangle area)
        {
            if (m_headerPrimary == null || m_headerSecondary == null)
            {
                // Still being constructed.
                return area;
            }
            int height = m_headerPrimary.HeaderHeight;
            m_headerPrimary.SetBounds(area.X, area.Y, Math.Max(0, area.Width), height);
            area = new Rectangle(area.X, area.Y + height, area.Width, area.Height - height);
            if (m_headerVisibleSecondary)
            {
                height = m_headerSecondary.HeaderHeight;
                m_headerSecondary.SetBounds(area.X, area.Bottom - height, Math.Max(0, area.Width), height);
                area = new Rectangle(area.X, area.Y, area.Width, area.Height - height);
            }
            return area;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ArrangeParts();
        }

        private void Values_Changed(object sender, EventArgs e)
        {
            ArrangeParts();
        }
    }

    /// <summary>
    /// Heading, description and image of one header of a KryptonHeaderGroup.
    /// </summary>
    public class HeaderValues
    {
        private string m_heading = string.Empty;
        private string m_description = string.Empty;
        private Image m_image;

        internal HeaderValues()
        {
        }

        internal event EventHandler Changed;

        public string Heading
        {
            get { return m_heading; }
            set
            {
                m_heading = value ?? string.Empty;
                OnChanged();
            }
        }

        public string Description
        {
            get { return m_description; }
            set
            {
                m_description = value ?? string.Empty;
                OnChanged();
            }
        }

        public Image Image
        {
            get { return m_image; }
            set
            {
                m_image = value;
                OnChanged();
            }
        }

        private void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Draws one header: image, bold heading, then description.
    /// </summary>
    internal sealed class HeaderStrip : Control
    {
        private const int Gap = 4;

        private readonly HeaderValues m_values;
        private Font m_headingFont;

        public HeaderStrip(HeaderValues values)
        {
            m_values = values;
            m_values.Changed += Values_Changed;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            // Fixed system caption colours are used for every header in this stub, instead of the
            // palette colours Krypton applies to header styles.
            BackColor = SystemColors.ActiveCaption;
            ForeColor = SystemColors.ActiveCaptionText;
        }

        public int HeaderHeight
        {
            get
            {
                int height = HeadingFont.Height;
                if (m_values.Image != null)
                {
                    height = Math.Max(height, m_values.Image.Height);
                }
                return height + 2 * Gap;
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (m_headingFont != null)
            {
                m_headingFont.Dispose();
                m_headingFont = null;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Gap;
            Image image = m_values.Image;
            if (image != null)
            {
                e.Graphics.DrawImage(image, x, (Height - image.Height) / 2, image.Width, image.Height);
                x += image.Width + Gap;
            }

            Rectangle rest = new Rectangle(x, 0, Math.Max(0, Width - x - Gap), Height);
            TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (m_values.Heading.Length > 0)
            {
                TextRenderer.DrawText(e.Graphics, m_values.Heading, HeadingFont, rest, ForeColor, flags);
                int width = TextRenderer.MeasureText(e.Graphics, m_values.Heading, HeadingFont).Width + Gap;
                rest = new Rectangle(rest.X + width, 0, Math.Max(0, rest.Width - width), Height);
            }
            if (m_values.Description.Length > 0)
            {
                TextRenderer.DrawText(e.Graphics, m_values.Description, Font, rest, ForeColor, flags);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_values.Changed -= Values_Changed;
                if (m_headingFont != null)
                {
                    m_headingFont.Dispose();
                    m_headingFont = null;
                }
            }
            base.Dispose(disposing);
        }

        private Font HeadingFont
        {
            get
            {
                if (m_headingFont == null)
                {
                    m_headingFont = new Font(Font, FontStyle.Bold);
                }
                return m_headingFont;
            }
        }

        private void Values_Changed(object sender, EventArgs e)
        {
            Invalidate();
        }
    }
}
