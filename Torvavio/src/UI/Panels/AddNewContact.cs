using System.Windows.Controls;

namespace Torvavio.UI.Panels
{
    public class AddNewContact : UserControl
    {
        /// <summary>
        /// The dialing line, 1 or 2, that this screen serves.
        /// </summary>
        private readonly int line;

        public AddNewContact(int line)
        {
            this.line = line;
        }
    }
}
