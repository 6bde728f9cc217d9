// Stand-in for the maker's BaseApi library, written from its callers in src/: not the maker's code.
using DataSearch;

namespace BaseApi
{
    /// <summary>
    /// One page request: its size, its number counted from 1, and the conditions the rows meet.
    /// </summary>
    public class PageInputModel
    {
        public int PageSize { get; set; }
        public int PageNum { get; set; } = 1;
        public List<SearchCondition>? Conditions { get; set; }
    }

    /// <summary>
    /// The rows of one page and the number of pages the matching rows fill.
    /// </summary>
    public class PageResultModel<T>
    {
        public List<T> Rows { get; set; } = new();
        public int TotalPage { get; set; }
    }
}

namespace BaseApi.Data
{
    /// <summary>
    /// src/ only imports this namespace.
    /// </summary>
    internal static class Namespace { }
}
