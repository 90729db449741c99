// Stand-in for the player's COM type library (iTunesLib), which is not on this machine; the player is a
// host program and is not rebuilt. Each new iTunesApp reads the library from the UTF-8 text file named by
// the environment variable ITUNES_LIBRARY (no file: an empty library), one track a line (see the README).
// Deleting a track, or setting its name, artist or album, rewrites its line in that file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace iTunesLib
{
    public interface IITPlaylist
    {
        string Name { get; }
        IITTrackCollection Tracks { get; }
    }

    public interface IITUserPlaylist : IITPlaylist
    {
    }

    public interface IITSource
    {
        IITPlaylistCollection Playlists { get; }
    }

    public interface IITPlaylistCollection
    {
        int Count { get; }
        IITPlaylist this[int index] { get; }
    }

    public interface IITTrackCollection
    {
        int Count { get; }
        IITTrack this[int index] { get; }
        IITTrack get_ItemByPersistentID(int highID, int lowID);
    }

    public interface IITTrack
    {
        string Name { get; set; }
        string Artist { get; set; }
        string Album { get; set; }
        void Delete();
    }

    public interface IITFileOrCDTrack : IITTrack
    {
        string Time { get; }
        string Location { get; }
        DateTime DateAdded { get; }
        int Rating { get; }
        string Genre { get; }
        int BitRate { get; }
    }

    public class iTunesApp : IITSource
    {
        readonly string _path = Environment.GetEnvironmentVariable("ITUNES_LIBRARY");
        readonly Version _version = new Version(1, 13);
        readonly List<IITTrack> _tracks = new List<IITTrack>();
        readonly List<IITPlaylist> _playlists = new List<IITPlaylist>();

        public iTunesApp()
        {
            LibraryPlaylist = new Playlist("ライブラリ", new TrackCollection(_tracks));
            _playlists.Add(LibraryPlaylist);
            if (!File.Exists(_path))
                return;
            foreach (string line in File.ReadAllLines(_path, Encoding.UTF8))
            {
                string[] fields = line.Split('\t');
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                if (fields[0] == "playlist")
                    _playlists.Add(new UserPlaylist(fields[1]));
                else if (fields[0] == "version")
                    _version = Version.Parse(fields[1]);
                else
                    _tracks.Add(new Track(this, fields));
            }
        }

        public IITPlaylist LibraryPlaylist { get; }

        public IITSource LibrarySource
        {
            get { return this; }
        }

        public IITPlaylistCollection Playlists
        {
            get { return new PlaylistCollection(_playlists); }
        }

        public bool CheckVersion(int majorVersion, int minorVersion)
        {
            // The player compares against its running version. Here the comparison uses the file's
            // version line, or 1.13 when the file has no such line.
            return new Version(majorVersion, minorVersion) <= _version;
        }

        public int get_ITObjectPersistentIDHigh(ref object iObject)
        {
            // The player accepts any of its objects here. This stub casts to Track, so a playlist
            // or source passed in throws InvalidCastException.
            return ((Track)iObject).IdHigh;
        }

        public int get_ITObjectPersistentIDLow(ref object iObject)
        {
            return ((Track)iObject).IdLow;
        }

        /// <summary>Replaces the line of the track with these ids by newLine, or removes it when newLine is null.</summary>
        internal void Rewrite(string ids, string newLine)
        {
            List<string> lines = new List<string>(File.ReadAllLines(_path, Encoding.UTF8));
            int index = lines.FindIndex(l => l.StartsWith(ids));
            if (index < 0)
                return;
            if (newLine == null)
                lines.RemoveAt(index);
            else
                lines[index] = newLine;
            File.WriteAllLines(_path, lines, new UTF8Encoding(false));
        }

        internal void Remove(IITTrack track)
        {
            _tracks.Remove(track);
        }
    }

    class Playlist : IITPlaylist
    {
        public Playlist(string name, IITTrackCollection tracks)
        {
            Name = name;
            Tracks = tracks;
        }

        public string Name { get; }
        public IITTrackCollection Tracks { get; }
    }

    class UserPlaylist : Playlist, IITUserPlaylist
    {
        public UserPlaylist(string name) : base(name, new TrackCollection(new List<IITTrack>()))
        {
        }
    }

    /// <summary>A collection indexed from 1, as the player's collections are.</summary>
    class Collection<T>
    {
        protected readonly List<T> Items;

        public Collection(List<T> items)
        {
            Items = items;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public T this[int index]
        {
            get { return Items[index - 1]; }
        }
    }

    class PlaylistCollection : Collection<IITPlaylist>, IITPlaylistCollection
    {
        public PlaylistCollection(List<IITPlaylist> items) : base(items)
        {
        }
    }

    class TrackCollection : Collection<IITTrack>, IITTrackCollection
    {
        public TrackCollection(List<IITTrack> items) : base(items)
        {
        }

        public IITTrack get_ItemByPersistentID(int highID, int lowID)
        {
            return Items.Find(t => ((Track)t).IdHigh == highID && ((Track)t).IdLow == lowID);
        }
    }

    /// <summary>
    /// Fields: persistentIdHigh, persistentIdLow, name, artist, album, time (m:ss), location,
    /// dateAdded (yyyy-MM-dd HH:mm:ss), rating (0-100), genre, bitRate (kbps).
    /// </summary>
    class Track : IITFileOrCDTrack
    {
        readonly iTunesApp _app;
        readonly string[] _fields;

        public Track(iTunesApp app, string[] fields)
        {
            _app = app;
            _fields = fields;
        }

        public int IdHigh
        {
            get { return int.Parse(_fields[0]); }
        }

        public int IdLow
        {
            get { return int.Parse(_fields[1]); }
        }

        public string Name
        {
            get { return _fields[2]; }
            set { Set(2, value); }
        }

        public string Artist
        {
            get { return _fields[3]; }
            set { Set(3, value); }
        }

        public string Album
        {
            get { return _fields[4]; }
            set { Set(4, value); }
        }

        public string Time
        {
            get { return _fields[5]; }
        }

        public string Location
        {
            get { return _fields[6].Length == 0 ? null : _fields[6]; }
        }

        public DateTime DateAdded
        {
            get { return DateTime.ParseExact(_fields[7], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
        }

        public int Rating
        {
            get { return int.Parse(_fields[8]); }
        }

        public string Genre
        {
            get { return _fields[9]; }
        }

        public int BitRate
        {
            get { return int.Parse(_fields[10]); }
        }

        public void Delete()
        {
            _app.Rewrite(Ids, null);
            _app.Remove(this);
        }

        string Ids
        {
            get { return _fields[0] + "\t" + _fields[1] + "\t"; }
        }

        void Set(int index, string value)
        {
            _fields[index] = value;
            _app.Rewrite(Ids, string.Join("\t", _fields));
        }
    }
}
