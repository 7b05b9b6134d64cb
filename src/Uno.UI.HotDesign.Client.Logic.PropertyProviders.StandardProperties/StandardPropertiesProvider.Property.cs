using System;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.StandardProperties;

/// <summary>
/// The implementation that will generate the DependencyObject properties 
/// of an instance of a type that extends from <see cref="DependencyObject"/>. 
/// </summary>
internal sealed partial class StandardPropertiesProvider : IPropertiesProvider
{
	#region Property/PropertyMetadata implementation

	/// <summary>
	/// Represents a DependencyProperty of a DependencyObject instance described via <see cref="IPropertiesProvider"/>.
	/// </summary>
	[DebuggerDisplay("{" + nameof(Metadata) + "." + nameof(IPropertyMetadata.Name) + "}")]
	private sealed class Property<TOwner, TProperty> : IProperty
	{
		private readonly Func<TOwner, TProperty> _valueGetter;

		public Property(PropertyName name, Func<TOwner, TProperty> valueGetter, string? category = null, DisplayPriority priority = DisplayPriority.Normal)
		{
			_valueGetter = valueGetter;
			// IsReadOnly is always true because only a getter is held, so TrySetValue and
			// TryClearValue always return false.
			Metadata = new GenericPropertyMetadata
			{
				Name = name,
				Type = typeof(TProperty),
				Category = category,
				DisplayPriority = priority,
				IsReadOnly = true,
				OwnerType = typeof(TOwner),
			};
		}

		public IPropertyMetadata Metadata { get; }

		/// <summary>
		/// The cast throws InvalidCastException when owner is not a TOwner. A null owner reaches
		/// the getter only when TOwner is a reference type.
		/// </summary>
		public object? GetValue(object? owner) => _valueGetter((TOwner)owner!);

		/// <summary>
		/// No default value is ever reported; callers get false with value set to null.
		/// </summary>
		public bool TryGetDefaultUnsetValue(object? owner, out object? value)
		{
			value = null;
			return false;
		}

		public bool TryClearValue(object? owner) => false;

		public bool TrySetValue(object? owner, object? newValue) => false;
	}
	#endregion
}
