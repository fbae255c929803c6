/*
 * Holds a showroom's postal address and coordinates as eight strings. Each property reads or
 * writes its backing field with no checks, so values stay null until set and any string, including
 * an empty one, is accepted.
 */
namespace Obsalin
{
    public class OlxShowroomAddress
    {
        string _pincode;
        string _addressLine1;
        string _addressLine2;
        string _locality;
        string _city;
        string _state;
        /// <summary>
        /// Coordinates are kept as text, so nothing here parses them or checks their range; callers
        /// must convert and validate them.
        /// </summary>
        string _latitude;
        string _longitude;
        public string Pincode
        {
            get { return this._pincode; }
            set { this._pincode = value; }
        }
        public string addressLine1
        {
            get { return this._addressLine1; }
            set { this._addressLine1 = value; }
        }
        public string addressLine2
        {
            get { return this._addressLine2; }
            set { this._addressLine2 = value; }
        }
        public string locality
        {
            get { return this._locality; }
            set { this._locality = value; }
        }
        public string city
        {
            get { return this._city; }
            set { this._city = value; }
        }
        public string state
        {
            get { return this._state; }
            set { this._state = value; }
        }
        public string latitude
        {
            get { return this._latitude; }
            set { this._latitude = value; }
        }
        public string longitude
        {
            get { return this._longitude; }
            set { this._longitude = value; }
        }
    }
}
