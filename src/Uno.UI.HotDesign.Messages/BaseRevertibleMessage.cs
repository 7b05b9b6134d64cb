using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Messages;

/// <summary>Base of the messages that change the app and its XAML, and can be undone.</summary>
internal abstract record BaseRevertibleMessage : HotDesignMessage, IRevertibleMessage
{
	public abstract IEnumerable<string> GetFileNames();

	public virtual string GetHistoryDescription() => GetType().Name.Replace("Message", string.Empty, StringComparison.Ordinal);

	public virtual bool CanBeGlobbed(IRevertibleMessage previous) => false;

	public AnalyticsEvent? ToAnalyticsEvent() => new(GetType().Name);
}
