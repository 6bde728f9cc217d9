// Stand-in for the maker's DataSearch library, written from its callers in src/: not the maker's code.
namespace DataSearch;

/// <summary>
/// A column name and the value that the column must equal.
/// </summary>
public class SearchCondition
{
    public string Column { get; set; } = string.Empty;
    public object? Value { get; set; }
}

/// <summary>
/// src/ only imports it.
/// </summary>
public static class SearchHelper { }
