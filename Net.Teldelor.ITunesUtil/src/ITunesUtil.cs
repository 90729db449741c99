/*
 * Reads the iTunes library through its COM interface into cached track and playlist lists, groups
 * duplicate tracks by a key built from the chosen fields, and deletes or edits tracks both on disk
 * and in iTunes. One shared instance holds all of this state. ReadAllTracks fills the track and
 * dead-link lists and then builds the duplicate groups, and Search, DeleteTrack and
 * ClearTmpChecker then work on those cached lists. Each method that touches iTunes opens its own
 * application object, releases the COM objects it took in finally blocks, and then forces a
 * garbage collection. Progress is reported through events that reuse one arguments object, and a
 * TrackDeleting handler can set StopDelete to end a deletion early.
 */
using System;
using System.Collections.Generic;
using iTunesLib;
using System.Collections;
using Microsoft.VisualBasic.FileIO;
using System.IO;
using System.Windows.Forms;

namespace Net.Teldelor.ITunesUtil
{
    public class ITunesUtil
    {
        public delegate void TrackEventHandler(object sender, TrackEventArgs e);

        private List<TrackInfo> filetracklist = null;
        /// <summary>
        /// Maps each key from CreateDupHashKey to a List&lt;TrackInfo&gt;; after CreateDupList only
        /// groups of two or more tracks remain, each sorted by RemainMusic.
        /// </summary>
        private Hashtable duptracklist = new Hashtable();
        /// <summary>
        /// Tracks whose Location is null; filled while reading and rebuilt by CreateDeadLinkList.
        /// </summary>
        private List<TrackInfo> deadtracklist = null;
        /// <summary>
        /// The tracks of every duplicate group in one list, group after group, each group in its
        /// sorted order; rebuilt by CreateDupList.
        /// </summary>
        private List<TrackInfo> duptracklistflatten = new List<TrackInfo>();
        private List<PlaylistInfo> playlistlist = null;

        /// <summary>
        /// Tracks queued by the caller with AddModifiedList; ApplyModified writes them back to
        /// iTunes and then empties this list.
        /// </summary>
        private List<TrackInfo> modifiedtracklist = new List<TrackInfo>();
        /// <summary>
        /// Checked after each track in DeleteTrack, so a TrackDeleting handler can set it to end
        /// the loop; DeleteTrack resets it to false when it starts.
        /// </summary>
        private bool _stopDelete = false;
        /// <summary>
        /// These flags choose which fields make up the duplicate key; by default only the title is
        /// compared.
        /// </summary>
        private bool _compareTitle = true;
        private bool _compareArtist = false;
        private bool _compareAlbum = false;
        private bool _compareTime = false;
        private bool _compareBitRate = false;
        private bool _compareFileFormat = false;
        /// <summary>
        /// Holds a ConstRemainMusic value as an int; 0 is New, so by default each group is sorted
        /// newest first.
        /// </summary>
        private int _remainMusic = 0;
        private String _scriptFolder = "";
        /// <summary>
        /// Passed to the file deletion, so deleted files go to the Recycle Bin unless this is set
        /// to delete permanently.
        /// </summary>
        private RecycleOption _recycleOption = RecycleOption.SendToRecycleBin;

        /// <summary>
        /// Null until ReadAllTracks runs; these getters return the live lists, so changes made by
        /// callers change this instance's state.
        /// </summary>
        public List<TrackInfo> FileTrackList
        {
            get { return filetracklist; }
        }

        public Hashtable DupTrackList
        {
            get { return duptracklist; }
        }

        public List<TrackInfo> DeadTrackList
        {
            get { return deadtracklist; }
        }

        public List<TrackInfo> DupTrackListFlatten
        {
            get { return duptracklistflatten; }
        }

        public List<PlaylistInfo> Playlist
        {
            get { return playlistlist; }
        }

        public List<TrackInfo> ModifiedList
        {
            get { return modifiedtracklist; }
        }

        public bool StopDelete
        {
            get { return _stopDelete; }
            set { _stopDelete = value; }
        }

        public bool CompareTitle
        {
            get { return _compareTitle; }
            set { _compareTitle = value; }
        }

        public bool CompareArtist
        {
            get { return _compareArtist; }
            set { _compareArtist = value; }
        }

        public bool CompareAlbum
        {
            get { return _compareAlbum; }
            set { _compareAlbum = value; }
        }

        public bool CompareTime
        {
            get { return _compareTime; }
            set { _compareTime = value; }
        }

