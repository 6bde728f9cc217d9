// Stand-in for the maker's BaseWeb, Base.DAL and BaseLog libraries, written from their callers in src/: not the maker's code.
namespace BaseWeb.Interface
{
    /// <summary>
    /// Implemented by uploaded-file rows; nothing is called through it.
    /// </summary>
    public interface IFileUploadInfo { }

    /// <summary>
    /// Implemented by geocoded addresses; nothing is called through it.
    /// </summary>
    public interface IGoogleMapsResponseModel { }
}

namespace Base.DAL
{
    /// <summary>
    /// src/ only imports this namespace.
    /// </summary>
    internal static class Namespace { }
}

namespace BaseLog
{
    /// <summary>
    /// src/ only imports this namespace.
    /// </summary>
    internal static class Namespace { }
}
