// Plain stand-in for ComponentFactory.Krypton.Toolkit (which no package registry serves); it renders no themes.
// Only the enum members that BookSorter uses are declared.

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Global palette chosen on the KryptonManager (stored by BookSorter as an int).</summary>
    public enum PaletteModeManager
    {
        ProfessionalOffice2003,
        ProfessionalSystem,
        Office2007Blue,
        Office2007Silver,
        Office2007Black
    }

    /// <summary>Palette used by one control.</summary>
    public enum PaletteMode
    {
        Inherit,
        Global
    }

    /// <summary>Background style name.</summary>
    public enum PaletteBackStyle
    {
        PanelClient,
        ControlClient,
        FormMain,
        FormMainCustom1,
        HeaderDockActive
    }

    /// <summary>Border style name (BookSorter also casts a plain number to it).</summary>
    public enum PaletteBorderStyle
    {
        ControlClient
    }

    /// <summary>Style of a header.</summary>
    public enum HeaderStyle
    {
        Secondary,
        DockInactive
    }

    /// <summary>What a header group collapses to.</summary>
    public enum HeaderGroupCollapsedTarget
    {
        CollapsedToPrimary
    }

    /// <summary>Style of a button.</summary>
    public enum ButtonStyle
    {
        Standalone
    }

    /// <summary>How content images are drawn.</summary>
    public enum PaletteImageStyle
    {
        Inherit
    }

    /// <summary>How content text is trimmed.</summary>
    public enum PaletteTextTrim
    {
        Inherit
    }

    /// <summary>Style of a split container separator.</summary>
    public enum SeparatorStyle
    {
        LowProfile
    }

    /// <summary>When a link label underlines its text.</summary>
    public enum KryptonLinkBehavior
    {
        HoverUnderline
    }
}
