namespace NetScripting.Models
{
	/// <summary>
	/// Outcome of an operation: success, or failure with an error message for the user.
	/// </summary>
	public class Result
	{
		protected Result(bool isSuccess, string error)
		{
			IsSuccess = isSuccess;
			Error = error;
		}

		public string Error { get; }

		public bool IsFailure => !IsSuccess;

		public bool IsSuccess { get; }

		public static Result Fail(string message)
		{
			return new Result(false, message);
		}

		public static Result<T> Fail<T>(string message)
		{
			return new Result<T>(default(T), false, message);
		}

		public static Result Ok()
		{
			return new Result(true, string.Empty);
		}

		public static Result<T> Ok<T>(T value)
		{
			return new Result<T>(value, true, string.Empty);
		}
	}

	/// <summary>
	/// Outcome of an operation that yields a value on success.
	/// </summary>
	public class Result<T> : Result
	{
		protected internal Result(T value, bool isSuccess, string error)
			: base(isSuccess, error)
		{
			Value = value;
		}

		public T Value { get; }
	}
}
