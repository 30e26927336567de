namespace Dalritro.MO.UI
{
    /// <summary>
    /// Fore colour for Common.SetLabel; AsDesign keeps the designer's colour.
    /// </summary>
    public enum LabelForeColor
    {
        AsDesign,
        Black,
        Red,
        Green
    }
}
