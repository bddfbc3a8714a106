using System;

namespace talleNia.Args
{
	/// <summary>
	/// Progress of a sync stage: Progress 0 means the stage finished, 999 that it failed (Message holds the error).
	/// </summary>
	public class IpnProgressEventArgs : EventArgs
	{
		private int mProgress;
		private string mMessage;

		public IpnProgressEventArgs(int percentage, string message)
		{
			mProgress = percentage;
			mMessage = message;
		}

		public int Progress
		{
			get { return mProgress; }
		}

		public string Message
		{
			get { return mMessage; }
		}
	}
}
