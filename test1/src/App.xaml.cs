/*
 * Loads the app's XAML resources, then shows a new MainPage as the root page.
 */
using Microsoft.Maui.Controls;

namespace test1;

public partial class App : Application
{
    public App()
    {
        InitializeComponent();
        MainPage = new MainPage();
    }
}
