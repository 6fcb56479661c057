// Placeholder for the JM.LinqFaster library: the code only names its namespace in a `using`.
namespace JM.LinqFaster
{
    internal static class LinqFasterPlaceholder { }
}
