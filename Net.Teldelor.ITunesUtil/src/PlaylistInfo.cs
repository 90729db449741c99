/*
 * Holds the name of an iTunes playlist, copied once from the COM playlist when constructed; later
 * renames in iTunes do not show here.
 */
using System;
using iTunesLib;

namespace Net.Teldelor.ITunesUtil
{
    public class PlaylistInfo
    {
        private String _title;

        public String Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public PlaylistInfo(IITPlaylist playlist)
        {
            _title = playlist.Name;
        }
    }
}
