using System.CodeDom.Compiler;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Diagnostics;
using Color = Microsoft.Maui.Graphics.Color;

namespace Ellipse.Sudoku.UI.XAML.Lite.Views;

[XamlFilePath("Views\\App.xaml")]
public class App : Application
{
    public App()
    {
        this.InitializeComponent();
        if (Current != null)
        {
            Current.UserAppTheme = AppTheme.Light;
        }

        MainPage = new AppShell();
    }

    [GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    private void InitializeComponent()
    {
        var ResourceDictionary = new ResourceDictionary();
        var ResourceDictionary_1 = new ResourceDictionary();
        var ResourceDictionary_2 = new ResourceDictionary();
        var __that = this;
        var __nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
        global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope((BindableObject)__that, __nameScope);
        __that.Resources = ResourceDictionary_2;
        ResourceDictionary.SetAndCreateSource<global::Ellipse.Sudoku.UI.XAML.Lite.Resources.Styles.Colors>(new global::System.Uri("../Resources/Styles/Colors.xaml;assembly=Ellipse.Sudoku.UI.XAML.Lite", global::System.UriKind.RelativeOrAbsolute));

        ResourceDictionary_2.MergedDictionaries.Add(ResourceDictionary);
        ResourceDictionary_1.SetAndCreateSource<global::Ellipse.Sudoku.UI.XAML.Lite.Resources.Styles.Styles>(new global::System.Uri("../Resources/Styles/Styles.xaml;assembly=Ellipse.Sudoku.UI.XAML.Lite", global::System.UriKind.RelativeOrAbsolute));
        ResourceDictionary_2.MergedDictionaries.Add(ResourceDictionary_1);
        __that.Resources = ResourceDictionary_2;
    }
}
