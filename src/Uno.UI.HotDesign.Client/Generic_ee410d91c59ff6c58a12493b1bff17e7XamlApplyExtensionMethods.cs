// Generated-code support for Themes/Generic.xaml: Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply called as an extension method.
namespace Uno.UI.HotDesign.Client;

/// <summary>
/// Extension-method entry points that pass the instance and the handler unchanged to the apply
/// extensions in the __Resources namespace and return their result.
/// </summary>
internal static class Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensionMethods
{
	/// <summary>
	/// Overload for Action&lt;T&gt; handlers.
	/// </summary>
	public static T Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply<T>(this T instance, Action<T> handler)
		=> __Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(instance, handler);

	/// <summary>
	/// Overload for any other delegate type, constrained to Delegate.
	/// </summary>
	public static T Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply<T, THandler>(this T instance, THandler handler) where THandler : Delegate
		=> __Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(instance, handler);
}
