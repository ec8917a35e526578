/*
 * Gathers extension helpers: hex-string parsing, byte-array comparison, copying and reversal
 * through pinned pointers, byte-order swaps for each integer width, and nibble access. Reader and
 * Writer call Swap and ReverseNGet to turn the little-endian data of BinaryReader and BinaryWriter
 * into big-endian order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MasterLib.IO;

namespace MasterLib
{
    public static class Extensions
    {
        public static byte[] GetBytes(this string hex)
        {
            // Takes two characters at each even index, so "0A1B" gives {0x0A, 0x1B}. An odd length
            // makes the last Substring throw.
            return Enumerable.Range(0, hex.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
        }

        public static string CellValue(this DataGridView x, int rIndex, int cIndex)
        {
            // Throws if the cell's Value is null.
            return x.Rows[rIndex].Cells[cIndex].Value.ToString();
        }

        public static Endian Endian { get; set; }

        public static unsafe bool Compare(this byte[] src, byte[] other)
        {
            fixed (byte* fSrc = src, fOther = other)
            {
                byte* srcPtr = fSrc, otherPtr = fOther;
                // Only the shorter length is compared, so {1,2} against {1,2,3} returns true, and
                // an empty array matches anything.
                int count = src.Length < other.Length ? src.Length : other.Length;
                while (count-- > 0)
                    if (*srcPtr++ != *otherPtr++) return false;
            }
            return true;
        }

        public static unsafe bool CompareStrict(this byte[] src, byte[] other)
        {
            // Unlike Compare, arrays of different lengths never match.
            if (src.Length != other.Length) return false;
            fixed (byte* fSrc = src, fOther = other)
            {
                byte* srcPtr = fSrc, otherPtr = fOther;
                int count = src.Length;
                while (count-- > 0)
                    if (*srcPtr++ != *otherPtr++) return false;
            }
            return true;
        }

        public static unsafe byte[] Extract(this byte[] src, int offset)
        {
            // Copies from offset to the end. An offset past the length gives a negative size and
            // throws.
            var dst = new byte[src.Length - offset];
            fixed (byte* fSrc = src, fDst = dst)
            {
                byte* srcPtr = fSrc + offset, dstPtr = fDst;
                int count = dst.Length;
                while (count-- > 0) *dstPtr++ = *srcPtr++;
            }
            return dst;
        }

        public static unsafe byte[] Extract(this byte[] src, int offset, int size)
        {
            var dst = new byte[size];
            fixed (byte* fSrc = src, fDst = dst)
            {
                // No bounds are checked here, so offset plus size must stay within src.
                byte* srcPtr = fSrc + offset, dstPtr = fDst;
                while (size-- > 0) *dstPtr++ = *srcPtr++;
            }
            return dst;
        }

        public static unsafe void Reverse(this byte[] src)
        {
            if (src.Length < 2) return;
            fixed (byte* srcPtr = src)
            {
                // Swaps the outer pair and walks both pointers inward until they meet, reversing
                // in place.
                for (byte* i = srcPtr, x = srcPtr + src.Length - 1; i < x; i++, x--)
                {
                    var tmp = *i;
                    *i = *x;
                    *x = tmp;
                }
            }
        }

        public static unsafe byte[] ReverseNGet(this byte[] src)
        {
            // Reverses the caller's array in place and returns that same array, not a copy. Arrays
            // shorter than two come back unchanged.
            if (src.Length < 2) return src;
            fixed (byte* srcPtr = src)
            {
                for (byte* i = srcPtr, x = srcPtr + src.Length - 1; i < x; i++, x--)
                {
                    var tmp = *i;
                    *i = *x;
                    *x = tmp;
                }
                return src;
            }
        }

        /// <summary>
        /// The short is widened to int. The left shift moves the low byte up and the cast drops the
        /// excess, while the mask strips sign bits from the arithmetic right shift. So 0x1234
        /// becomes 0x3412.
        /// </summary>
        public static short Swap(this short src) => (short)((src << 8) | ((src >> 8) & 0xFF));

        public static ushort Swap(this ushort src) => (ushort)((src << 8) | (src >> 8));

        /// <summary>
        /// The masks after the shifts clear bits that would otherwise leak in, since &gt;&gt; on
        /// int is arithmetic and sign-extends.
        /// </summary>
        public static int Swap(this int src) => (src << 24) | ((src << 8) & 0xFF0000) | ((src >> 8) & 0xFF00) | ((src >> 24) & 0xFF);

        public static uint Swap(this uint src) => (src << 24) | ((src << 8) & 0xFF0000U) | ((src >> 8) & 0xFF00U) | (src >> 24);

        public static long Swap(this long src) => (src << 56) | ((src << 40) & (255L << 48)) | ((src << 24) & (255L << 40)) | ((src << 8) & (255L << 32)) | ((src >> 8) & (255L << 24)) | ((src >> 24) & (255L << 16)) | ((src >> 40) & (255L << 8)) | ((src >> 56) & 255L);

        public static ulong Swap(this ulong src) => (src << 56) | ((src << 40) & (255UL << 48)) | ((src << 24) & (255UL << 40)) | ((src << 8) & (255UL << 32)) | ((src >> 8) & (255UL << 24)) | ((src >> 24) & (255 << 16)) | ((src >> 40) & (255 << 8)) | (src >> 56);

        public static byte GetNibble(this byte src, int index)
        {
            // Only the lowest bit of index counts: even selects the high nibble and odd the low
            // one. So 0xAB gives 0xA at 0 and 0xB at 1.
            index &= 1;
            return (byte)(index == 0 ? src >> 4 : src & 15);
        }

        public static byte SetNibble(this byte src, int index, int value)
        {
            index &= 1;
            value &= 15;
            // value is cut to four bits and the other nibble is kept. Setting index 0 of 0xAB to 5
            // gives 0x5B.
            return (byte)(index == 0 ? (value << 4) | (src & 15) : (src & 240) | value);
        }
    }
}
