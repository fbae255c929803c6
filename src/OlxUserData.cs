/*
 * Describes one user profile as a flat set of mutable properties, each backed by a private field
 * and passed through unchanged. It nests an array of OlxUserImages and one OlxShowroomAddress, and
 * is itself carried by OlxUser.data. Nothing is validated, so unset references stay null, flags
 * default to false and id defaults to zero.
 */
namespace Obsalin
{
    public class OlxUserData
    {
        string _about;
        bool _anonymous;
        /// <summary>
        /// has_phone and is_phone_visible are stored independently; nothing here keeps one
        /// consistent with the other.
        /// </summary>
        bool _hasPhone;
        int _id;
        /// <summary>
        /// Null until assigned; the setter stores the caller's array reference rather than a copy,
        /// so later changes to its elements show through this object.
        /// </summary>
        OlxUserImages[] _images;
        bool _isBanned;
        bool _isBusiness;
        bool _isPhoneVisible;
        string _lang;
        /// <summary>
        /// Typed as object, so any value can be stored here and readers must check its runtime type
        /// before using it.
        /// </summary>
        object _locations;
        string _name;
        bool _nameProvided;
        string _phone;
        /// <summary>
        /// Null when no showroom address has been assigned.
        /// </summary>
        OlxShowroomAddress _showroomAddress;
        string _verificationStatus;
        public string about
        {
            get { return this._about; }
            set { this._about = value; }
        }
        public bool anonymous
        {
            get { return this._anonymous; }
            set { this._anonymous = value; }
        }
        public bool has_phone
        {
            get { return this._hasPhone; }
            set { this._hasPhone = value; }
        }
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public OlxUserImages[] images
        {
            get { return this._images; }
            set { this._images = value; }
        }
        public bool is_banned
        {
            get { return this._isBanned; }
            set { this._isBanned = value; }
        }
        public bool is_business
        {
            get { return this._isBusiness; }
            set { this._isBusiness = value; }
        }
        public bool is_phone_visible
        {
            get { return this._isPhoneVisible; }
            set { this._isPhoneVisible = value; }
        }
        public string lang
        {
            get { return this._lang; }
            set { this._lang = value; }
        }
        public object locations
        {
            get { return this._locations; }
            set { this._locations = value; }
        }
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        public bool name_provided
        {
            get { return this._nameProvided; }
            set { this._nameProvided = value; }
        }
        public string phone
        {
            get { return this._phone; }
            set { this._phone = value; }
        }
        public OlxShowroomAddress showroom_address
        {
            get { return this._showroomAddress; }
            set { this._showroomAddress = value; }
        }
        public string verification_status
        {
            get { return this._verificationStatus; }
            set { this._verificationStatus = value; }
        }
    }
}
