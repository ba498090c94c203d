using System.Windows.Forms;

namespace AirPointer.Controls
{
    /// <summary>
    /// A label whose transparent background shows the panel behind it.
    /// </summary>
    public class TransparentLabel : Label
    {
    }
}
