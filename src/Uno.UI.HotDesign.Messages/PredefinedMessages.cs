/*
 * Composite format strings for string.Format. Each {n} takes the n-th argument, so callers must
 * pass at least one more value than the highest index used.
 */
namespace Uno.UI.HotDesign.Messages;

/// <summary>Texts of the notifications shown to the user (composite formats).</summary>
internal static class PredefinedMessages
{
	public const string AddPropertyElementSucceess = "{0} added.";
	public const string AddPropertyElementSucceessToProperty = "{0} added to {1}.{2}.";
	public const string AddPropertyElementFailure = "Unable to add the element: {0}";
	public const string AddParentToElementSuccess = "Parent added to {0}.";
	public const string AddParentToElementFailure = "Unable to add a parent to the element: {0}";
	public const string ChangeMultiPropertyOneElement = "{0} changed.";
	public const string ChangeMultiPropertyManyElements = "{0} changed on {1}.";
	public const string ChangePropertyFailure = "Unable to change the property: {0}";
	public const string PropertySetSuccessful = "{0} of {1} changed.";
	public const string PropertySetFailed = "Unable to change {0} of {1}.";
	public const string DeleteElementSuccess = "{0} deleted.";
	public const string DeleteElementFailure = "Unable to delete the element: {0}";
	public const string MoveElementsFailure = "Unable to move the elements: {0}";
	/// <summary>
	/// For example, the arguments Button, Grid, Children and 2 give "Button moved to Grid.Children
	/// at index 2."
	/// </summary>
	public const string ElementMoved = "{0} moved to {1}.{2} at index {3}.";
	public const string ControlAdded = "{0} added.";
	public const string EditTemplateSucceess = "Template editor closed.";
	public const string EditTemplateFailure = "Unable to close the template editor: {0}";
	public const string ExceptionOnAddNewElement = "Unable to add the new element: {0}";
	public const string ExceptionOnOverlayDropped = "Unable to drop the element ({0}): {1}";
	/// <summary>
	/// {3} appears twice, for both sides of the minimum. With the arguments Card, 30, 20 and 40 the
	/// text reads "Card is too small to be edited in place (30 x 20, at least 40 x 40 is needed)."
	/// </summary>
	public const string InPlaceEditorOfUserControlDoesNotApply = "{0} is too small to be edited in place ({1} x {2}, at least {3} x {3} is needed).";
	public const string ItemAdornerIsNotFrameworkElement = "{0} can't be selected.";
	/// <summary>
	/// Has no placeholders, so it can be shown as is.
	/// </summary>
	public const string NothingFoundWithFilteringForXamlUpdate = "The element was not found in the running app.";
	public const string ServerFailure = "The dev server failed: {0}";
}
