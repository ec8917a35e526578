/*
 * Sums size unsigned bytes from data[offset] into an int; size zero or negative returns zero.
 */
namespace AfterLife.Tools.Sec
{
    public static class Checksum
    {
        public static int CalculateChecksum32(byte[] data, int offset, int size)
        {
            int chk = 0;
            while (size-- > 0)
                chk += data[offset++];
            return chk;
        }
    }
}
