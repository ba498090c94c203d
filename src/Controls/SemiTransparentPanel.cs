namespace AirPointer.Controls
{
    /// <summary>
    /// A StylePanel drawn at Opacity percent (0 to 100); at 0 it shows nothing and still takes
    /// the clicks on its area.
    /// </summary>
    public class SemiTransparentPanel : StylePanel
    {
        public int Opacity { get; set; } = 100;

        protected override int Alpha
        {
            get { return Opacity * 255 / 100; }
        }
    }
}
