namespace talleNia.Classes
{
	/// <summary>
	/// ResultReturn: Class for returning results from the BL (usually from the DAL ) this is expanded to encompass a large number of cases
	/// as and when they arise.
	/// </summary>
	public class ResultReturn
	{
		/// <summary>
		/// Callers check ReturnStatus against OK; UNKNOWN is the default when no status is given.
		/// </summary>
		public enum Status
		{
			OK, ERROR, WARNING, CANCELED, UNKNOWN
		}

		private Status mStatus = Status.UNKNOWN;
		private string mErrorMessage = "";
		private int mErrorNumber = 0;
		/// <summary>
		/// Flag carries an extra caller-defined number; 0 when not set.
		/// </summary>
		private int mFlag = 0;

		public ResultReturn(Status status)
		{
			mStatus = status;
		}

		public ResultReturn(Status status, string errorMessage, int errorNum)
		{
			mStatus = status;
			mErrorMessage = errorMessage;
			mErrorNumber = errorNum;
		}

		public ResultReturn(Status status, string errorMessage, int errorNum, int flag)
		{
			mStatus = status;
			mErrorMessage = errorMessage;
			mErrorNumber = errorNum;
			mFlag = flag;
		}

		public Status ReturnStatus
		{
			get { return mStatus; }
		}

		public string ErrorMessage
		{
			get { return mErrorMessage; }
			set { mErrorMessage = value; }
		}

		public int ErrorNum
		{
			get {return mErrorNumber; }
			set { mErrorNumber = value; }
		}

		public int Flag
		{
			get { return mFlag; }
			set { mFlag = value; }
		}
	}

}
