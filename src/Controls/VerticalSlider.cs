namespace AirPointer.Controls
{
    /// <summary>
    /// The slider standing up: Min at the bottom, Max at the top.
    /// </summary>
    public class VerticalSlider : HorizontalSlider
    {
        protected override bool Vertical
        {
            get { return true; }
        }
    }
}
