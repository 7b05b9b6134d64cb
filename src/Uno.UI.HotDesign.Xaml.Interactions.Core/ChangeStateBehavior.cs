namespace Uno.UI.HotDesign.Xaml.Interactions.Core;

/// <summary>The client's ChangeStateBehavior under the name the generated theme uses.</summary>
internal sealed class ChangeStateBehavior : Uno.UI.HotDesign.Client.ChangeStateBehavior
{
}