        public bool CompareBitRate
        {
            get { return _compareBitRate; }
            set { _compareBitRate = value; }
        }

        public bool CompareFileFormat
        {
            get { return _compareFileFormat; }
            set { _compareFileFormat = value; }
        }

        public int RemainMusic
        {
            get { return _remainMusic; }
            set { _remainMusic = value; }
        }

        public String ScriptFolder
        {
            get { return _scriptFolder; }
            set { _scriptFolder = value; }
        }

        public Microsoft.VisualBasic.FileIO.RecycleOption RecycleOption
        {
            get { return _recycleOption; }
            set { _recycleOption = value; }
        }

        /// <summary>
        /// Raised once for each file or CD track read, and once more at the end with Count equal to
        /// TotalCount.
        /// </summary>
        public event TrackEventHandler TrackReading;
        protected virtual void OnTrackReading(TrackEventArgs e)
        {
            if (TrackReading != null)
            {
                TrackReading(this, e);
            }
        }

        /// <summary>
        /// Raised by ApplyModified for every queued track, whether or not it was written.
        /// </summary>
        public event TrackEventHandler ScriptRunning;
        protected virtual void OnScriptRunning(TrackEventArgs e)
        {
            if (ScriptRunning != null)
            {
                ScriptRunning(this, e);
            }
        }

        /// <summary>
        /// Raised after each track is removed; a handler may set StopDelete to end the run.
        /// </summary>
        public event TrackEventHandler TrackDeleting;
        protected virtual void OnTrackDeleting(TrackEventArgs e)
        {
            if (TrackDeleting != null)
            {
                TrackDeleting(this, e);
            }
        }

        /// <summary>
        /// Raised once after DeleteTrack leaves its loop and has released iTunes, including after
        /// an early stop.
        /// </summary>
        public event EventHandler TrackDeleted;
        protected virtual void OnTrackDeleted(EventArgs e)
        {
            if (TrackDeleted != null)
            {
                TrackDeleted(this, e);
            }
        }

        /// <summary>
        /// Drops every subscriber to TrackReading; only the declaring class can do this by
        /// assigning null.
        /// </summary>
        public void ClearTrackReading()
        {
            TrackReading = null;
        }

        public void ClearScriptRunning()
        {
            ScriptRunning = null;
        }

        /// <summary>
        /// Created when the type is initialised; with the private constructor this is the only
        /// instance, so all callers share one set of lists and options.
        /// </summary>
        static ITunesUtil _instance = new ITunesUtil();

        private ITunesUtil()
        {
        }

        public static ITunesUtil Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Releases only COM wrappers; a plain object or null is left alone.
        /// </summary>
        private static void ReleaseComObject(object o)
        {
            if (o != null && System.Runtime.InteropServices.Marshal.IsComObject(o))
            {
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(o);
            }
        }

        /// <summary>
        /// Opens a separate iTunes application object for this one call and releases it even if the
        /// check throws.
        /// </summary>
        public bool CheckVersion(int majorVersion, int minorVersion)
        {
            bool ret = false;
            iTunesApp app = null;
            try
            {
                app = new iTunesApp();
                ret = app.CheckVersion(majorVersion, minorVersion);
            }
            finally
            {
                if (app != null)
                {
                    ReleaseComObject(app);
                }
            }

            return ret;
        }

        /// <summary>
        /// Joins the chosen fields in a fixed order, each followed by a colon. For example, with
        /// CompareTitle and CompareBitRate set, a track titled Intro at 256 gives "Intro:256:". If
        /// no flag is set, every track gets the same key and all of them land in one group.
        /// </summary>
        private string CreateDupHashKey(TrackInfo track)
        {
            String key = "";

            if (_compareTitle)
            {
                key += track.Title + ":";
            }

            if (_compareArtist)
            {
                key += track.Artist + ":";
            }

            if (_compareAlbum)
            {
                key += track.Album + ":";
            }

            if (_compareTime)
            {
                key += track.Time + ":";
            }

            if (_compareBitRate)
            {
                key += track.BitRate + ":";
            }

            if (_compareFileFormat)
            {
                // Only the extension of the file location is compared, such as ".mp3".
                key += Path.GetExtension(track.Location) + ":";
            }

            return key;
        }

