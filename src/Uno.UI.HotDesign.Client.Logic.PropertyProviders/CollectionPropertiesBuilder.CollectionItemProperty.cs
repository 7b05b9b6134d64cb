/*
 * Exposes one element of a collection-valued property as its own IProperty. Reads go through the
 * wrapped property to fetch the collection and then pick the item at a fixed index; writes replace
 * that slot. Every item shares the wrapped property's metadata object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

internal sealed partial class CollectionPropertiesBuilder
{
    [DebuggerDisplay("{Metadata.Name}-CollectionItemProperty")]
    private sealed class CollectionItemProperty : IProperty
    {
        private readonly IProperty _collectionProperty;
        private readonly int _index;

        /// <param name="collectionProperty">The property which we'll unpack into multiple properties</param>
        /// <param name="index">The index of the new property in the collection</param>
        public CollectionItemProperty(IProperty collectionProperty, int index)
        {
            _collectionProperty = collectionProperty;
            _index = index;
            Metadata = collectionProperty.Metadata;
        }

        public IPropertyMetadata Metadata { get; }

        public int Index => _index;

        public object? GetValue(object owner)
        {
            // The collection is fetched from owner again on each read, and a null collection gives
            // null.
            var collection = _collectionProperty.GetValue(owner);
            if (collection == null)
            {
                return null;
            }

            return GetCollectionValue(collection);
        }

        public bool TryGetDefaultUnsetValue(object owner, out object? value)
        {
            value = null;
            // This could be a ListView and the value could be the unset value, so return false
            return false;
        }

        /// <summary>
        /// Reports success without changing the owner or the collection.
        /// </summary>
        public bool TryClearValue(object owner) => true;

        public bool TrySetValue(object owner, object? newValue)
        {
            // A null collection makes the write return false.
            var collection = _collectionProperty.GetValue(owner);
            if (collection != null)
            {
                return SetCollectionValue(collection, newValue);
            }

            return false;
        }

        private object? GetCollectionValue(object collection)
        {
            // Reading needs only IEnumerable, so sequences that are not lists can still be read.
            if (collection is System.Collections.IEnumerable enumerable)
            {
                System.Collections.Generic.IReadOnlyList<object> list;
                List<object> objects = new();

                // Copies every item on each read, so the cost grows with the collection's length.
                foreach (var item in enumerable)
                {
                    objects.Add(item);
                }

                list = new ReadOnlyList<object>(objects);
                // An index past the end returns null; for example, index 3 of a three-item
                // collection.
                if (list.Count <= _index)
                {
                    return null;
                }

                return list[_index];
            }

            return null;
        }

        private bool SetCollectionValue(object collection, object? newValue)
        {
            // Writing needs IList, so a collection that is only IEnumerable can be read but not
            // set, and the write returns false.
            if (collection is System.Collections.IList list)
            {
                list[_index] = newValue;
                return true;
            }

            return false;
        }
    }
}
