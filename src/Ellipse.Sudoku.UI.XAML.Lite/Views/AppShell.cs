using System.CodeDom.Compiler;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Diagnostics;

namespace Ellipse.Sudoku.UI.XAML.Lite.Views;

[XamlFilePath("Views\\AppShell.xaml")]
public class AppShell : Shell
{
    public AppShell()
    {
        this.InitializeComponent();
    }
    
    [GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    private void InitializeComponent()
    {
        var DataTemplate_10 = new DataTemplate(typeof(global::Ellipse.Sudoku.UI.XAML.Lite.Views.PlayView));
        var ShellContent_11 = new ShellContent();

        var __that = this;
        var __nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
        global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope((BindableObject)__that, __nameScope);

        __that.SetValue(Shell.NavBarIsVisibleProperty, false);
        __that.SetValue(Shell.FlyoutBehaviorProperty, FlyoutBehavior.Disabled);

        ShellContent_11.SetValue(ShellContent.ContentTemplateProperty, DataTemplate_10);
        ShellContent_11.Route = "MainPage";
        __that.Items.Add(ShellContent_11);
    }
}
