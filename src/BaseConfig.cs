namespace Obsalin
{
    public class BaseConfig<T> where T : new()
    {
        static T current;

        /// <summary>The instance in force: made on first read, and settable to put another in force.</summary>
        public static T Current
        {
            get { return current ??= new T(); }
            set { current = value; }
        }
    }
}
