using System.Windows.Forms;

namespace AirPointer
{
    /// <summary>
    /// Base of the pages that the main window hosts.
    /// </summary>
    public class CommonForm : Form
    {
        /// <summary>
        /// Called when the page is shown again, so that it shows the settings as they are now.
        /// </summary>
        public virtual void RefreshSetting()
        {
        }
    }
}
