namespace Obsalin
{
    /// <summary>
    /// One shared instance of T, made on first use.
    /// </summary>
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        private static T _current;

        public static T Current => _current ?? (_current = new T());
    }
}
