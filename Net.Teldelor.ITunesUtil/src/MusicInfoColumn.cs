namespace Net.Teldelor.ITunesUtil
{
    /// <summary>
    /// Values are single bits, but Search matches exactly one column at a time.
    /// </summary>
    public enum MusicInfoColumn
    {
        /// <summary>
        /// タイトル
        /// </summary>
        Title = 0x01,
        /// <summary>
        /// アーチスト
        /// </summary>
        Artist = 0x02,
        /// <summary>
        /// アルバム
        /// </summary>
        Album = 0x04
    }
}
