/*
 * A plain holder for a script's title and location, plus an IsActive flag.
 */
namespace Net.Teldelor.ITunesUtil
{
    public class ScriptInfo
    {
        private string _title;
        private string _location;
        private bool _isActive;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        /// <summary>
        /// IsActive is not set here, so a new instance starts with it false.
        /// </summary>
        public ScriptInfo(string title, string location)
        {
            _title = title;
            _location = location;
        }
    }
}
