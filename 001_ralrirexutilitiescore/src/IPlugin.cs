/*
 * Declares plugins: Init takes configuration properties, and PerformAction receives a context
 * carrying an error code and message.
 */
using System;
namespace ralrirex.utilities.core
{
	public interface IPlugin
	{
		void Init(Properties properties);
		void PerformAction(IPluginContext context);
		String Name { get;}
		String Version {get;}

	}
}
