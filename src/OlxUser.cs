namespace Obsalin
{
    public class OlxUser
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private OlxUserData _data;

        public OlxUserData data
        {
            get => _data;
            set => _data = value;
        }

        public OlxUser()
        {
        }
    }
}
