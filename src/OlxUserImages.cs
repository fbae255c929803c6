/*
 * Describes one user image: external id, height, numeric id and URL, in plain fields with
 * pass-through properties.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
        string _externalId;
        int _height;
        /// <summary>
        /// Stored as long, wider than the int id in OlxUserData.
        /// </summary>
        long _id;
        string _url;
        public string external_id
        {
            get { return this._externalId; }
            set { this._externalId = value; }
        }
        public int height
        {
            get { return this._height; }
            set { this._height = value; }
        }
        public long id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public string url
        {
            get { return this._url; }
            set { this._url = value; }
        }
    }
}
