namespace GCloud
{
	/// <summary>
	/// Codes that the native library answers with; Success alone is 0.
	/// </summary>
	public enum ErrorCode
	{
		Success = 0,
		AuthFailed = 1,
		NotFound = 2,
	}

	public class Result
	{
		public ErrorCode ErrorCode
		{
			get;
			private set;
		}

		public Result(ErrorCode errorCode)
		{
			this.ErrorCode = errorCode;
		}
	}
}
