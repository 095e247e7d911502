// Stand-in for the Infragistics XamTilesControl, which no package registry serves:
// an ItemsControl that lays its items out side by side as tiles.
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Tiles
{
    public class XamTilesControl : ItemsControl
    {
        static XamTilesControl()
        {
            ItemsPanelTemplate tiles = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(WrapPanel)));
            tiles.Seal();
            ItemsPanelProperty.OverrideMetadata(typeof(XamTilesControl), new FrameworkPropertyMetadata(tiles));
        }
    }
}
