// Stand-in for the component framework's result type (Welririx.Core), which is not in this
// repository: written from its callers in src/, with only the members they use.
namespace Welririx.Core
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// How grave a message in a <see cref="Result"/> is.
	/// </summary>
	public enum ResultSeverity
	{
		UserMessage,
		ValidationError,
		Error,
		Severe,
		Critical,
		Fatal,
		SystemFault
	}

	/// <summary>
	/// Result codes raised by the framework itself.
	/// </summary>
	public enum RE : long
	{
		/// <summary>A value is required but not set.</summary>
		ComponentErrorRequired = 2028,
		/// <summary>A record is not in the database.</summary>
		ComponentErrorInvalidRecord = 2030,
		ComponentErrorAddFailure = 2031,
		ComponentErrorUpdateFailure = 2032,
		ComponentErrorDeleteFailure = 2033,
		/// <summary>A transaction name does not match an open transaction.</summary>
		ComponentErrorTransaction = 2034,
		/// <summary>A moniker names no component class.</summary>
		ComponentErrorUnknownMoniker = 2035,
		ComponentErrorInvalidValue = 28011
	}

	/// <summary>
	/// The outcome of an operation: one or more messages, each itself a Result with a code.
	/// Code 0 is success; any other code is a message that makes the whole Result fail.
	/// </summary>
	[Serializable]
	public class Result
	{
		#region Declarations
		private readonly long m_lCode;
		private readonly ResultSeverity m_eSeverity;
		private readonly string m_sMessage;
		private readonly Exception m_oException;
		private readonly List<Result> m_Messages = new List<Result>();
		#endregion

		#region Constructors
		/// <summary>
		/// A message with the given code, of severity Error.
		/// </summary>
		public Result(long code, string message) : this(code, ResultSeverity.Error, message)
		{
		}

		/// <summary>
		/// A message with the given code and severity.
		/// </summary>
		public Result(long code, ResultSeverity severity, string message)
		{
			m_lCode = code;
			m_eSeverity = severity;
			m_sMessage = message ?? "";
			m_Messages.Add(this);
		}

		/// <summary>
		/// A message for an exception that was caught.
		/// </summary>
		public Result(long code, ResultSeverity severity, Exception ex) : this(code, severity, ex.Message)
		{
			m_oException = ex;
		}

		private Result(List<Result> messages)
		{
			m_Messages = messages;
			m_lCode = messages[0].Code;
			m_eSeverity = messages[0].Severity;
			m_sMessage = messages[0].Message;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// A new successful Result.
		/// </summary>
		public static Result Success
		{
			get { return new Result(0, ResultSeverity.UserMessage, ""); }
		}

		/// <summary>
		/// True when no message carries a code other than 0.
		/// </summary>
		public bool IsSuccess
		{
			get { return m_Messages.TrueForAll(m => m.m_lCode == 0); }
		}

		/// <summary>
		/// The code of the first message.
		/// </summary>
		public long Code
		{
			get { return m_lCode; }
		}

		/// <summary>
		/// The severity of the first message.
		/// </summary>
		public ResultSeverity Severity
		{
			get { return m_eSeverity; }
		}

		/// <summary>
		/// The text of the first message.
		/// </summary>
		public string Message
		{
			get { return m_sMessage; }
		}

		/// <summary>
		/// The exception the first message was made from, if any.
		/// </summary>
		public Exception Exception
		{
			get { return m_oException; }
		}

		/// <summary>
		/// The number of messages.
		/// </summary>
		public int Count
		{
			get { return m_Messages.Count; }
		}

		/// <summary>
		/// The message at the given position.
		/// </summary>
		public Result this[int index]
		{
			get { return m_Messages[index]; }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// A Result holding the messages of this one and then those of the other; success
		/// messages are dropped once there is a failure.
		/// </summary>
		public Result Add(Result other)
		{
			List<Result> messages = new List<Result>(m_Messages);
			if (other != null)
			{
				messages.AddRange(other.m_Messages);
			}
			List<Result> failures = messages.FindAll(m => m.m_lCode != 0);
			return new Result(failures.Count > 0 ? failures : messages.GetRange(0, 1));
		}

		/// <summary>
		/// Same as <see cref="Add"/>.
		/// </summary>
		public static Result operator +(Result a, Result b)
		{
			return a == null ? b : a.Add(b);
		}

		/// <summary>
		/// The codes and texts of all messages, one a line.
		/// </summary>
		public override string ToString()
		{
			return string.Join(Environment.NewLine, m_Messages.ConvertAll(m => m.m_lCode + ": " + m.m_sMessage));
		}
		#endregion
	}
}
