using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

/// <summary>The design-time values (d: properties) set on the elements of the running app, by element.</summary>
internal interface IDesignTimeValueService
{
	bool HasDesignValues { get; }

	IEnumerable<(ElementIdentifier objectId, IReadOnlyList<(IProperty property, object value)> values)> AllDesignValues();

	IReadOnlyList<(IProperty Property, object Value)> GetDesignTimeValues(ElementIdentifier elementId);

	bool SetDesignTimeValue(FrameworkElement element, IProperty property, object value);

	bool ClearDesignTimeValue(DependencyObject element, IProperty property);

	void ClearAll();
}
