// Stand-in for the maker's Bloomberg.Util library, which this repo lacks: only the members that
// the program calls.
namespace Bloomberg.Util
{
    /// <summary>
    /// A stored setting, read and written through Value.
    /// </summary>
    public interface ISetting<T>
    {
        T Value { get; set; }
    }
}
