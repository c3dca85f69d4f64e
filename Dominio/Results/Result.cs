/*
 * Carries either a value or an Error, and a private flag decides which one applies. Instances come
 * from Success, Fail, or an implicit conversion from T or Error. Match runs one of its two
 * callbacks according to that flag.
 */
namespace Dominio.Results
{
    public readonly struct Result<T>
    {
        /// <summary>
        /// A default Result&lt;T&gt; leaves this flag false and Error null, so it reads as a
        /// failure with no Error.
        /// </summary>
        private readonly bool _success;
        public readonly T? Value;
        public readonly Error? Error;

        private Result(T? v, Error? e, bool success)
        { Value = v; Error = e; _success = success; }

        public bool IsSuccess => _success;
        public static Result<T> Success(T v) => new(v, null, true);
        public static Result<T> Fail(Error e) => new(default, e, false);
        public static Result<T> Fail(int code, string error) => Fail(new Error(code, error));

        /// <summary>
        /// These conversions let a method return a plain T or an Error wherever a Result&lt;T&gt;
        /// is expected.
        /// </summary>
        public static implicit operator Result<T>(T v) => new(v, null, true);
        public static implicit operator Result<T>(Error e) => new(default, e, false);

        public R Match<R>(Func<T, R> success, Func<Error, R> failure)
            => _success ? success(Value!) : failure(Error!);
    }
}
