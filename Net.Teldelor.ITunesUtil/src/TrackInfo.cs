/*
 * Holds a snapshot of one iTunes file or CD track, copied from the COM object when constructed, so
 * it stays readable after that object is released. The setters for editable fields mark IsModified
 * only when the value really changes, and ApplyModified in ITunesUtil uses this flag to choose
 * which tracks to write back. The pair of persistent ID halves identifies the track for later
 * lookups in iTunes.
 */
using System;
using iTunesLib;

namespace Net.Teldelor.ITunesUtil
{
    public class TrackInfo
    {
        private string _title;
        private string _artist;
        private string _album;
        private string _time;
        private String _uniqid;
        private string _location;
        private int _rating;
        private int _bitRate;
        private string _genre;
        private DateTime _dateadded;
        private int _persistentIdHigh;
        private int _persistentIdLow;
        private bool _tmpChecker = false;
        private bool _isModified = false;

        /// <summary>
        /// Each editable setter compares the new value with the current one and sets IsModified
        /// only on a real change; strings are compared by content, so assigning equal text leaves
        /// the flag alone.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set 
            {
                if (_title != value)
                {
                    _title = value;
                    _isModified = true;
                }
            }
        }

        public string Artist
        {
            get { return _artist; }
            set 
            {
                if (_artist != value)
                {
                    _artist = value;
                    _isModified = true;
                }
            }
        }

        public string Album
        {
            get { return _album; }
            set 
            {
                if (_album != value)
                {
                    _album = value;
                    _isModified = true;
                }
            }
        }

        /// <summary>
        /// Time, Location and DateAdded are read-only copies of what iTunes reported.
        /// </summary>
        public string Time
        {
            get { return _time; }
        }

        /// <summary>
        /// Built on first use and then cached; for example, IDs 12 and -5 give "12:-5".
        /// </summary>
        public string UniqId
        {
            get 
            {
                if (_uniqid == null)
                {
                    _uniqid = CreateUniqId(_persistentIdHigh, _persistentIdLow);
                }

                return _uniqid; 
            }
        }

        /// <summary>
        /// Null marks a track with no file: ITunesUtil puts such tracks on its dead-link list and
        /// does not try to delete a file for them.
        /// </summary>
        public string Location
        {
            get { return _location; }
        }

        public int Rating
        {
            get { return _rating; }
            set
            {
                if (_rating != value)
                {
                    _rating = value;
                    _isModified = true;
                }
            }
        }

        public int BitRate
        {
            get { return _bitRate; }
            set
            {
                if (_bitRate != value)
                {
                    _bitRate = value;
                    _isModified = true;
                }
            }
        }

        public string Genre
        {
            get { return _genre; }
            set
            {
                if (_genre != value)
                {
                    _genre = value;
                    _isModified = true;
                }
            }
        }

        public DateTime DateAdded
        {
            get { return _dateadded; }
        }

        public int PersistentIdHigh
        {
            get { return _persistentIdHigh; }
        }

        public int PersistentIdLow
        {
            get { return _persistentIdLow; }
        }

        /// <summary>
        /// A flag for callers' own use; ITunesUtil.ClearTmpChecker resets it on every cached track.
        /// </summary>
        public bool TmpChecker
        {
            get { return _tmpChecker; }
            set { _tmpChecker = value; }
        }

        /// <summary>
        /// No setter ever clears this flag; only assigning it directly does.
        /// </summary>
        public bool IsModified
        {
            get { return _isModified; }
            set { _isModified = value; }
        }

        /// <summary>
        /// The fields are assigned directly, bypassing the setters, so a new instance starts with
        /// IsModified false.
        /// </summary>
        public TrackInfo(IITFileOrCDTrack track, int idHigh, int idLow)
        {
            _title = track.Name;
            _artist = track.Artist;
            _album = track.Album;
            _time = track.Time;
            _location = track.Location;
            _dateadded = track.DateAdded;
            _rating = track.Rating;
            _genre = track.Genre;
            _bitRate = track.BitRate;
            _persistentIdHigh = idHigh;
            _persistentIdLow = idLow;
        }

        /// <summary>
        /// Clears the location without setting IsModified.
        /// </summary>
        public void ClearLocation()
        {
            _location = null;
        }

        protected String CreateUniqId(int idHigh, int idLow)
        {
            return idHigh.ToString() + ":" + idLow.ToString();
        }
    }
}
