/*
 * Declares the option enums that the naming, file and interface code switch on. In the switches of
 * Author and Title, Original leaves the text as it was.
 */
namespace BookEngine {
    public enum AuthorNameOrder
    {
        FirstNameFirst = 0,
        LastNameFirst = 1
    }

    public enum AuthorNamesCase
    {
        AllUppercase = 0,
        AllLowercase = 1,
        OnlyLastNameUppercase = 2,
        Original = 3
    }

    /// <summary>
    /// Author creates at most one element of each kind, each stored in its own field.
    /// </summary>
    public enum ElementType
    {
        JR = 0,
        Editor = 1,
        EtAl = 2
    }

    public enum FileOperation
    {
        Copy = 0,
        Move = 1,
        Rename = 2
    }

    public enum PointAfterSingleLetter
    {
        Add = 0,
        Remove = 1,
        Original = 2
    }

    public enum SeriesCase
    {
        AllUppercase = 0,
        AllLowercase = 1,
        TitleCase = 2,
        Original = 3
    }

    public enum SpacesOperation
    {
        Spaces = 0,
        Underscores = 1,
        Original = 2
    }

    /// <summary>
    /// InterfaceOptions stores one of these values as the current sub form, starting at InputIndex.
    /// </summary>
    public enum SubFormIndex
    {
        InputIndex = 0,
        OutputIndex = 1,
        OperationsIndex = 2,
        CaseIndex = 3,
        GenresIndex = 4,
        PresubstitutionsIndex = 5,
        PreviewIndex = 6,
        ProgressIndex = 7,
        MoveFilesIndex = 8,
        LogIndex = 9,
        ResultsIndex = 10
    }

    public enum TitleCase
    {
        AllUppercase = 0,
        AllLowerCase = 1,
        TitleCase = 2,
        Original = 3
    }
}
