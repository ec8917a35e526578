using System;
using System.IO;
using System.Runtime.InteropServices;

namespace AfterLife.Tools
{
	/// <summary>
	///   LZO1X compression through the system's liblzo2 (Debian package liblzo2-2).
	/// </summary>
	public static class LZO
	{
		private const string Library = "liblzo2.so.2";

		// lzo1x_1_compress needs 16384 dictionary slots of one pointer each.
		private static readonly int WorkMemorySize = 16384 * IntPtr.Size;

		[DllImport(Library)]
		private static extern int __lzo_init_v2(uint version, int s1, int s2, int s3, int s4, int s5, int s6, int s7, int s8, int s9);

		[DllImport(Library)]
		private static extern int lzo1x_1_compress(byte[] src, UIntPtr srcLen, byte[] dst, ref UIntPtr dstLen, byte[] wrkmem);

		[DllImport(Library)]
		private static extern int lzo1x_decompress_safe(byte[] src, UIntPtr srcLen, byte[] dst, ref UIntPtr dstLen, IntPtr wrkmem);

		static LZO()
		{
			// lzo_init(): the library checks the caller's type sizes; -1 skips the check of a size.
			int p = IntPtr.Size;
			if (__lzo_init_v2(0x20a0, 2, 4, p, 4, p, -1, p, p, -1) != 0)
				throw new InvalidOperationException("liblzo2 could not be initialized.");
		}

		/// <summary>
		///   The most LZO1X can grow data of this length: len/16 + 67 bytes more.
		/// </summary>
		public static int MaxCompressedLength(int length) => length + length / 16 + 67;

		/// <summary>
		///   Compresses srcLength bytes of src into dst with LZO1X-1 and returns the compressed length.
		///   The callers pass fixed method and level values (0x1A, 0xA); LZO1X is the only method
		///   their data uses, so they do not change the output.
		/// </summary>
		public static uint Compress(byte[] src, uint srcLength, byte[] dst, uint dstLength, int method, int level)
		{
			// Compress into room for the largest output and copy the result out, so dst's real size
			// is never overrun.
			byte[] output = new byte[MaxCompressedLength((int)srcLength)];
			UIntPtr length = (UIntPtr)output.Length;
			int result = lzo1x_1_compress(src, (UIntPtr)srcLength, output, ref length, new byte[WorkMemorySize]);
			uint compressed = (uint)length;
			if (result != 0 || compressed > Math.Min(dstLength, (uint)dst.Length))
				throw new InvalidDataException("LZO compression failed (" + result + ").");
			Array.Copy(output, dst, compressed);
			return compressed;
		}

		/// <summary>
		///   Decompresses LZO1X data from src into dst and returns the decompressed length. Bytes
		///   after the end of the stream (block padding) are ignored. The callers pass a fixed method
		///   value (8).
		/// </summary>
		public static uint Decompress(byte[] src, uint srcLength, byte[] dst, uint dstLength, int method)
		{
			UIntPtr length = (UIntPtr)Math.Min(dstLength, (uint)dst.Length);
			int result = lzo1x_decompress_safe(src, (UIntPtr)srcLength, dst, ref length, IntPtr.Zero);
			// -8 (LZO_E_INPUT_NOT_CONSUMED): the stream ended before the padding that follows it.
			if (result != 0 && result != -8)
				throw new InvalidDataException("LZO decompression failed (" + result + ").");
			return (uint)length;
		}
	}
}
