namespace AirPointer.Controls
{
    /// <summary>
    /// A colour tile of the pointer page; it behaves as a type tile does.
    /// </summary>
    public class CursorColorSelectorItem : CursorStyleSelectorItem
    {
    }
}
