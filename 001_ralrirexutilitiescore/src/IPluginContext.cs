/*
 * Declares the context handed to plugin actions, exposing a settable error number and message.
 */
using System;

namespace ralrirex.utilities.core
{
	public interface IPluginContext
	{
		int	ErrorNum { get; set; }
		String ErrorString { get; set; }
	}
}
