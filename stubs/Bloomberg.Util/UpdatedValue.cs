// Stand-in for the maker's Bloomberg.Util library, which this repo lacks: only the members that
// the program calls.
namespace Bloomberg.Util
{
    /// <summary>
    /// Holds a value taken from storage and remembers whether it has been assigned since.
    /// </summary>
    public class UpdatedValue<T>
    {
        T _data;

        public UpdatedValue(T data)
        {
            _data = data;
        }

        public bool IsUpdated { get; private set; }

        public T Data
        {
            get => _data;
            set
            {
                _data = value;
                IsUpdated = true;
            }
        }
    }
}
