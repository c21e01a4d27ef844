using System;

namespace VelneZo.Twitter
{
	/// <summary>
	/// The error reply of the Twitter API: {"errors":[{"code":89,"message":"..."}]}.
	/// </summary>
	[Serializable]
	public class ErrorResponse
	{
		public Error[] errors;

		[Serializable]
		public class Error
		{
			public int code;
			public string message;
		}
	}
}
