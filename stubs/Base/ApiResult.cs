// Stand-in for the maker's BaseApi library, written from its callers in src/: not the maker's code.
namespace BaseApi;

/// <summary>
/// Outcome of a call that gives back no value.
/// </summary>
public class ApiResult
{
    public ApiResult(bool isOk) => IsOk = isOk;

    public bool IsOk { get; }
}

/// <summary>
/// Outcome of a call with the value the server answered.
/// </summary>
public class ApiResult<T> : ApiResult
{
    public ApiResult(bool isOk, T? result) : base(isOk) => Result = result;

    public T? Result { get; }
}
