using System.Windows.Controls;

namespace Torvavio.UI.Panels
{
    public class SIPsettings : UserControl
    {
        /// <summary>
        /// The dialing line, 1 or 2, that this screen serves.
        /// </summary>
        private readonly int line;

        public SIPsettings(int line)
        {
            this.line = line;
        }
    }
}
