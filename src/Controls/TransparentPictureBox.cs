using System.Windows.Forms;

namespace AirPointer.Controls
{
    /// <summary>
    /// A picture box whose transparent background shows the panel behind it.
    /// </summary>
    public class TransparentPictureBox : PictureBox
    {
    }
}
