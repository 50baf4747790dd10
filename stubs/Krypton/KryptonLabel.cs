// Plain stand-in for ComponentFactory.Krypton.Toolkit (which no package registry serves); it renders no themes.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A plain Label that shows Values.Text and Values.Image.
    /// </summary>
    public class KryptonLabel : Label, ISupportInitialize
    {
        private readonly LabelValues m_values;
        private int m_dirtyPaletteCounter;

        public KryptonLabel()
        {
            m_values = new LabelValues(this);
            ImageAlign = ContentAlignment.MiddleLeft;
        }

        public LabelValues Values
        {
            get { return m_values; }
        }

        public int DirtyPaletteCounter
        {
            get { return m_dirtyPaletteCounter; }
            set { m_dirtyPaletteCounter = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A KryptonLabel drawn as a link, whose click raises LinkClicked.
    /// </summary>
    public class KryptonLinkLabel : KryptonLabel
    {
        private KryptonLinkBehavior m_linkBehavior = KryptonLinkBehavior.HoverUnderline;

        public KryptonLinkLabel()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
        }

        public event EventHandler LinkClicked;

        public KryptonLinkBehavior LinkBehavior
        {
            get { return m_linkBehavior; }
            set { m_linkBehavior = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            EventHandler handler = LinkClicked;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }

    /// <summary>
    /// Content of a KryptonLabel; Text and Image are the label's own.
    /// </summary>
    public class LabelValues
    {
        private readonly KryptonLabel m_owner;
        private string m_extraText = string.Empty;

        internal LabelValues(KryptonLabel owner)
        {
            m_owner = owner;
        }

        public string Text
        {
            get { return m_owner.Text; }
            set { m_owner.Text = value; }
        }

        public string ExtraText
        {
            get { return m_extraText; }
            set { m_extraText = value ?? string.Empty; }
        }

        public Image Image
        {
            get { return m_owner.Image; }
            set { m_owner.Image = value; }
        }
    }
}
