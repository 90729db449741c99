/*
 * Keeps the user's comparison switches, a RemainMusic count, the deletion mode and a list of named
 * scripts, filled from the application's Settings as soon as an instance is built. ReadIniFile
 * moves values saved in older layouts into the current fields. WriteIniFile copies the fields back
 * and saves them, and it always marks the old RemainFile entry as unused so the next load reads
 * RemainMusic directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.Specialized;

using Net.Teldelor.ITunesUtil;
using Microsoft.VisualBasic.FileIO;

namespace Chutil
{
    class AppConfig
    {
        // 以前の仕様で使っていた値を削除するための値。
        private const int DONT_USE = -99;

        #region プロパティ

        /// <summary>
        /// The defaults on these fields are replaced right away, because the constructor overwrites
        /// every comparison flag from Settings.
        /// </summary>
        private Boolean _compareTitle = true;
        public Boolean CompareTitle
        {
            get { return _compareTitle; }
            set { _compareTitle = value; }
        }

        private Boolean _compareArtist = false;
        public Boolean CompareArtist
        {
            get { return _compareArtist; }
            set { _compareArtist = value; }
        }

        private Boolean _compareAlbum = false;
        public Boolean CompareAlbum
        {
            get { return _compareAlbum; }
            set { _compareAlbum = value; }
        }

        private Boolean _compareTime = false;
        public Boolean CompareTime
        {
            get { return _compareTime; }
            set { _compareTime = value; }
        }

        private Boolean _compareBitRate = false;
        public Boolean CompareBitRate
        {
            get { return _compareBitRate; }
            set { _compareBitRate = value; }
        }

        private Boolean _compareFileFormat = false;
        public Boolean CompareFileFormat
        {
            get { return _compareFileFormat; }
            set { _compareFileFormat = value; }
        }

        /// <summary>
        /// Set only while loading: the old RemainFile value on a layout other than version 2, or
        /// DONT_USE once migrated.
        /// </summary>
        private int _remainFile = DONT_USE;
        private int _remainMusic;
        public int RemainMusic
        {
            get { return _remainMusic; }
            set { _remainMusic = value; }
        }

        private RecycleOption _recycleOption = RecycleOption.SendToRecycleBin;
        public RecycleOption RecycleOption
        {
            get { return _recycleOption; }
            set { _recycleOption = value; }
        }

        private List<ScriptInfo> _scriptList = new List<ScriptInfo>();
        public List<ScriptInfo> ScriptList
        {
            get { return _scriptList; }
            set { _scriptList = value; }
        }
        #endregion

        /// <summary>
        /// Callers get loaded values without calling anything else, since reading happens here and
        /// any failure from Settings surfaces from the constructor.
        /// </summary>
        public AppConfig()
        {
            ReadIniFile();
        }

        /// <summary>
        /// iniファイルを読み込むメソッド
        /// </summary>
        private void ReadIniFile()
        {
            _compareTitle = Chutil.Properties.Settings.Default.CompareTitle;
            _compareArtist = Chutil.Properties.Settings.Default.CompareArtist;
            _compareAlbum = Chutil.Properties.Settings.Default.CompareAlbum;
            _compareTime = Chutil.Properties.Settings.Default.CompareTime;
            _compareBitRate = Chutil.Properties.Settings.Default.CompareBitRate;
            _compareFileFormat = Chutil.Properties.Settings.Default.CompareFileFormat;

            // With version 2, a stored RemainFile other than DONT_USE is an unmigrated value and
            // is shifted down by one, e.g. a stored 3 becomes a RemainMusic of 2.
            if (Chutil.Properties.Settings.Default.ConfigVersion == 2)
            {
                if (Chutil.Properties.Settings.Default.RemainFile != DONT_USE)
                {
                    _remainMusic = Chutil.Properties.Settings.Default.RemainFile - 1;
                    _remainFile = DONT_USE;
                }
                else
                {
                    _remainMusic = Chutil.Properties.Settings.Default.RemainMusic;
                }
            }
            else
            {
                // ファイル容量が格納されている昔のバージョン用の読み込み。
                _remainFile = Chutil.Properties.Settings.Default.RemainFile;
            }


            int val = Chutil.Properties.Settings.Default.UseDustBox;
            // Any positive value selects the recycle bin, and zero or a negative value selects
            // permanent deletion.
            if (val > 0)
            {
                _recycleOption = RecycleOption.SendToRecycleBin;
            }
            else
            {
                _recycleOption = RecycleOption.DeletePermanently;
            }

            // スクリプトファイルの読込
            int i = 0;

            if (Chutil.Properties.Settings.Default.ScriptTitle != null)
            {
                string location;
                // Titles and locations are parallel collections, so the location at index i
                // belongs to the i-th title and both must hold the same number of entries.
                foreach (string title in Chutil.Properties.Settings.Default.ScriptTitle)
                {
                    location = Chutil.Properties.Settings.Default.ScriptLocation[i];
                    _scriptList.Add(new ScriptInfo(title, location));
                    i++;
                }
            }
        }

        /// <summary>
        /// iniファイルを作成するメソッド
        /// </summary>
        public void WriteIniFile()
        {
            Chutil.Properties.Settings.Default.CompareTitle = _compareTitle;
            Chutil.Properties.Settings.Default.CompareArtist = _compareArtist;
            Chutil.Properties.Settings.Default.CompareAlbum = _compareAlbum;
            Chutil.Properties.Settings.Default.CompareTime = _compareTime;
            Chutil.Properties.Settings.Default.CompareBitRate = _compareBitRate;
            Chutil.Properties.Settings.Default.CompareFileFormat = _compareFileFormat;

            // Writing the marker means a later version 2 load takes the RemainMusic branch and
            // skips the subtract-one migration.
            Chutil.Properties.Settings.Default.RemainFile = DONT_USE;
            Chutil.Properties.Settings.Default.RemainMusic = _remainMusic;
            // Stored as 1 or 0 so ReadIniFile's greater-than-zero test restores the same option.
            Chutil.Properties.Settings.Default.UseDustBox = (_recycleOption == RecycleOption.SendToRecycleBin) ? 1 : 0;

            // The warning appears only at 1000 or more scripts, and writing goes on afterwards.
            if (_scriptList.Count > 999)
            {
                MessageBox.Show("1000件以上のスクリプトは登録できません。1000件目以降は登録されません", "スクリプト登録件数オーバー");
            }
            System.Collections.Specialized.StringCollection scriptTitle = new StringCollection();
            System.Collections.Specialized.StringCollection scriptLocation = new StringCollection();
            if (_scriptList.Count > 0)
            {
                foreach (ScriptInfo info in _scriptList)
                {
                    // The check runs before each add, so at most 999 pairs are written; with 1200
                    // scripts, entries 1000 to 1200 are dropped.
                    if (scriptTitle.Count > 998)
                    {
                        break;
                    }
                    scriptTitle.Add(info.Title);
                    scriptLocation.Add(info.Location);
                }
            }

            // New collections replace the stored ones outright, so entries removed from the list
            // also disappear from the settings.
            Chutil.Properties.Settings.Default.ScriptTitle = scriptTitle;
            Chutil.Properties.Settings.Default.ScriptLocation = scriptLocation;

            // Nothing reaches the settings store until Save runs, and the assignments above only
            // change the in-memory values.
            Chutil.Properties.Settings.Default.Save();
        }
    }
}
