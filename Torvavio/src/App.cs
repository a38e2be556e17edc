/*
 * Starts a WPF application whose single window shows the DirectDialing content of a new
 * NavigationContext.
 */
using System;
using System.Windows;
using Torvavio.UI;

namespace Torvavio
{
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            var navigation = new NavigationContext();
            new App().Run(new Window { Content = navigation.DirectDialing });
        }
    }
}
