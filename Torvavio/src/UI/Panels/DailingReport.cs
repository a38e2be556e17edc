/*
 * Declares an empty WPF user control with no members of its own.
 */
using System.Windows.Controls;

namespace Torvavio.UI.Panels
{
    public class DailingReport : UserControl
    {
    }
}
