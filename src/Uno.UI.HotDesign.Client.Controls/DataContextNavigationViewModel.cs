/*
 * Holds the paging state for stepping through the items of a data context, and turns user changes
 * of the current index into DataContextUpdateRequestMessage requests sent through the broker.
 * Values applied through UpdateDataContextNavigation update the same properties without sending a
 * request.
 */
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls
{
	[global::Microsoft.UI.Xaml.Data.BindableAttribute]
	internal sealed partial class DataContextNavigationViewModel : global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject
	{
		/// <summary>
		/// True only while UpdateDataContextNavigation assigns incoming values, so
		/// OnDataIndexChanged does not send them back as requests.
		/// </summary>
		private bool _isUpdatingDataContextIndex;

		[global::CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
		private int _dataIndex;
		[global::CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
		[global::CommunityToolkit.Mvvm.ComponentModel.NotifyPropertyChangedForAttribute("ShowDataContextNavigation")]
		[global::CommunityToolkit.Mvvm.ComponentModel.NotifyPropertyChangedForAttribute("NumberOfPages")]
		private int _maxDataIndex = -1;
		[global::CommunityToolkit.Mvvm.ComponentModel.ObservablePropertyAttribute]
		private string _dataPropertyName = string.Empty;

		public DataContextNavigationViewModel(IMessageBrokerRegistration broker)
		{
			Broker = broker;
		}

		private IMessageBrokerRegistration Broker { get; }

		public int NumberOfPages => MaxDataIndex + 1;

		public bool ShowDataContextNavigation => MaxDataIndex > 0;

		internal void UpdateDataContextNavigation(PropertyName dataPropertyName, int dataIndex, int maxDataIndex)
		{
			_isUpdatingDataContextIndex = true;
			// A null name gives an empty string; otherwise the name is wrapped in brackets.
			DataPropertyName = dataPropertyName is not null ? "[" + dataPropertyName.Name + "]" : string.Empty;
			MaxDataIndex = maxDataIndex;
			DataIndex = dataIndex;
			_isUpdatingDataContextIndex = false;
		}

		partial void OnDataIndexChanged(int value)
		{
			// An index outside 0 to MaxDataIndex stays on the property but is not sent.
			if (_isUpdatingDataContextIndex || value > MaxDataIndex || value < 0)
			{
				return;
			}

			Broker.SendMessage(new DataContextUpdateRequestMessage(value));
		}
	}
}
