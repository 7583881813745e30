namespace OCDBusinessData
{
    /// <summary>
    /// Which of a person's e-mail addresses to use; the order is that of fEMailSelector's
    /// address combo, whose index is cast to this type.
    /// </summary>
    public enum EmailOrderingType
    {
        HomeOnly,
        WorkOnly,
        HomeFirst,
        WorkFirst,
        Both
    }

    /// <summary>
    /// Where the selected e-mail addresses go. fEMailSelector and cEmailUtils name the same
    /// destinations differently (Clipboard / ClipBoard, EmailClient / Email, ExportGridWithNames /
    /// DataGrid): each pair is one value.
    /// </summary>
    public enum EmailDestination
    {
        EmailClient,
        ClipBoard,
        Both,
        ExportGridWithNames,
        Clipboard = ClipBoard,
        Email = EmailClient,
        DataGrid = ExportGridWithNames
    }
}
