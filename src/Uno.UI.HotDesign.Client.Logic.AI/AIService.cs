/*
 * Generates XAML for a view through an AI design coordinator and reports progress and credit usage
 * back to the caller. GenerateXaml queues its work on the current window's dispatcher queue and
 * waits on a TaskCompletionSource that every path inside that work completes. The work first calls
 * EnsureCoordinatorCurrent, which reuses the cached coordinator and usage client until the license
 * token or the derived feature set changes. A request then takes one of three paths: it improves a
 * previous generation thread, returns XAML typed after a "_XAML_" prompt prefix, or starts a new
 * thread. When a thread id comes back, RetrieveCreditsUsed adds the credits used, and
 * AppFeatureSetBuilder turns app features into the feature symbols and configuration the
 * coordinator is built from.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Uno.AI.XamlGeneration.Contracts;
using Uno.AI.XamlGeneration.Contracts.Helpers.Metadata;
using Uno.AI.XamlGeneration.Contracts.Helpers.Resources;
using Uno.AI.XamlGeneration.Extensions;
using Uno.AI.XamlGeneration.Models;
using Uno.AI.XamlGeneration.Services;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.AI;

internal class AIService : Client.Logic.Abstractions.IAIService
{
	private Uno.AI.XamlGeneration.Contracts.IXamlDesignCoordinator? _designCoordinator;
	private Uno.AI.XamlGeneration.Services.UsageApiClient? _usageClient;
	/// <summary>
	/// Together with _lastFeatureSet, this is the cache key that decides whether
	/// EnsureCoordinatorCurrent can return _designCoordinator unchanged.
	/// </summary>
	private string? _lastLicenseToken;
	private HashSet<Uno.AI.XamlGeneration.Contracts.FeatureSymbol>? _lastFeatureSet;
	/// <summary>
	/// Set inside the dispatched work and cleared in its finally block, so GenerationInProgress is
	/// true only while that work runs.
	/// </summary>
	private bool _generationInProgress;
	private Microsoft.Extensions.Logging.ILoggerFactory? _loggerFactory;
	private Uno.UI.HotDesign.Client.Logic.Abstractions.IAppFeaturesProvider _appFeaturesProvider;
	private Uno.UI.HotDesign.Logic.Abstractions.IAnalyticsService _analyticsService;
	private Lazy<HotDesignXamlMetadataService> _xamlMetadataService = new Lazy<HotDesignXamlMetadataService>(() => new HotDesignXamlMetadataService());

	public AIService(Uno.UI.HotDesign.Client.Logic.Abstractions.IAppFeaturesProvider appFeaturesProvider, ILoggerFactory loggerFactory, Uno.UI.HotDesign.Logic.Abstractions.IAnalyticsService analytics)
	{
		_appFeaturesProvider = appFeaturesProvider;
		_loggerFactory = loggerFactory;
		_analyticsService = analytics;
		// Pushes feature changes into the metadata service right away, while the coordinator
		// itself is rebuilt only on the next EnsureCoordinatorCurrent call.
		_appFeaturesProvider.FeaturesChanged += UpdateAppFeatures;
	}
	public async Task<GenerateXamlResponseMessage> GenerateXaml(
		Action<string, Guid> progressReport,
		XamlGenerationOptions options,
		Guid generationRequestId, CancellationToken ct)
	{
		// Stages that have no message are dropped. Each other stage goes to analytics and to the
		// caller, tagged with the request id.
		var progress = new Progress<Uno.AI.XamlGeneration.Contracts.DesignProgress>(p =>
		{
			var message = p.GetStageMessage();
			if(!string.IsNullOrEmpty(message))
			{
				_analyticsService.TrackEvent(Uno.UI.HotDesign.Logic.Abstractions.AnalyticsEvent.XamlGeneration_Phase, ("Phase", message));

				progressReport(message, generationRequestId);
			}
		});

		try
		{
			// If no current window exists, this throws, and the outer catch turns the exception
			// into an "Error" response.
			var dispatcherQueue = Microsoft.UI.Xaml.Window.Current.DispatcherQueue;

			var completion = new TaskCompletionSource<GenerateXamlResponseMessage>();
			if (ct.IsCancellationRequested)
			{
				return new GenerateXamlResponseMessage(generationRequestId, Canceled: true);
			}
			// The outer method awaits completion, so every exit from this lambda, including both
			// catch blocks, sets a result on it.
			dispatcherQueue.TryEnqueue(async () =>
			{
				try
				{
					progressReport("Initializing...", generationRequestId);
					_generationInProgress = true;
					var currentCoordinator = await this.EnsureCoordinatorCurrent(ct);
					var xamlGenerationCoordinator = currentCoordinator;
					var usageClient = _usageClient;
					var licenseToken = _lastLicenseToken;
					// A blank token leaves the coordinator null, so a missing token lands here.
					if (xamlGenerationCoordinator == null || usageClient == null || string.IsNullOrEmpty(licenseToken))
					{
						completion.TrySetResult(
							new GenerateXamlResponseMessage(
									generationRequestId,
									Error: "Invalid or missing license token"
									)
							);
						return;
					}

					if (options.View is default(IXamlViewInfo))
					{
						completion.TrySetResult(
							new GenerateXamlResponseMessage(
								generationRequestId,
								Error: "No page, user control or template available to update"
								)
						);
						return;
					}
					// Follow-up requests clone the earlier thread and send feedback, a screenshot
					// and images. Data context and base XAML are not used on this path. Item1 is
					// the thread id and Item2 is the XAML.
					if (options.PreviousGenerationThreadId is { } cloneThreadId)
					{
						var designCloneBuilder = DesignThreadImproveOptionsBuilder.Create()
							.WithUserFeedback(options.UserPrompt ?? string.Empty)
							.WithScreenshot(options.PreviousGenerationImage)
							.AddImages(options.UserImages is { } cloneImages ? [.. cloneImages.Select(x => x.image)] : null)
							.WithTemperature(1.0);
						var improvementResult = await xamlGenerationCoordinator.CloneThreadAndImproveAsync(cloneThreadId, designCloneBuilder.Build(), progress, ct);

						completion.TrySetResult(
							new GenerateXamlResponseMessage(
								generationRequestId,
								GenerationThreadId: improvementResult.Item1,
								ProposedXamlContent: improvementResult.Item2
								)
							);
						return;
					}
					object? dataContext = null;
					if (options.IncludeDataContext)
					{
						dataContext = options.DataContext;
					}

					// For example, the prompt "_XAML_ <Grid/>" returns "<Grid/>" under a new
					// random thread id without calling the coordinator. Because that id is
					// non-empty, credits are still looked up afterwards.
					if (!string.IsNullOrEmpty(options.UserPrompt) && options.UserPrompt.StartsWith("_XAML_", StringComparison.OrdinalIgnoreCase))
					{
						var enteredXaml = options.UserPrompt.Substring("_XAML_".Length).Trim();
						progressReport("User Entered (Mock)", generationRequestId);
						completion.TrySetResult(
							new GenerateXamlResponseMessage(
								generationRequestId,
								GenerationThreadId: Guid.NewGuid(),
								ProposedXamlContent: enteredXaml
								)
							);
						return;
					}
					// When IncludeDataContextData is false, the data context is sent in redacted
					// form.
					var designBuilder = DesignThreadInitializeOptionsBuilder.Create()
						.WithDataContext(dataContext, redactedDataContext: !options.IncludeDataContextData)
						.WithViewName(options.ViewName)
						.WithUserPrompt(options.UserPrompt)
						.AddImages(options.UserImages is { } userImages ? [.. userImages.Select(x => x.image)] : null)
						.WithTemperature(1.0);

					// The current view XAML is sent as a base only when the caller asks for it.
					if (options.ExistingXaml)
					{
						designBuilder = designBuilder.WithBaseXaml(options.ExistingViewXaml);
					}

					var resultPair = await xamlGenerationCoordinator.CreateThreadAndRunAsync(designBuilder.Build(), progress, ct);

					completion.TrySetResult(
						new GenerateXamlResponseMessage(
							generationRequestId,
							GenerationThreadId: resultPair.Item1,
							ProposedXamlContent: resultPair.Item2
							)
						);
					return;
				}
				catch (OperationCanceledException)
				{
					progressReport("Canceled...", generationRequestId);
					completion.TrySetResult(new GenerateXamlResponseMessage(generationRequestId, Canceled: true));
					return;
				}
				catch (Exception ex)
				{
					// A token limit is detected only by this substring, case-insensitive, in the
					// exception message.
					if (ex.Message.Contains("TOKEN_LIMIT_EXCEEDED", StringComparison.OrdinalIgnoreCase))
					{
						progressReport("Token Limited", generationRequestId);

						completion.TrySetResult(
							new GenerateXamlResponseMessage(
								generationRequestId,
								Error: "Token Limited",
								StackTrace: ex.Message + Environment.NewLine + ex.StackTrace
								)
							);
					}
					else
					{
						progressReport("Error", generationRequestId);
						completion.TrySetResult(
							new GenerateXamlResponseMessage(
								generationRequestId,
								StackTrace: ex.Message + Environment.NewLine + ex.StackTrace
								)
							);
					}
				}
				finally
				{
					// Runs on early returns as well as on exceptions.
					_generationInProgress = false;
				}
			});

			var result = await completion.Task;

			// Errors, cancellations and responses without a thread skip the credit lookup.
			if(result.GenerationThreadId is null || result.GenerationThreadId == Guid.Empty)
			{
				return result;
			}

			var credits = await RetrieveCreditsUsed(ct);

			// Returns a copy of the result with the credits filled in.
			return result with {CreditUsed = credits };
		}
		catch (Exception ex)
		{
			return new GenerateXamlResponseMessage(generationRequestId, Error: "Error", StackTrace: ex.Message + Environment.NewLine + ex.StackTrace);
		}
	}

	private async Task<Uno.AI.XamlGeneration.Contracts.IXamlDesignCoordinator?> EnsureCoordinatorCurrent(CancellationToken ct)
	{
		// The feature set is rebuilt on every call, so feature changes are seen even without an
		// event.
		var token = _appFeaturesProvider.Current.LicenseToken;
		var featureSet = new HashSet<Uno.AI.XamlGeneration.Contracts.FeatureSymbol>(
			AppFeatureSetBuilder.BuildFeatureSet(_appFeaturesProvider.Current));

		// SetEquals compares the sets without regard to order, so the same features yield the same
		// cached coordinator.
		if (_lastLicenseToken == token
			&& _lastFeatureSet != null
			&& _designCoordinator != null
			&& featureSet.SetEquals(_lastFeatureSet))
		{
			return _designCoordinator;
		}
		
		// The new key is stored before the rebuild begins.
		_lastLicenseToken = token;
		_lastFeatureSet = featureSet;
		// A blank token clears the coordinator, and callers then report a license error or zero
		// credits.
		if (string.IsNullOrWhiteSpace(token))
		{
			_designCoordinator = null;
			return _designCoordinator;
		}
		var metadataProvider = _xamlMetadataService.Value;
		// The same metadata service acts as both the type metadata provider and the resource
		// resolver.
		var configuration = AppFeatureSetBuilder.BuildConfiguration(_appFeaturesProvider.Current, metadataProvider, metadataProvider);
		// Building the coordinator needs a live XamlRoot, which is one reason GenerateXaml runs
		// this on the dispatcher.
		var xamlRoot = Microsoft.UI.Xaml.Window.Current?.Content?.XamlRoot ?? throw new InvalidOperationException("XAML root is not available.");
		_designCoordinator = await new XamlDesignCoordinatorBuilder(configuration)
			.BuildAsync(Microsoft.UI.Xaml.Application.Current, xamlRoot, token, _loggerFactory, ct);

		// Each rebuild replaces the usage client along with the coordinator.
		_usageClient = new Uno.AI.XamlGeneration.Services.UsageApiClient();

		return _designCoordinator;
	}

	public async Task<double> RetrieveCreditsUsed(CancellationToken ct)
	{
		try
		{
			var currentCoordinator = await this.EnsureCoordinatorCurrent(ct);
			var xamlGenerationCoordinator = currentCoordinator;
			var usageClient = _usageClient;
			// Returns zero instead of failing when there is no coordinator or token. Any exception
			// further down also yields zero.
			if (xamlGenerationCoordinator == null || usageClient == null || string.IsNullOrEmpty(_lastLicenseToken))
			{
				return 0;
			}

			var usageResponse = await usageClient.GetUsageAsync(_lastLicenseToken);

			return usageResponse?.Usage?.CreditsUsed ?? 0;
		}
		catch
		{
			return 0;
		}
	}

	private void UpdateAppFeatures(object? sender, EventArgs e)
	{
		// Reading Value creates the metadata service if it does not exist yet, so it holds the
		// latest features before its first use.
		_xamlMetadataService.Value.UpdateAppFeatures(_appFeaturesProvider.Current);
	}

	public bool GenerationInProgress
	{
		get
		{
			return _generationInProgress;
		}
	}
}
/// <summary>
/// Maps app features to generation feature symbols and builds the configuration.
/// </summary>
internal sealed class AppFeatureSetBuilder
{
	/// <summary>
	/// Yields exactly one theme, Material or else Fluent, followed by the optional libraries. For
	/// example, Material false, Toolkit true and UnoThemes false gives Fluent, UnoToolkit.
	/// </summary>
	public static IEnumerable<FeatureSymbol> BuildFeatureSet(IAppFeatures appFeatures)
	{
		// Theme selection
		if (appFeatures.Material)
		{
			yield return XamlGenerationFeatures.Themes.Material;
		}
		else
		{
			yield return XamlGenerationFeatures.Themes.Fluent;
		}

		// Optional libraries
		if (appFeatures.Toolkit)
		{
			yield return XamlGenerationFeatures.Library.UnoToolkit;
		}

		if (appFeatures.UnoThemes)
		{
			yield return XamlGenerationFeatures.Library.UnoThemes;
		}
	}

	public static XamlGenerationConfiguration BuildConfiguration(
		IAppFeatures appFeatures,
		IXamlTypeMetadataProvider? metadataProvider = null,
		IXamlResourceResolver? resourceResolver = null)
	{
		var enabled = BuildFeatureSet(appFeatures).ToArray();
		// Enabled features are passed as their string values in a case-insensitive set.
		return new XamlGenerationConfiguration(
			new HashSet<string>(enabled.Select(f => f.Value), StringComparer.OrdinalIgnoreCase),
			metadataProvider,
			resourceResolver);
	}
}
