/*
 * Tracks a stack of root elements and gathers named descendants across all of them. Pushing a
 * different root snapshots the named descendants of the current one, and popping restores the
 * previous root. Lookups merge those snapshots with a fresh scan of the current root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.ElementNames
{
	/// <summary>
	/// Returns the list of elements that are named in the current page.
	/// </summary>
	internal sealed class NamedElementsProvider : INamedElementsProvider
	{
		private FrameworkElement CurrentRootElement { get; set; }
		private readonly Stack<(FrameworkElement root, IReadOnlyList<(string key, FrameworkElement value)>)> _rootElements = new ();
		private readonly IObjectDescriptor _objectDescriptor = DefaultObjectDescriptor.Default;

		public void Clear()
		{
			_rootElements.Clear();
			CurrentRootElement = null;
		}

		public void PushRootElement(FrameworkElement rootElement)
		{
			if (CurrentRootElement is not null && CurrentRootElement != rootElement)
			{
				// The flag passed is true only once earlier roots are already stacked.
				_rootElements.Push((CurrentRootElement, CurrentRootElement.GetNamedDescendents(_objectDescriptor, _rootElements.Count > 0)));
			}

			CurrentRootElement = rootElement;
		}

		public void PopRootElement()
		{
			// Stack.Pop throws on an empty stack, which happens when earlier pushes set the first
			// root or repeated the current one.
			var previous = _rootElements.Pop();
			CurrentRootElement = previous.root;
		}

		public IReadOnlyList<NamedElement> GetNamedElements()
		{
			if (CurrentRootElement is null)
			{
				return Array.Empty<NamedElement>();
			}

			var namedElements =
				_rootElements.SelectMany(root => root.Item2)
				.Concat(CurrentRootElement.GetNamedDescendents(_objectDescriptor, _rootElements.Count > 0))
				.OrderBy(e => e.Item1);

			return [.. namedElements.Select(e => new NamedElement(e.Item1, e.Item2))];
		}

		public FrameworkElement GetElementByName(string elementName)
			=> GetNamedElements()
				.FirstOrDefault(element => element.Name == elementName)
				?.Target;
	}
}
