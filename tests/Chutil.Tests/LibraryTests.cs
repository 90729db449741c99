/*
 * Checks the library snapshot that ITunesUtil reads, and the list jobs built on it: duplicate
 * grouping, search, deletion, tag writing, and MusicListDoc's rebuild, format selection and
 * replace. Each test runs in Ui.Run and starts from a library file written by Library.Sample or
 * Library.Write. In that file each track line begins with its two persistent ids, so assertions on
 * the file look for a low id between tabs, such as \t106\t. Library.Get looks up a TrackInfo by
 * title, and also by file name where titles repeat.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Net.Teldelor.ITunesUtil;
using Xunit;

namespace Chutil.Tests
{
    /// <summary>The library snapshot (ITunesUtil) and the list rules that the jobs rest on.</summary>
    public class LibraryTests
    {
        [Theory]
        [InlineData(0, "haru-best.m4a", "night.m4p")]
        [InlineData(1, "haru-live.wav", "night.mp3")]
        [InlineData(2, "haru-live.wav", "night.m4p")]
        [InlineData(3, "haru.mp3", "night.mp3")]
        public void ReadingALibraryGroupsDuplicatesWithTheKeptTrackFirst(int remainMusic, string keptHaru, string keptNight)
        {
            Ui.Run(() =>
            {
                // The sample holds 8 file tracks, one track without a file (冬の星), two user
                // playlists and two duplicate groups.
                Library.Sample();
                ITunesUtil util = ITunesUtil.Instance;
                Assert.Equal(8, util.FileTrackList.Count);
                Assert.Equal("冬の星", util.DeadTrackList.Single().Title);
                Assert.Equal(new[] { "お気に入り", "ドライブ" }, util.Playlist.Select(p => p.Title));
                Assert.Equal(new[] { "haru-best.m4a,haru-live.wav,haru.mp3", "night.m4p,night.mp3" }, Library.Groups());

                // RebuildTrackList regroups under the new RemainMusic, and g[0] of each group is
                // the track kept. For example, 0 keeps haru-best.m4a and night.m4p, while 3 keeps
                // haru.mp3 and night.mp3.
                util.RemainMusic = remainMusic;
                util.RebuildTrackList();
                Assert.Equal(new[] { keptHaru, keptNight },
                    Library.Files(util.DupTrackList.Values.Cast<List<TrackInfo>>().Select(g => g[0])));
            });
        }

        [Theory]
        [InlineData("CompareTitle", null)]
        [InlineData("CompareArtist", "b.mp3")]
        [InlineData("CompareAlbum", "c.mp3")]
        [InlineData("CompareTime", "d.mp3")]
        [InlineData("CompareBitRate", "e.mp3")]
        [InlineData("CompareFileFormat", "f.m4a")]
        public void EachCompareFlagAddsItsFieldToTheDuplicateKey(string flag, string leftOut)
        {
            Ui.Run(() =>
            {
                // Tracks 1 to 6 share the title A, and each of b to f differs from a.mp3 in
                // exactly one field: artist, album, time, bit rate or format. Track 7 has another
                // title, so it never joins the group.
                Library.Write(
                    Library.Track(1, "A", "x", "x", "3:00", "/m/a.mp3", "2008-01-01 00:00:00", 128),
                    Library.Track(2, "A", "y", "x", "3:00", "/m/b.mp3", "2008-01-01 00:00:00", 128),
                    Library.Track(3, "A", "x", "y", "3:00", "/m/c.mp3", "2008-01-01 00:00:00", 128),
                    Library.Track(4, "A", "x", "x", "4:00", "/m/d.mp3", "2008-01-01 00:00:00", 128),
                    Library.Track(5, "A", "x", "x", "3:00", "/m/e.mp3", "2008-01-01 00:00:00", 256),
                    Library.Track(6, "A", "x", "x", "3:00", "/m/f.m4a", "2008-01-01 00:00:00", 128),
                    Library.Track(7, "B", "x", "x", "3:00", "/m/g.mp3", "2008-01-01 00:00:00", 128));
                ITunesUtil util = Library.Read();
                // Sets the boolean property named by flag through reflection, so one theory covers
                // every compare option.
                typeof(ITunesUtil).GetProperty(flag).SetValue(util, true, null);
                util.RebuildTrackList();
                string all = "a.mp3,b.mp3,c.mp3,d.mp3,e.mp3,f.m4a";
                // Removes leftOut with its trailing or leading comma, so the last name works too.
                // CompareAlbum, for example, expects "a.mp3,b.mp3,d.mp3,e.mp3,f.m4a", and
                // CompareTitle, which all six share, keeps the full group.
                Assert.Equal(new[] { leftOut == null ? all : all.Replace(leftOut + ",", "").Replace("," + leftOut, "") },
                    Library.Groups());
            });
        }

        [Theory]
        [InlineData("version\t1.10", false)]
        [InlineData("version\t1.11", true)]
        public void CheckVersionComparesWithTheLibrarysVersion(string line, bool expected)
        {
            Ui.Run(() =>
            {
                // Version lines are parsed per component, so 1.10 has minor 10 and is below 1.11.
                // It is not read as 1.1, and the check passes only for the equal version.
                Library.Write(line);
                Assert.Equal(expected, ITunesUtil.Instance.CheckVersion(1, 11));
            });
        }

        [Theory]
        [InlineData(MusicInfoColumn.Title, "Night", true, 2)]
        [InlineData(MusicInfoColumn.Title, "Night", false, 6)]
        [InlineData(MusicInfoColumn.Artist, "青空", true, 4)]
        [InlineData(MusicInfoColumn.Artist, "青空", false, 4)]
        [InlineData(MusicInfoColumn.Album, "はじまり", true, 3)]
        [InlineData(MusicInfoColumn.Album, "はじまり", false, 5)]
        public void SearchLooksInTheChosenColumn(MusicInfoColumn column, string words, bool include, int expected)
        {
            Ui.Run(() =>
            {
                Library.Sample();
                // For each word, the include and exclude counts add up to 8, the number of file
                // tracks. Title "Night" gives 2 + 6, Artist 青空 gives 4 + 4 and Album はじまり gives 3
                // + 5.
                Assert.Equal(expected, ITunesUtil.Instance.Search(column, words, include).Count);
            });
        }

        [Fact]
        public void DeleteStopsAfterTheCurrentTrackWhenAskedAndStillReportsTheEnd()
        {
            Ui.Run(() =>
            {
                string path = Library.Sample();
                ITunesUtil util = ITunesUtil.Instance;
                TrackInfo first = Library.Get("夏の海"), second = Library.Get("Morning");
                int deleted = 0;
                // StopDelete is set while the first track is being deleted. That track still goes,
                // the second stays, and TrackDeleted fires only once.
                ITunesUtil.TrackEventHandler stop = (sender, e) => util.StopDelete = true;
                System.EventHandler ended = (sender, e) => deleted++;
                util.TrackDeleting += stop;
                util.TrackDeleted += ended;
                try
                {
                    util.DeleteTrack(new List<TrackInfo> { first, second });
                }
                finally
                {
                    // Unsubscribes in finally so the handlers leave util even when DeleteTrack
                    // throws.
                    util.TrackDeleting -= stop;
                    util.TrackDeleted -= ended;
                }
                Assert.Equal(1, deleted);
                Assert.DoesNotContain(first, util.FileTrackList);
                Assert.Contains(second, util.FileTrackList);
                // 夏の海 has low id 106 and Morning has 108, so only 106's line and file must be
                // gone.
                Assert.False(File.Exists(first.Location));
                Assert.DoesNotContain("\t106\t", File.ReadAllText(path));
                Assert.Contains("\t108\t", File.ReadAllText(path));
            });
        }

        [Fact]
        public void DeletedTracksLeaveTheDeadAndDuplicateListsAndAMissingFileTouchesNoFile()
        {
            Ui.Run(() =>
            {
                string path = Library.Sample();
                ITunesUtil util = ITunesUtil.Instance;
                TrackInfo dead = Library.Get("冬の星"), duplicate = Library.Get("春の歌", "haru.mp3");
                // Lists the folder before deleting, so afterwards only the duplicate's file may be
                // missing. The dead track's absent file must not cause any other file to be
                // removed.
                string[] files = Directory.GetFiles(Path.GetDirectoryName(path));
                util.DeleteTrack(new List<TrackInfo> { dead, duplicate });
                Assert.Empty(util.DeadTrackList);
                // haru.mp3 leaves its group, while the group of two night files is untouched.
                Assert.Equal(new[] { "haru-best.m4a,haru-live.wav", "night.m4p,night.mp3" }, Library.Groups());
                Assert.Equal(files.Where(f => f != duplicate.Location), Directory.GetFiles(Path.GetDirectoryName(path)));
                Assert.DoesNotContain("\t107\t", File.ReadAllText(path));
            });
        }

        [Fact]
        public void ApplyModifiedWritesTheTagsOfModifiedTracksStillInTheLibraryOnly()
        {
            Ui.Run(() =>
            {
                string path = Library.Sample();
                ITunesUtil util = ITunesUtil.Instance;
                TrackInfo modified = Library.Get("Morning"), unmodified = Library.Get("夏の海"), gone = Library.Get("冬の星");
                modified.Title = "Evening";
                modified.Artist = "Sunset";
                modified.Album = "Day Two";
                unmodified.Title = "秋の海";
                // IsModified is cleared after the title change, so ApplyModified must skip this
                // track, and its line keeps 夏の海.
                unmodified.IsModified = false;
                gone.Title = "冬の月";
                // The line with low id 107 is dropped from the file before 冬の星 is queued, so
                // writing its new title finds no line to rewrite.
                File.WriteAllLines(path, File.ReadAllLines(path).Where(l => !l.Contains("\t107\t")));
                util.AddModifiedList(gone);
                util.AddModifiedList(modified);
                util.AddModifiedList(unmodified);
                util.ApplyModified();
                string text = File.ReadAllText(path);
                Assert.Contains("\t108\tEvening\tSunset\tDay Two\t", text);
                Assert.Contains("\t106\t夏の海\t", text);
                Assert.Empty(util.ModifiedList);
            });
        }

        [Fact]
        public void RebuildDocumentDropsTracksThatLeftTheLibrary()
        {
            Ui.Run(() =>
            {
                Library.Sample();
                ITunesUtil util = ITunesUtil.Instance;
                MusicListDoc doc = new MusicListDoc(false);
                // Rows come from a title search for 春. After haru.mp3 is deleted from the library,
                // RebuildDocument must drop its row and leave 2.
                doc.SetTrackInfoList(util.Search(MusicInfoColumn.Title, "春", true));
                util.DeleteTrack(new List<TrackInfo> { Library.Get("春の歌", "haru.mp3") });
                doc.RebuildDocument();
                Assert.Equal(2, doc.ItemCount);
            });
        }

        [Fact]
        public void SpecificFormatMatchesTheLowerCasedExtensionAndKeepsOtherChecks()
        {
            Ui.Run(() =>
            {
                Library.Write(
                    Library.Track(1, "a", "x", "x", "3:00", "/m/a.MP3", "2008-01-01 00:00:00", 128),
                    Library.Track(2, "b", "x", "x", "3:00", "/m/b.mp3.wav", "2008-01-01 00:00:00", 128),
                    Library.Track(3, "c", "x", "x", "3:00", "/m/c.m4a", "2008-01-01 00:00:00", 128),
                    Library.Track(4, "d", "x", "x", "3:00", "", "2008-01-01 00:00:00", 128));
                ITunesUtil util = Library.Read();
                Library.Get("c").TmpChecker = true;
                MusicListDoc doc = new MusicListDoc(false);
                doc.SetTrackInfoList(util.FileTrackList);
                // The pattern picks ".mp3" out of the format list's text. a.MP3 matches once
                // lower-cased, b.mp3.wav does not because only its last extension counts, d has no
                // location, and c stays checked from before.
                doc.SelectSpecificFile(new Regex(@"\.[a-z0-9]+").Matches("MP3 (.mp3)"));
                Assert.Equal(new[] { "a", "c" }, util.FileTrackList.Where(t => t.TmpChecker).Select(t => t.Title));
            });
        }

        [Fact]
        public void ReplaceOnTheCheckedRowsLeavesTheOthers()
        {
            Ui.Run(() =>
            {
                string path = Library.Sample();
                ITunesUtil util = ITunesUtil.Instance;
                MusicListDoc doc = new MusicListDoc(false);
                doc.SetTrackInfoList(util.FileTrackList);
                // Only night.mp3, low id 104, is checked, so its title becomes Day Drive while 105
                // keeps Night Drive.
                Library.Get("Night Drive", "night.mp3").TmpChecker = true;
                doc.Replace("Night", "Day", MusicInfoColumn.Title, ReplaceRange.Checked);
                string text = File.ReadAllText(path);
                Assert.Contains("\t104\tDay Drive\t", text);
                Assert.Contains("\t105\tNight Drive\t", text);
            });
        }
    }
}
