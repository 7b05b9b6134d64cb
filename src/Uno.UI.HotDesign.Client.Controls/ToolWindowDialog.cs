/*
 * A content dialog whose primary and secondary button labels are copied from a ToolWindowViewModel
 * each time its data context changes.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Controls;

internal class ToolWindowDialog : ContentDialog
{
    public ToolWindowDialog()
    {
        DefaultStyleKey = typeof(ToolWindowDialog);

        DataContextChanged += ToolWindowDialog_DataContextChanged;
    }

    private void ToolWindowDialog_DataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
    {
        // Any other data context leaves the labels unchanged, and a null button content yields
        // null text.
        if (this.DataContext is ToolWindowViewModel vm)
        {
            this.PrimaryButtonText = vm.PrimaryButtonContent?.DisplayName;
            this.SecondaryButtonText = vm.SecondaryButtonContent?.DisplayName;
        }
    }
}
