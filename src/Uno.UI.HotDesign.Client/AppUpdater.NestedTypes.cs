/*
 * Holds the nested types of the app updater: a record that carries the outcome of setting one
 * property, and a disposable scope for a change that can be undone. The scope starts out not
 * accepted. If AcceptChanges is called before it is disposed, disposal hands ReverseMessage to the
 * change history. Otherwise, disposal rolls back to the revert-stack entry whose identifier
 * matches the scope's own. RejectChanges clears the flag again, so whichever call comes last
 * before disposal decides the outcome.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Windows.Foundation;
using Application = Microsoft.UI.Xaml.Application;
using ResourceDictionary = Microsoft.UI.Xaml.ResourceDictionary;

namespace Uno.UI.HotDesign.Client;

// ReSharper disable once InconsistentNaming
internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
{
	#region Fields

	/// <summary>
	/// The existing value, the new value and the change kind are optional and default to null, null
	/// and ChangeInfo.NoDifference.
	/// </summary>
	internal record PropertyOperationResult(
		object Element,
		ElementIdentifier ObjectToChange,
		IProperty Property,
		PropertySetOperation Operation,
		PropertyValueBase ExistingValue = null,
		XamlValue NewValue = null,
		ChangeInfo Change = ChangeInfo.NoDifference);

	/// <summary>
	/// All information needed to revert the changes (to Xaml Shadow and UI) and update the history
	/// </summary>
	private sealed class RevertibleChange : IRevertibleChange
	{
		private readonly AppUpdater _appUpdater;
		/// <summary>
		/// Key used to find this change's entry in the updater's RevertStack.
		/// </summary>
		private readonly string _revertIdentifier;
		public RevertibleChange(AppUpdater appUpdater, string revertIdentifier)
		{
			_appUpdater = appUpdater;
			_revertIdentifier = revertIdentifier;
		}

		/// <inheritdoc />
		public bool IsChanged { get; private set; }

		/// <inheritdoc />
		public string RevertIdentifier => _revertIdentifier;

		/// <inheritdoc />
		public IRevertibleMessage ReverseMessage { get; set; }

		/// <inheritdoc />
		public void AcceptChanges() => IsChanged = true;

		/// <inheritdoc />
		public async ValueTask DisposeAsync()
		{
			// if we have some changes, we need to update the history
			if(!IsChanged)
			{
				// The change was never accepted, or was rejected afterwards, so it is rolled back.
				await RevertChanges();
			}
			else
			{
				_appUpdater.UpdateChangeHistory(ReverseMessage);
			}
		}

		/// <summary>
		/// Reverts only when RevertStack holds an entry with this identifier; with no matching
		/// entry, disposal finishes without doing anything.
		/// </summary>
		private Task RevertChanges() => _appUpdater.RevertStack.Any(e => e.RevertIdentifier == _revertIdentifier) ? _appUpdater.RevertToEntry(_revertIdentifier) : Task.CompletedTask;

		/// <inheritdoc />
		public void RejectChanges() => IsChanged = false;
	}

	#endregion
}
