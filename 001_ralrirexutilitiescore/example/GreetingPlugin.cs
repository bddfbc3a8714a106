using System;
using System.Collections.Generic;
using ralrirex.utilities.core;

namespace ralrirex.utilities.example
{
	/// <summary>
	/// The README's example: a plug-in that reads its settings in Init and reports its outcome
	/// through the context in PerformAction.
	/// </summary>
	public class GreetingPlugin : IPlugin
	{
		private String greeting;
		private String lastGreeting;

		public void Init(Properties properties)
		{
			greeting = (String)properties.Get("greeting");
		}

		public void PerformAction(IPluginContext context)
		{
			if (greeting == null)
			{
				context.ErrorNum = 1;
				context.ErrorString = "greeting is not set";
				return;
			}
			lastGreeting = greeting + ", world";
		}

		public String LastGreeting { get { return lastGreeting; } }
		public String Name { get { return "Greeting"; } }
		public String Version { get { return "1.0"; } }

		/// <summary>How a host drives a plug-in: settings in, outcome out.</summary>
		public static ErrorHandler Run(IPlugin plugin, Properties settings)
		{
			ErrorHandler outcome = new ErrorHandler();
			plugin.Init(settings);
			plugin.PerformAction(outcome);
			return outcome;
		}
	}
}
