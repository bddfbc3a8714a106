using System;

namespace talleNia.Base
{
	/// <summary>
	/// The user working with the program; UserID is sent with the orders and stock changes they make.
	/// </summary>
	public class LoggedInUser
	{
		public int UserID;
		public string UserName;

		public LoggedInUser(int userId, string userName)
		{
			UserID = userId;
			UserName = userName;
		}
	}
}
