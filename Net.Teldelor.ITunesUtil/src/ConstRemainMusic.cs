/*
 * Chooses how each group of duplicate tracks is sorted: by date added or by bit rate.
 */
namespace Net.Teldelor.ITunesUtil
{
    public enum ConstRemainMusic
    {
        New,
        Old,
        HighRate,
        LowRate
    }
}
