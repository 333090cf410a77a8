/*
 * Holds a source string and two location values, all stored as strings behind plain get/set
 * properties with no checks or conversion.
 */
namespace PS3ThemeManager
{
    class Pointer
    {
        string _Source;

        public string Source
        {
            get { return _Source; }
            set { _Source = value; }
        }
        string _LocX;

        /// <summary>
        /// The coordinates stay text; nothing here parses them.
        /// </summary>
        public string LocX
        {
            get { return _LocX; }
            set { _LocX = value; }
        }
        string _LocY;

        public string LocY
        {
            get { return _LocY; }
            set { _LocY = value; }
        }

        public Pointer() { }
    }
}
