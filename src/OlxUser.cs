/*
 * Wraps one OlxUserData in its data property, null until assigned.
 */
namespace Obsalin
{
    public class OlxUser
    {
        OlxUserData _data;
        public OlxUserData data
        {
            get { return this._data; }
            set { this._data = value; }
        }
    }
}
