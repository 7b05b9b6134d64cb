/*
 * Holds the inputs of one AI XAML generation request as an immutable record set through init
 * accessors.
 */
namespace Uno.UI.HotDesign.Models;

/// <summary>What the AI XAML generation is asked to do, and on which view.</summary>
internal sealed record XamlGenerationOptions
{
	/// <summary>
	/// A single shared instance with every member null or false; callers derive filled options from
	/// it with "with" expressions, which leave it unchanged.
	/// </summary>
	public static XamlGenerationOptions Empty { get; } = new();

	public string? UserPrompt { get; init; }

	public object? View { get; init; }

	public string? ViewName { get; init; }

	public object? DataContext { get; init; }

	public string? ExistingViewXaml { get; init; }

	public bool ExistingXaml { get; init; }

	public bool IncludeDataContext { get; init; }

	public bool IncludeDataContextData { get; init; }

	public byte[]? PreviousGenerationImage { get; init; }

	public Guid? PreviousGenerationThreadId { get; init; }

	public IReadOnlyList<(string name, byte[] image)>? UserImages { get; init; }
}
