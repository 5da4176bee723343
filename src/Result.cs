using System;

namespace Welririx.Core
{
    /// <summary>How bad the outcome of an operation is; the order runs from harmless to worst.</summary>
    public enum ResultSeverity
    {
        Success,
        Error,
        Fatal
    }

    /// <summary>The outcome of an operation: a code, a severity and a message.</summary>
    public sealed class Result
    {
        public Result(long code, ResultSeverity severity, string message)
        {
            Code = code;
            Severity = severity;
            Message = message ?? "";
        }

        public Result(long code, ResultSeverity severity, Exception exception)
            : this(code, severity, exception.Message)
        {
        }

        public static Result Success
        {
            get { return new Result(0, ResultSeverity.Success, ""); }
        }

        public long Code { get; }

        public ResultSeverity Severity { get; }

        public string Message { get; }

        public bool IsSuccess
        {
            get { return Severity == ResultSeverity.Success; }
        }

        /// <summary>Both outcomes together: the worse one gives code and severity, the messages of both are kept.</summary>
        public static Result operator +(Result first, Result second)
        {
            if (second.IsSuccess)
                return first;
            if (first.IsSuccess)
                return second;
            var worse = second.Severity > first.Severity ? second : first;
            return new Result(worse.Code, worse.Severity, first.Message + Environment.NewLine + second.Message);
        }
    }
}
