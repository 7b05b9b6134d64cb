/*
 * Requests XAML generation with options, a request id, cancellation and a progress callback taking
 * a string and a Guid. It also reads the credits used and whether a generation is running.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IAIService
{
	Task<GenerateXamlResponseMessage> GenerateXaml(
		Action<string, Guid> progress,
		XamlGenerationOptions options,
		Guid generationRequestId,
		CancellationToken ct);

	Task<double> RetrieveCreditsUsed(CancellationToken ct);

	public bool GenerationInProgress { get; }
}
