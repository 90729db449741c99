/*
 * Progress arguments for the ITunesUtil track events: the current track, a position Count and the
 * TotalCount of items in the run.
 */
using System;

namespace Net.Teldelor.ITunesUtil
{
    public class TrackEventArgs : EventArgs
    {
        private int _totalCount;
        private int _count;
        private TrackInfo _trackinfo;

        public TrackInfo TrackInfo
        {
            get { return _trackinfo; }
            set { _trackinfo = value; }
        }

        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        /// <summary>
        /// ITunesUtil sets Count to the zero-based index while a run is in progress.
        /// </summary>
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        public TrackEventArgs(TrackInfo track, int count, int totalcnt)
        {
            _trackinfo = track;
            _totalCount = totalcnt;
            _count = count;
        }
    }
}
