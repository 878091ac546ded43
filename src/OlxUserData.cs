namespace Obsalin
{
    public class OlxUserData
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _about;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _anonymous;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _hasPhone;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private OlxUserImages[] _images;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isBanned;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isBusiness;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isPhoneVisible;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _lang;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private object _locations;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _name;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _nameProvided;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _phone;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private OlxShowroomAddress _showroomAddress;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _verificationStatus;

        public string about
        {
            get => _about;
            set => _about = value;
        }

        public bool anonymous
        {
            get => _anonymous;
            set => _anonymous = value;
        }

        public bool has_phone
        {
            get => _hasPhone;
            set => _hasPhone = value;
        }

        public int id
        {
            get => _id;
            set => _id = value;
        }

        public OlxUserImages[] images
        {
            get => _images;
            set => _images = value;
        }

        public bool is_banned
        {
            get => _isBanned;
            set => _isBanned = value;
        }

        public bool is_business
        {
            get => _isBusiness;
            set => _isBusiness = value;
        }

        public bool is_phone_visible
        {
            get => _isPhoneVisible;
            set => _isPhoneVisible = value;
        }

        public string lang
        {
            get => _lang;
            set => _lang = value;
        }

        public object locations
        {
            get => _locations;
            set => _locations = value;
        }

        public string name
        {
            get => _name;
            set => _name = value;
        }

        public bool name_provided
        {
            get => _nameProvided;
            set => _nameProvided = value;
        }

        public string phone
        {
            get => _phone;
            set => _phone = value;
        }

        public OlxShowroomAddress showroom_address
        {
            get => _showroomAddress;
            set => _showroomAddress = value;
        }

        public string verification_status
        {
            get => _verificationStatus;
            set => _verificationStatus = value;
        }

        public OlxUserData()
        {
        }
    }
}
