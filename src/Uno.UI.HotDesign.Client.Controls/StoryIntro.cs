/*
 * Code-behind for a user control that only loads its XAML.
 */
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Controls
{
	public sealed partial class StoryIntro : Microsoft.UI.Xaml.Controls.UserControl
	{
		public StoryIntro()
		{
			this.InitializeComponent();
		}
	}
}