        /// <summary>
        /// Rebuilds duptracklist and duptracklistflatten from filetracklist; before the first read
        /// it returns without changing anything.
        /// </summary>
        private void CreateDupList()
        {
            if (filetracklist == null)
            {
                return;
            }

            duptracklist.Clear();

            string key;
            foreach (TrackInfo track in filetracklist)
            {
                key = CreateDupHashKey(track);

                // A Hashtable returns null for a missing key, so the first track with a given key
                // starts a new group.
                if (duptracklist[key] == null)
                {
                    duptracklist[key] = new List<TrackInfo>();
                }

                ((List<TrackInfo>)duptracklist[key]).Add(track);

                // Application.DoEvents processes pending window messages, so the interface keeps
                // responding during a long pass over the library.
                Application.DoEvents();

            }

            List<TrackInfo> list;
            {
                // 重複ないものは削除
                List<String> delkey = new List<string>();
                foreach (string k in duptracklist.Keys)
                {
                    list = duptracklist[k] as List<TrackInfo>;
                    if (list.Count == 1)
                    {
                        delkey.Add(k);
                    }

                    Application.DoEvents();
                }

                // Keys are collected first and removed afterwards, because removing from a
                // Hashtable while enumerating its Keys throws InvalidOperationException.
                foreach (string s in delkey)
                {
                    duptracklist.Remove(s);
                }

                foreach (string s in duptracklist.Keys)
                {
                    list = duptracklist[s] as List<TrackInfo>;

                    // Sorting changes only each group's list, not the table being enumerated. Any
                    // RemainMusic value other than the four ConstRemainMusic values leaves the
                    // group in reading order.
                    switch (_remainMusic)
                    {
                        case (int)ConstRemainMusic.New:
                            list.Sort(SortNewer);
                            break;
                        case (int)ConstRemainMusic.Old:
                            list.Sort(SortOlder);
                            break;
                        case (int)ConstRemainMusic.HighRate:
                            list.Sort(SortRateHigher);
                            break;
                        case (int)ConstRemainMusic.LowRate:
                            list.Sort(SortRateLower);
                            break;
                    }
                }

                // Groups appear in the Hashtable's key order, which is not defined, while the
                // tracks inside each group keep their sorted order.
                duptracklistflatten.Clear();

                foreach (string s in duptracklist.Keys)
                {
                    list = duptracklist[s] as List<TrackInfo>;
                    foreach (TrackInfo track in list)
                    {
                        duptracklistflatten.Add(track);
                    }
                }
            }
        }

        /// <summary>
        /// Comparers for List.Sort; this one puts the earliest DateAdded first.
        /// </summary>
        public int SortOlder(TrackInfo track_a, TrackInfo track_b)
        {
            return track_a.DateAdded.CompareTo(track_b.DateAdded);
        }

        /// <summary>
        /// The arguments are swapped to reverse the order, so the latest DateAdded comes first.
        /// </summary>
        public int SortNewer(TrackInfo track_a, TrackInfo track_b)
        {
            return track_b.DateAdded.CompareTo(track_a.DateAdded);
        }

