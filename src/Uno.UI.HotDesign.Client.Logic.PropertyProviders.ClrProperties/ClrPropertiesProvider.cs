/*
 * Exposes an object's public, readable CLR properties as editable entries and reads or writes them
 * through delegates generated at runtime. The descriptor turns each property of the owner's type
 * into a GenericClrReflectionProperty. Each entry builds its getter and setter on first use and
 * keeps them in static caches keyed by declaring type and property name, so all entries for the
 * same property share one delegate. Writes are rejected for read-only entries, otherwise passed
 * through or converted, with any failure reported as false.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.Xaml;
namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.ClrProperties;

internal sealed partial class ClrPropertiesProvider : IPropertiesProvider
{
    private sealed class Descriptor(object forObject) : BaseCachedTypeDescriptor<GenericClrReflectionProperty>
    {
        public override object Owner => forObject;

        protected override Type OwnerType => forObject.GetType();

        /// <summary>
        /// Lists only public instance properties that can be read and lack NotImplementedAttribute,
        /// so write-only properties never reach the entry constructor's readability check.
        /// </summary>
        protected override IReadOnlyCollection<IProperty> GetPropertiesForType(Type objectType)
        {
            var properties = new List<IProperty>();

            properties.AddRange(objectType
                .GetPropertiesSafeForHotReload(BindingFlags.Public | BindingFlags.Instance)
                .Where(pi => pi.CanRead && pi.GetCustomAttribute<NotImplementedAttribute>() is null)
                .Select(pi => new GenericClrReflectionProperty(objectType, pi)));
            return new ReadOnlySet<IProperty>(properties);
        }
    }
    [DebuggerDisplay("{Metadata.Name}")]
    internal sealed partial class GenericClrReflectionProperty : IProperty
    {
        /// <summary>
        /// Used by TryClearValue and TryGetDefaultUnsetValue: the zero value for a non-nullable
        /// value type (0 for int, false for bool), otherwise null.
        /// </summary>
        private object _defaultUnsetValue;

        /// <summary>
        /// Creates the static delegate caches shared by every entry before any getter or setter is
        /// built.
        /// </summary>
        static GenericClrReflectionProperty()
        {
            Getters = new();
            Setters = new();
        }
        public GenericClrReflectionProperty(Type ownerType, PropertyInfo propertyInfo)
        {
            _propertyInfo = propertyInfo;
            // Computed before the readability check, so Activator.CreateInstance runs even for a
            // property that then throws.
            _defaultUnsetValue = propertyInfo.PropertyType.IsNullable() is false && propertyInfo.PropertyType.IsValueType ? Activator.CreateInstance(propertyInfo.PropertyType) : null;

            if (propertyInfo.CanRead is false)
            {
                throw new InvalidOperationException("Property must be readable");
            }
            Metadata = new GenericPropertyMetadata
            {
                Name = propertyInfo.Name,
                Type = propertyInfo.PropertyType,
                OwnerType = ownerType,
                IsReadOnly = propertyInfo.PropertyType.IsCollection() is false && propertyInfo.CanWrite is false
            };
        }

        /// <summary>
        /// Built on first access and kept per instance; stays null when the property has no get
        /// method, and GetValue then returns null.
        /// </summary>
        private Func<object, object> Getter
        {
            get
            {
                if (this._getter == null)
                {
                    var getMethod = _propertyInfo.GetMethod;
                    if (getMethod != null)
                    {
                        // The declaring type is preferred, so properties inherited from one base
                        // type share a single cached delegate.
                        _getter = CreateGetter(_propertyInfo.DeclaringType ?? Metadata.OwnerType, _propertyInfo, getMethod);
                    }
                }
                return _getter;
            }
        }

        /// <summary>
        /// Same lazy scheme as Getter; a property without a set method leaves this null, and the
        /// setter call in TrySetValue then does nothing.
        /// </summary>
        private Action<object, object> Setter
        {
            get
            {
                if (this._setter == null)
                {
                    var setMethod = _propertyInfo.SetMethod;
                    if (setMethod != null)
                    {
                        _setter = CreateSetter(_propertyInfo.DeclaringType ?? Metadata.OwnerType, _propertyInfo, setMethod);
                    }
                }
                return _setter;
            }
        }

        /// <summary>
        /// Cache key such as "MyApp.Controls.Card.Title" for property Title declared on
        /// MyApp.Controls.Card.
        /// </summary>
        private static string HashKey(Type ownerType, PropertyInfo propertyInfo) =>
            ownerType.FullName + "." + propertyInfo.Name;

        private static Func<object, object> CreateGetter(Type ownerType, PropertyInfo propertyInfo, MethodInfo getMethod)
        {
            var hash = HashKey(ownerType, propertyInfo);
            // Lookup and store are separate steps, so two callers that miss together may each
            // build a delegate; the later store replaces the earlier.
            if (!Getters.TryGetValue(hash, out var getter))
            {
                DynamicMethod getterMethod = new DynamicMethod("Get_" + propertyInfo.Name + "_" + ownerType.Name,
                    typeof(object),
                    new Type[] { typeof(object) },
                    typeof(ClrPropertiesProvider).Module,
                    true);

                ILGenerator iLGen = getterMethod.GetILGenerator();
                iLGen.Emit(OpCodes.Ldarg_0); // Load the (this) pointer so that the property could be called 
                // The owner arrives as object; casting it to the declaring type lets the callvirt
                // bind to the getter, and a wrong type throws InvalidCastException.
                iLGen.Emit(OpCodes.Castclass, ownerType);
                iLGen.Emit(OpCodes.Callvirt, getMethod); // call the getter.
                if (propertyInfo.PropertyType.IsValueType)
                {
                    // Value-type results are boxed so the delegate can return them as object, for
                    // example an int 5 becomes a boxed 5.
                    iLGen.Emit(OpCodes.Box, propertyInfo.PropertyType);
                }
                iLGen.Emit(OpCodes.Ret);

                getter = (Func<object, object>)getterMethod.CreateDelegate(typeof(Func<object, object>));
                Getters[hash] = getter;
            }

            return getter;
        }

        private static Action<object, object> CreateSetter(Type ownerType, PropertyInfo propertyInfo, MethodInfo setMethod)
        {
            var hash = HashKey(ownerType, propertyInfo);
            if (!Setters.TryGetValue(hash, out var setter))
            {
                DynamicMethod getterMethod = new DynamicMethod("Set_" + propertyInfo.Name + "_" + ownerType.Name,
                    typeof(void),
                    new Type[] { typeof(object), typeof(object) },
                    typeof(ClrPropertiesProvider).Module,
                    true); // To skip JIT visibility checks.

                ILGenerator iLGen = getterMethod.GetILGenerator();
                iLGen.Emit(OpCodes.Ldarg_0); // Load the (this) pointer so that the property could be called 
                iLGen.Emit(OpCodes.Castclass, ownerType);
                iLGen.Emit(OpCodes.Ldarg_1); // load the argument that was passed.
                if (propertyInfo.PropertyType.IsValueType)
                {
                    // Unbox_Any turns a boxed value back into the property type; a null or
                    // differently typed box throws, which TrySetValue catches.
                    iLGen.Emit(OpCodes.Unbox_Any, propertyInfo.PropertyType);
                }
                else
                {
                    // Reference values are cast to the property type, so an incompatible object
                    // fails here rather than inside the setter.
                    iLGen.Emit(OpCodes.Castclass, propertyInfo.PropertyType);
                }
                iLGen.Emit(OpCodes.Callvirt, setMethod);
                iLGen.Emit(OpCodes.Ret);

                setter = (Action<object, object>)getterMethod.CreateDelegate(typeof(Action<object, object>));
                Setters[hash] = setter;
            }

            return setter;
        }

        private void ValidateOwnerType(object owner)
        {
            // A null owner throws NullReferenceException from GetType before this check runs.
            if (!owner.GetType().IsAssignableTo(Metadata.OwnerType))
            {
                throw new InvalidOperationException($"The owner type {owner.GetType()} is not assignable to {Metadata.OwnerType} for property {Metadata.Name}.");
            }
        }

        public bool TrySetValue(object owner, object newValue)
        {
            ValidateOwnerType(owner);
            if (Metadata.IsReadOnly)
            {
                return false;
            }

            var type = _propertyInfo.PropertyType;

            // Null cannot go into a non-nullable value type, so it is refused without calling the
            // setter.
            if (newValue == null
                && type.IsValueType
                && !type.IsNullable()
                )
            {
                return false;
            }

            try
            {
                // Values that already match the type, and null for reference or nullable types,
                // are passed unchanged.
                if (type.IsInstanceOfType(newValue) || newValue == null)
                {
                    Setter?.Invoke(owner, newValue);
                    return true;
                }
                // Otherwise converts with the invariant culture, e.g. the string "1.5" to the
                // double 1.5 for a double property; a value that cannot be converted throws and
                // ends in the catch.
                var convertedValue = Convert.ChangeType(newValue, type, CultureInfo.InvariantCulture);
                Setter?.Invoke(owner, convertedValue);
                return true;
            }
            catch
            {
                // Conversion errors and exceptions thrown by the setter itself are both reported
                // only as false.
                return false;
            }
        }

        public bool TryClearValue(object owner)
        {
            // Clearing is a write of the default computed in the constructor, so an int property
            // is set to 0 and a string property to null.
            return TrySetValue(owner, _defaultUnsetValue);
        }

        public object GetValue(object owner)
        {
            ValidateOwnerType(owner);
            return Getter?.Invoke(owner);
        }

        public bool TryGetDefaultUnsetValue(object owner, out object value)
        {
            ValidateOwnerType(owner);
            value = _defaultUnsetValue;
            // Always succeeds, returning the same precomputed default whatever the owner's current
            // state.
            return true;
        }

        public bool TrySetBinding(object owner, Binding binding)
        {
            ValidateOwnerType(owner);
            try
            {
                // The binding targets the object returned by BindingHelper for this owner and is
                // addressed by property name, not by dependency property.
                BindingHelper.GetDependencyObjectForXBind(owner).SetBinding(Metadata.Name.Name, binding);
                return true;
            }
            catch (Exception)
            {
                if (this.Log().IsEnabled(LogLevel.Warning))
                {
                    this.Log().LogWarning($"Failed to set binding for property {Metadata.Name} on {owner.GetType().Name}");
                }
            }

            return false;
        }
    }
}
