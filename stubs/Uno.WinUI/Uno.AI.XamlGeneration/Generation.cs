// Stand-in for Uno's AI XAML generation library (Uno.AI.XamlGeneration.Models, .Extensions, .Services), written from the calls in src/.
// There is no model here: a design thread adds the text of its request (the prompt, or the feedback when improving a thread) as a
// TextBlock to the XAML it starts from, in the first element that the app's metadata says holds children (a new StackPanel when
// it starts from nothing), and reports that nothing changed when there is nothing to add; the usage client counts the threads run
// with a licence token.
using System.Collections.Concurrent;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Uno.AI.XamlGeneration.Contracts;
using Uno.AI.XamlGeneration.Models;

namespace Uno.AI.XamlGeneration.Models
{
	public sealed record DesignThreadInitializeOptions(string? ViewName, string? UserPrompt, object? DataContext, bool RedactedDataContext, string? BaseXaml, IReadOnlyList<byte[]> Images, double Temperature);

	public sealed record DesignThreadImproveOptions(string UserFeedback, byte[]? Screenshot, IReadOnlyList<byte[]> Images, double Temperature);

	public sealed class DesignThreadInitializeOptionsBuilder
	{
		private DesignThreadInitializeOptions _options = new(null, null, null, true, null, [], 1.0);

		public static DesignThreadInitializeOptionsBuilder Create() => new();

		public DesignThreadInitializeOptionsBuilder WithViewName(string? viewName) => With(_options with { ViewName = viewName });
		public DesignThreadInitializeOptionsBuilder WithUserPrompt(string? userPrompt) => With(_options with { UserPrompt = userPrompt });
		public DesignThreadInitializeOptionsBuilder WithDataContext(object? dataContext, bool redactedDataContext) => With(_options with { DataContext = dataContext, RedactedDataContext = redactedDataContext });
		public DesignThreadInitializeOptionsBuilder AddImages(IReadOnlyList<byte[]>? images) => With(_options with { Images = [.. _options.Images, .. images ?? []] });
		public DesignThreadInitializeOptionsBuilder WithTemperature(double temperature) => With(_options with { Temperature = temperature });
		internal DesignThreadInitializeOptionsBuilder WithBaseXaml(string? xaml) => With(_options with { BaseXaml = xaml });
		public DesignThreadInitializeOptions Build() => _options;

		private DesignThreadInitializeOptionsBuilder With(DesignThreadInitializeOptions options)
		{
			_options = options;
			return this;
		}
	}

	public sealed class DesignThreadImproveOptionsBuilder
	{
		private DesignThreadImproveOptions _options = new("", null, [], 1.0);

		public static DesignThreadImproveOptionsBuilder Create() => new();

		public DesignThreadImproveOptionsBuilder WithUserFeedback(string feedback) => With(_options with { UserFeedback = feedback });
		public DesignThreadImproveOptionsBuilder WithScreenshot(byte[]? screenshot) => With(_options with { Screenshot = screenshot });
		public DesignThreadImproveOptionsBuilder AddImages(IReadOnlyList<byte[]>? images) => With(_options with { Images = [.. _options.Images, .. images ?? []] });
		public DesignThreadImproveOptionsBuilder WithTemperature(double temperature) => With(_options with { Temperature = temperature });
		public DesignThreadImproveOptions Build() => _options;

		private DesignThreadImproveOptionsBuilder With(DesignThreadImproveOptions options)
		{
			_options = options;
			return this;
		}
	}
}

namespace Uno.AI.XamlGeneration.Extensions
{
	public static class DesignThreadOptionsBuilderExtensions
	{
		/// <summary>Starts the design from <paramref name="xaml"/> (the view's current XAML).</summary>
		public static DesignThreadInitializeOptionsBuilder WithBaseXaml(this DesignThreadInitializeOptionsBuilder builder, string? xaml) => builder.WithBaseXaml(xaml);
	}
}

namespace Uno.AI.XamlGeneration.Services
{
	/// <summary>Builds a coordinator that designs with the configuration's metadata.</summary>
	public sealed class XamlDesignCoordinatorBuilder(XamlGenerationConfiguration configuration)
	{
		public Task<IXamlDesignCoordinator> BuildAsync(Application? application, XamlRoot xamlRoot, string licenseToken, ILoggerFactory? loggerFactory, CancellationToken ct)
			=> Task.FromResult<IXamlDesignCoordinator>(new Coordinator(configuration, licenseToken));

		private sealed class Coordinator(XamlGenerationConfiguration configuration, string licenseToken) : IXamlDesignCoordinator
		{
			private static readonly XNamespace _presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
			private readonly ConcurrentDictionary<Guid, string> _threads = new();

			public Task<(Guid threadId, string xaml)> CreateThreadAndRunAsync(DesignThreadInitializeOptions options, IProgress<DesignProgress> progress, CancellationToken ct)
				=> Run(options.BaseXaml, options.UserPrompt, progress, ct);

			public Task<(Guid threadId, string xaml)> CloneThreadAndImproveAsync(Guid threadId, DesignThreadImproveOptions options, IProgress<DesignProgress> progress, CancellationToken ct)
				=> Run(_threads.GetValueOrDefault(threadId), options.UserFeedback, progress, ct);

			private Task<(Guid threadId, string xaml)> Run(string? xaml, string? request, IProgress<DesignProgress> progress, CancellationToken ct)
			{
				ct.ThrowIfCancellationRequested();
				progress.Report(new DesignProgress(DesignStage.Planning));
				var id = Guid.NewGuid();
				UsageApiClient.CountRun(licenseToken);
				var design = Design(xaml, request);
				_threads[id] = design ?? xaml ?? "";
				progress.Report(new DesignProgress(design is not null ? DesignStage.DesignDone : string.IsNullOrEmpty(xaml) ? DesignStage.NoXaml : DesignStage.NoChange));
				progress.Report(new DesignProgress(DesignStage.Done));
				return Task.FromResult((id, _threads[id]));
			}

			private string? Design(string? xaml, string? request)
			{
				if (string.IsNullOrWhiteSpace(request))
				{
					return null;
				}
				var root = string.IsNullOrWhiteSpace(xaml) ? new XElement(_presentation + "StackPanel") : XElement.Parse(xaml);
				if (root.DescendantsAndSelf().FirstOrDefault(HoldsChildren) is not { } panel)
				{
					return null;
				}
				panel.Add(new XElement(_presentation + "TextBlock", new XAttribute("Text", request.Trim())));
				return root.ToString();
			}

			private bool HoldsChildren(XElement element)
				=> configuration.MetadataProvider is { } metadata
					&& metadata.FindTypes(element.Name.LocalName, 5).FirstOrDefault(t => t.Name == element.Name.LocalName) is { } type
					&& metadata.GetPropertiesForType(type).Any(p => p.IsContentProperty && p.IsCollection);
		}
	}

	public sealed record Usage(double CreditsUsed);

	public sealed record UsageResponse(Usage? Usage);

	public sealed class UsageApiClient
	{
		private static readonly ConcurrentDictionary<string, int> _runs = new();

		internal static void CountRun(string licenseToken) => _runs.AddOrUpdate(licenseToken, 1, (_, count) => count + 1);

		/// <summary>The credits used with <paramref name="licenseToken"/>: one per design thread run.</summary>
		public Task<UsageResponse?> GetUsageAsync(string licenseToken)
			=> Task.FromResult<UsageResponse?>(new UsageResponse(new Usage(_runs.GetValueOrDefault(licenseToken))));
	}
}
