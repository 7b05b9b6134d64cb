// Generated-code support for Themes/Generic.xaml: the apply handlers that the XAML generator's code passes to
// Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply. The classes of that name in the other namespaces (global, Client) derive from this one.
using Microsoft.UI.Xaml.Media.Animation;
using Rectangle = Microsoft.UI.Xaml.Shapes.Rectangle;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Core.Controls;
using Uno.UI.HotDesign.CommunityToolkit.Controls;

namespace Uno.UI.HotDesign.Client.__Resources;

/// <summary>
/// Holds the delegate types and the two apply helpers the generated code calls. The class is not
/// sealed, so other apply-extension classes can derive from it.
/// </summary>
internal class Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions
{
	/// <summary>
	/// A private protected constructor lets only derived classes in this assembly create an
	/// instance; code that merely calls the static helpers never needs one.
	/// </summary>
	private protected Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions()
	{
	}

	/// <summary>
	/// One delegate type per element type a handler is written for. Each is a distinct type even
	/// where the parameter type repeats, as DependencyObject does under 13, 44 and 48.
	/// </summary>
	public delegate void XamlApplyHandler0(Setter instance);
	public delegate void XamlApplyHandler1(Style instance);
	public delegate void XamlApplyHandler5(Border instance);
	public delegate void XamlApplyHandler6(Grid instance);
	public delegate void XamlApplyHandler7(VisualState instance);
	public delegate void XamlApplyHandler8(VisualStateGroup instance);
	public delegate void XamlApplyHandler9(Microsoft.UI.Xaml.Shapes.Path instance);
	public delegate void XamlApplyHandler11(ContentControl instance);
	public delegate void XamlApplyHandler12(TextBlock instance);
	public delegate void XamlApplyHandler13(DependencyObject instance);
	public delegate void XamlApplyHandler14(TranslateTransform instance);
	public delegate void XamlApplyHandler15(PathIcon instance);
	public delegate void XamlApplyHandler16(Button instance);
	public delegate void XamlApplyHandler19(DoubleAnimation instance);
	public delegate void XamlApplyHandler20(UserControl instance);
	public delegate void XamlApplyHandler21(StackPanel instance);
	public delegate void XamlApplyHandler23(ItemsRepeater instance);
	public delegate void XamlApplyHandler24(Flyout instance);
	public delegate void XamlApplyHandler25(TeachingTip instance);
	public delegate void XamlApplyHandler27(ContentPresenter instance);
	public delegate void XamlApplyHandler28(DiscreteObjectKeyFrame instance);
	public delegate void XamlApplyHandler29(ObjectAnimationUsingKeyFrames instance);
	public delegate void XamlApplyHandler30(RowDefinition instance);
	public delegate void XamlApplyHandler31(ThicknessAdornment instance);
	public delegate void XamlApplyHandler32(Rectangle instance);
	public delegate void XamlApplyHandler33(StateTrigger instance);
	public delegate void XamlApplyHandler37(DataTemplateBreadcrumb instance);
	public delegate void XamlApplyHandler38(Viewbox instance);
	public delegate void XamlApplyHandler40(Uno.UI.HotDesign.Controls.ShadowControl instance);
	public delegate void XamlApplyHandler41(Image instance);
	public delegate void XamlApplyHandler43(ElementStub instance);
	public delegate void XamlApplyHandler44(DependencyObject instance);
	public delegate void XamlApplyHandler48(DependencyObject instance);
	public delegate void XamlApplyHandler56(GridSplitter instance);
	public delegate void XamlApplyHandler59(Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction instance);
	public delegate void XamlApplyHandler61(Uno.UI.HotDesign.Chat.ChatView instance);
	public delegate void XamlApplyHandler64(Uno.UI.HotDesign.Client.ChangeStateBehavior instance);
	public delegate void XamlApplyHandler65(VisualTransition instance);
	public delegate void XamlApplyHandler69(ToggleMenuFlyoutItem instance);
	public delegate void XamlApplyHandler70(MenuFlyoutSeparator instance);
	public delegate void XamlApplyHandler71(MenuFlyoutItem instance);
	public delegate void XamlApplyHandler72(MenuFlyoutSubItem instance);
	public delegate void XamlApplyHandler73(MenuFlyout instance);
	public delegate void XamlApplyHandler74(Gripper instance);

	/// <summary>Runs <paramref name="handler"/> (the generated code that names and binds the instance), then returns the instance.</summary>
	public static T Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply<T>(T instance, Action<T> handler)
	{
		// The handler runs on the instance before it is returned, so the caller receives an
		// instance that is already configured. A null handler throws NullReferenceException, and
		// any exception from the handler propagates unchanged.
		handler(instance);
		return instance;
	}

	/// <summary>The same with a handler given as a delegate of one of the types above (or another delegate type).</summary>
	public static T Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply<T, THandler>(T instance, THandler handler) where THandler : Delegate
	{
		// A handler known only as Delegate cannot be called directly, so DynamicInvoke is used. It
		// checks at run time that the delegate takes a single argument of the instance's type, and
		// throws if it does not.
		try
		{
			// Because DynamicInvoke goes through reflection, any exception the handler throws
			// comes back wrapped in TargetInvocationException.
			handler.DynamicInvoke(instance);
		}
		catch (System.Reflection.TargetInvocationException e) when (e.InnerException is { } inner)
		{
			// Rethrows the handler's own exception with its original stack trace, so callers see
			// the same exception as with the Action overload. A wrapper with no inner exception is
			// not caught and propagates as it is.
			System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(inner);
		}
		// Reached only when the handler returned normally, since ExceptionDispatchInfo.Throw never
		// returns.
		return instance;
	}
}
