/*
 * Implements the plugin context as a mutable holder for an error code and message that callers
 * read and overwrite.
 */
using System;

namespace ralrirex.utilities.core
{
	public class ErrorHandler : IPluginContext
	{
		private int errorNum = 0;
		private String errorString = "";

		public int ErrorNum
		{
			get	{ return errorNum; }
			set	{ errorNum = value; }
		}

		public String ErrorString
		{
			get	{ return errorString; }
			set	{ errorString = value; }
		}
	}
}
