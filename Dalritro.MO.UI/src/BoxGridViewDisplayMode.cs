namespace Dalritro.MO.UI
{
    /// <summary>
    /// How BoxGridView.Fill shows a box: in the Storage tab, in a dialog, for picking empty cells,
    /// or as a new box.
    /// </summary>
    public enum BoxGridViewDisplayMode
    {
        Storage,
        Dialog,
        SelectEmptyCells,
        NewBox
    }
}
