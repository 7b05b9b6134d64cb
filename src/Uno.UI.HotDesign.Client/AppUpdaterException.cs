/*
 * Exception for updater failures whose constructors that take a message also log that message as a
 * warning; the parameterless constructor logs nothing.
 */
using System;
using Uno.Extensions;
using Microsoft.Extensions.Logging;

namespace Uno.UI.HotDesign.Client
{
	internal class AppUpdaterException : Exception
	{
		public AppUpdaterException() { }
		public AppUpdaterException(string message) : base(message)
		{
			this.Log().LogWarning(message);
		}
		public AppUpdaterException(string message, Exception innerException) : base(message, innerException)
		{
			this.Log().LogWarning(message);
		}
	}
}