        /// <summary>
        /// Sorts by bit rate in ascending order, so a 128 track comes before a 320 track.
        /// </summary>
        public int SortRateLower(TrackInfo track_a, TrackInfo track_b)
        {
            if (track_a.BitRate == track_b.BitRate)
            {
                return 0;
            }
            else if (track_a.BitRate > track_b.BitRate)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Sorts in descending order: for 320 against 128 it returns -1, so the 320 track comes
        /// first.
        /// </summary>
        public int SortRateHigher(TrackInfo track_a, TrackInfo track_b)
        {
            if (track_a.BitRate == track_b.BitRate)
            {
                return 0;
            }
            else if (track_a.BitRate < track_b.BitRate)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Rebuilds deadtracklist from scratch out of the cached tracks that have a null Location;
        /// before the first read it returns without touching the list.
        /// </summary>
        public void CreateDeadLinkList()
        {
            if (filetracklist == null)
            {
                return;
            }

            deadtracklist = new List<TrackInfo>();

            foreach (TrackInfo track in filetracklist)
            {
                if (track.Location == null)
                {
                    deadtracklist.Add(track);
                }
            }
        }

        /// <summary>
        /// Copies one COM track into a TrackInfo, gets the two halves of its persistent ID from the
        /// application through a ref object argument, and appends it to filetracklist, and to
        /// deadtracklist when it has no location. Both lists must already exist, as ReadAllTracks
        /// ensures.
        /// </summary>
        private TrackInfo ReadTrack(iTunesApp iTunesApp, IITFileOrCDTrack track)
        {
            object o = track;

            TrackInfo trackinfo = new TrackInfo(track, iTunesApp.get_ITObjectPersistentIDHigh(ref o),
                                                iTunesApp.get_ITObjectPersistentIDLow(ref o));

            filetracklist.Add(trackinfo);

            if (trackinfo.Location == null)
            {
                deadtracklist.Add(trackinfo);
            }

            return trackinfo;
        }

        private void ReadPlaylistTracks(iTunesApp iTunesApp, IITPlaylist libraryplaylist)
        {
            int index;

            IITTrackCollection trackcol = null;

            try
            {
                // One arguments object is reused for every event, so a handler that keeps a
                // reference to it will see later values.
                TrackEventArgs e = new TrackEventArgs(null, 0, 0);

                trackcol = libraryplaylist.Tracks;

                for (index = 0; index < trackcol.Count; index++)
                {

                    IITFileOrCDTrack track = null;
                    // The COM collection is indexed from 1, hence index + 1; Count is read from
                    // COM again on each pass.
                    IITTrack t = trackcol[index + 1];
                    try
                    {
                        // Items that are not file or CD tracks are skipped without an event,
                        // though they still advance the index.
                        track = t as IITFileOrCDTrack;
                        if (track != null)
                        {
                            e.TrackInfo = ReadTrack(iTunesApp, track);
                            // Count is zero-based: for three tracks the events carry 0, 1 and 2.
                            e.Count = index;
                            e.TotalCount = trackcol.Count;
                            OnTrackReading(e);
                        }
                    }
                    finally
                    {
                        if (track != null)
                        {
                            ReleaseComObject(track);
                        }
                    }
                }
                // A final event with Count equal to TotalCount, such as 3 of 3, marks the end;
                // TrackInfo still holds the last track read, or null if none was read.
                e.Count = trackcol.Count;
                e.TotalCount = trackcol.Count;
                OnTrackReading(e);
            }
            finally
            {
                if (trackcol != null)
                {
                    ReleaseComObject(trackcol);
                }
            }

        }

        public void ClearModifiedList()
        {
            modifiedtracklist.Clear();
        }

        public void AddModifiedList(TrackInfo track)
        {
            modifiedtracklist.Add(track);
        }

        /// <summary>
        /// Both lists are replaced before reading, so if the read throws they are left partly
        /// filled rather than holding the earlier data.
        /// </summary>
        public void ReadAllTracks()
        {
            iTunesApp iTunesApp = null;
            IITPlaylist libraryplaylist = null;
            filetracklist = new List<TrackInfo>();
            deadtracklist = new List<TrackInfo>();

            try
            {
                iTunesApp = new iTunesApp();

                try
                {
                    libraryplaylist = iTunesApp.LibraryPlaylist;
                    ReadPlaylistTracks(iTunesApp, libraryplaylist);
                }
                finally
                {
                    // The helper ignores null, so this also runs when LibraryPlaylist was never
                    // obtained.
                    ReleaseComObject(libraryplaylist);
                }
            }
            finally
            {
                ReleaseComObject(iTunesApp);

                // ハンドルをクリアするため
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

            }

            // Duplicate grouping runs only after a read that did not throw, using the current
            // compare flags and RemainMusic.
            CreateDupList();
        }

        /// <summary>
        /// Replaces playlistlist with the user playlists of the library source; other kinds of
        /// playlist fail the IITUserPlaylist cast and are left out.
        /// </summary>
        public void ReadAllPlayLists()
        {
            iTunesApp iTunesApp = null;

            try
            {
                iTunesApp = new iTunesApp();

                IITPlaylistCollection pl_col = null;

                try
                {
                    playlistlist = new List<PlaylistInfo>();

                    IITSource src = iTunesApp.LibrarySource;
                    try
                    {
                        pl_col = src.Playlists;

                        if (pl_col.Count > 0)
                        {
                            for (int i = 0; i < pl_col.Count; i++)
                            {
                                // Playlist collections are indexed from 1.
                                IITUserPlaylist objplaylist = pl_col[i + 1] as IITUserPlaylist;

                                if (objplaylist != null)
                                {
                                    PlaylistInfo pli = new PlaylistInfo(objplaylist);
                                    playlistlist.Add(pli);
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (src != null)
                        {
                            ReleaseComObject(src);
                        }
                    }
                }
                finally
                {
                    // pl_col is released here, after src, because it is declared outside the inner
                    // try.
                    if (pl_col != null)
                    {
                        ReleaseComObject(pl_col);
                    }
                }
            }
            finally
            {
                // ハンドルをクリアするため
                ReleaseComObject(iTunesApp);
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Searches one column of the cached tracks for a substring. With includeflag true it keeps
        /// tracks that contain searchwords, and with false it keeps those that do not.
        /// IndexOf(string) is case-sensitive and uses the current culture. Each column is matched
        /// with ==, so a combined value such as Title | Artist matches none of them and gives an
        /// empty list. ReadAllTracks must have run first.
        /// </summary>
        public List<TrackInfo> Search(MusicInfoColumn column, String searchwords, Boolean includeflag)
        {
            List<TrackInfo> templist = new List<TrackInfo>();

            if (column == MusicInfoColumn.Title)
            {
                if (includeflag)
                {
                    foreach (TrackInfo track in filetracklist)
                    {
                        if (track.Title.IndexOf(searchwords) >= 0)
                        {
                            templist.Add(track);
                        }
                    }
                }
                else
                {
                    foreach (TrackInfo track in filetracklist)
                    {
                        if (track.Title.IndexOf(searchwords) == -1)
                        {
                            templist.Add(track);
                        }
                    }
                }
            }

            if (column == MusicInfoColumn.Artist)
            {
                if (includeflag)
                {
                    foreach (TrackInfo track in filetracklist)
                    {
                        if (track.Artist.IndexOf(searchwords) >= 0)
                        {
                            templist.Add(track);
                        }
                    }
                }
                else
                {
                    foreach (TrackInfo track in filetracklist)
                    {
                        if (track.Artist.IndexOf(searchwords) == -1)
                        {
                            templist.Add(track);
                        }
                    }
                }
            }

            if (column == MusicInfoColumn.Album)
            {
                if (includeflag)
                {
                    foreach (TrackInfo track in filetracklist)
                    {
                        if (track.Album.IndexOf(searchwords) >= 0)
                        {
                            templist.Add(track);
                        }
                    }
                }
                else
                {
                    foreach (TrackInfo track in filetracklist)
                    {
                        if (track.Album.IndexOf(searchwords) == -1)
                        {
                            templist.Add(track);
                        }
                    }
                }
            }

            return templist;
        }

        /// <summary>
        /// Removes the track from its duplicate group, matching it by persistent ID. The key is
        /// rebuilt from the current compare flags and field values, so the group is found only if
        /// these are unchanged since CreateDupList. The group stays in duptracklist even when it
        /// drops below two tracks.
        /// </summary>
        private void RemoveFromDuplist(TrackInfo track)
        {
            String key = CreateDupHashKey(track);

            List<TrackInfo> duplist = duptracklist[key] as List<TrackInfo>;

            if (duplist != null)
            {
                // Walks backwards so that a removal does not shift the entries still to be
                // checked.
                for (int i = duplist.Count - 1; 0 <= i; i--)
                {
                    TrackInfo t = duplist[i];
                    if (track.PersistentIdHigh == t.PersistentIdHigh
                        && track.PersistentIdLow == t.PersistentIdLow)
                    {
                        duplist.Remove(track);
                    }
                }
            }
        }

        /// <summary>
        /// A file that is already gone from disk is skipped instead of raising an error.
        /// </summary>
        private void RemoveFile(TrackInfo track)
        {
            // ローカルファイルの削除(ゴミ箱へ移動)
            if (System.IO.File.Exists(track.Location))
            {
                // UIOption.OnlyErrorDialogs shows no progress dialog, only errors; _recycleOption
                // decides between the Recycle Bin and permanent deletion.
                Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(track.Location,
                    UIOption.OnlyErrorDialogs, _recycleOption);
            }
        }

        private void RemoveFromITunes(IITTrackCollection trackcol, TrackInfo track)
        {
            // Looks the track up again by persistent ID; a null result means it is no longer in
            // iTunes, and nothing is deleted there.
            IITTrack currenttrack = trackcol.get_ItemByPersistentID(track.PersistentIdHigh, track.PersistentIdLow);
            if (currenttrack != null)
            {
                currenttrack.Delete();
            }
        }

        /// <summary>
        /// Deletes each listed track from disk, from the cached lists and from the iTunes library,
        /// and raises TrackDeleting after each one.
        /// </summary>
        public void DeleteTrack(List<TrackInfo> list)
        {
            iTunesApp iTunesApp = null;
            IITPlaylist libraryplaylist = null;

            // Reset so that a stop request from an earlier run does not end this one at once.
            _stopDelete = false;

            try
            {
                iTunesApp = new iTunesApp();

                try
                {
                    libraryplaylist = iTunesApp.LibraryPlaylist;

                    IITTrackCollection trackcol = null;
                    try
                    {
                        TrackEventArgs e = new TrackEventArgs(null, 0, 0);

                        trackcol = libraryplaylist.Tracks;

                        int cnt = 0;
                        foreach (TrackInfo track in list)
                        {
                            // ローカルファイルの削除(ゴミ箱へ移動)
                            if (track.Location != null)
                            {
                                RemoveFile(track);
                            }

                            // List.Remove uses TrackInfo's default reference equality, so only the
                            // very objects held in these lists are removed.
                            filetracklist.Remove(track);

                            deadtracklist.Remove(track);

                            duptracklistflatten.Remove(track);

                            RemoveFromDuplist(track);

                            RemoveFromITunes(trackcol, track);

                            e.TrackInfo = track;
                            e.Count = cnt;
                            e.TotalCount = list.Count;
                            OnTrackDeleting(e);
                            cnt++;

                            // The stop flag is checked only after the current track has been fully
                            // removed, so a non-empty list always loses at least one track.
                            if (_stopDelete)
                            {
                                break;
                            }
                        }
                    }
                    finally
                    {
                        if (trackcol != null)
                        {
                            ReleaseComObject(trackcol);
                        }
                    }

                }
                finally
                {
                    if (libraryplaylist != null)
                    {
                        ReleaseComObject(libraryplaylist);
                    }
                }


            }
            finally
            {
                ReleaseComObject(iTunesApp);
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }

            // Raised only when the loop and the cleanup finish without an exception.
            OnTrackDeleted(new EventArgs());
        }

        public void RebuildTrackList()
        {
            CreateDupList();
        }

        /// <summary>
        /// For each queued track flagged IsModified, writes Album, Title (as the iTunes Name) and
        /// Artist back to iTunes, skipping fields that are null.
        /// </summary>
        public void ApplyModified()
        {
            iTunesApp iTunesApp = null;
            IITPlaylist libraryplaylist = null;

            try
            {
                iTunesApp = new iTunesApp();

                try
                {
                    libraryplaylist = iTunesApp.LibraryPlaylist;

                    IITTrackCollection trackcol = null;
                    try
                    {
                        trackcol = libraryplaylist.Tracks;

                        TrackEventArgs e = new TrackEventArgs(null, 0, 0);

                        int cnt = 0;
                        // ScriptRunning is raised for every queued entry, including unmodified
                        // ones, so Count runs over the whole queue.
                        foreach (TrackInfo track in modifiedtracklist)
                        {
                            if (track.IsModified)
                            {
                                IITTrack currenttrack = trackcol.get_ItemByPersistentID(track.PersistentIdHigh,
                                                                                        track.PersistentIdLow);

                                // A track that has left the library since it was edited is skipped.
                                if (currenttrack != null)
                                {
                                    if (track.Album != null)
                                    {
                                        currenttrack.Album = track.Album;
                                    }

                                    if (track.Title != null)
                                    {
                                        currenttrack.Name = track.Title;
                                    }

                                    if (track.Artist != null)
                                    {
                                        currenttrack.Artist = track.Artist;
                                    }
                                }
                            }

                            e.TrackInfo = track;
                            e.Count = cnt;
                            e.TotalCount = modifiedtracklist.Count;
                            OnScriptRunning(e);
                            cnt++;
                        }
                    }
                    finally
                    {
                        if (trackcol != null)
                        {
                            ReleaseComObject(trackcol);
                        }
                    }

                }
                finally
                {
                    if (libraryplaylist != null)
                    {
                        ReleaseComObject(libraryplaylist);
                    }
                }
            }
            finally
            {
                ReleaseComObject(iTunesApp);
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }

            // The queue is emptied and the duplicate groups rebuilt after the COM cleanup; the
            // rebuild is needed because edited titles, artists or albums change the duplicate
            // keys.
            ClearModifiedList();
            RebuildTrackList();

        }

        /// <summary>
        /// Resets the TmpChecker flag on every cached track; ReadAllTracks must have run first.
        /// </summary>
        public void ClearTmpChecker()
        {
            foreach (TrackInfo track in filetracklist)
            {
                track.TmpChecker = false;
            }

        }

        public void Release()
        {
        }

    }
}
