#pragma warning disable 1591

namespace Ellipse.Sudoku.UI.XAML.Lite {
    
    
    [System.CodeDom.Compiler.GeneratedCode("Xamarin.Android.Build.Tasks", "12.3.99.48")]
    public partial class Resource {

        public partial class Color {
            static Color() {
               Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
    }
}
#pragma warning restore 1591
