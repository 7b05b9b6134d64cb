/*
 * Runs one AI XAML generation at a time: each call cancels the running one, records its own token
 * source and request id, and sends the tools either the generation's result or an error response.
 * The thumbnail helper renders an element to a bitmap and returns its pixel bytes and size.
 */
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml.Media.Imaging;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client;

/// <summary>The designer's AI XAML generation (agent mode): one generation at a time, answered to the tools.</summary>
internal sealed partial class HotDesignClientHost
{
	public async void GenerateXaml(XamlGenerationOptions options, Guid generationRequestId)
	{
		CancelGenerateXaml();
		var tokenSource = _generateXamlTokenSource = new CancellationTokenSource();
		_currentGenerationRequestId = generationRequestId;
		ViewModel.IsGenerating = true;

		try
		{
			SendMessage(await _appUpdater!.GenerateXaml(PopulateXamlGenerationOptions(options), generationRequestId, tokenSource.Token));
		}
		catch (Exception e)
		{
			// Canceled reports whether this request's token had been cancelled when the failure
			// was caught.
			SendMessage(new GenerateXamlResponseMessage(generationRequestId, Error: e.Message, StackTrace: e.StackTrace, Canceled: tokenSource.IsCancellationRequested));
		}
		finally
		{
			// A newer call may have replaced these fields with its own by now, so only the request
			// that still owns them clears them and the generating flag.
			if (_currentGenerationRequestId == generationRequestId)
			{
				_generateXamlTokenSource = null;
				_currentGenerationRequestId = null;
				ViewModel.IsGenerating = false;
			}
			await BroadcastContextOptions();
		}
	}

	/// <summary>An image of the preview of generated XAML, with its pixels (BGRA) and size.</summary>
	private static async Task<(ImageSource? Preview, byte[] AsImage, int Width, int Height)> CreateThumbnailForPreviewElement(FrameworkElement element)
	{
		var bitmap = new RenderTargetBitmap();
		await bitmap.RenderAsync(element);
		var pixels = await bitmap.GetPixelsAsync();
		return (bitmap, pixels.ToArray(), bitmap.PixelWidth, bitmap.PixelHeight);
	}
}
