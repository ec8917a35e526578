/*
 * Loads a player's save record from an STFS container, exposes its entries through stat, ribbon,
 * medal, unlockable and mode objects, and writes the record back. The constructor extracts
 * PlayerStorage.dat, AES-decrypts it, LZO-decompresses the payload and parses it into the UeSystem
 * that every wrapper reads. WriteData reverses these steps: it serializes all entries, compresses
 * them, prepends a SHA-1 over xUID and the payload, encrypts the result and replaces the file.
 * Callers must call Close when finished, because only a failing constructor closes the container.
 */
using System;
using System.Security.Cryptography;

using MasterLib.IO;

using AfterLife.Tools;
using AfterLife.Tools.UE;
using Isolib.STFSPackage;
using Stfs = Isolib.STFSPackage.Stfs;
using ModesCampaign = AfterLife.Editors.GoWJ.Modes.Campaign;
using ModesVersus = AfterLife.Editors.GoWJ.Modes.Versus;
using ModesOverRun = AfterLife.Editors.GoWJ.Modes.OverRun;
using ModesSurvival = AfterLife.Editors.GoWJ.Modes.Survival;

namespace AfterLife.Editors.GoWJ {
	public class PlayerData {
		/// <summary>
		/// 32 bytes, the AES-256 key size; the same key is used to decrypt and to encrypt.
		/// </summary>
		internal static byte[] KEY = new byte[]{ 0x00, 0x00, 0x00, 0x00, 
										   0x00, 0x00, 0x00, 0x00, 
										   0x00, 0x00, 0x00, 0x00, 
										   0x00, 0x00, 0x00, 0x00, 
										   0x00, 0x00, 0x00, 0x00, 
										   0x00, 0x00, 0x00, 0x00, 
										   0x00, 0x00, 0x00, 0x00, 
										   0x00, 0x00, 0x00, 0x00 };
		
		private Stfs stfs;
		/// <summary>
		/// Hashed ahead of the payload in the stored SHA-1, so the same data under a different xUID
		/// produces a different hash.
		/// </summary>
		private byte[] xUID;
		private UeSystem system;
		
		private Ribbon[] ribbons;
		private Medal[] medals;
		private Unlockable[][] unlockables;
		private ModesCampaign campaign;
		private ModesVersus versus;
		private ModesOverRun overRun;
		private ModesSurvival survival;
		
		// Player Stats
		private Stat reUp;
		private Stat level;
		private Stat xp;
		private Stat doubleXpTickets;
		
		public Ribbon[] Ribbons {
			get {
				return ribbons;
			}
		}
		
		public Medal[] Medals {
			get {
				return medals;
			}
		}
		
		public Unlockable[][] Unlockables {
			get {
				return unlockables;
			}
		}
		
		public ModesCampaign Campaign {
			get {
				return campaign;
			}
		}
		
		public ModesVersus Versus {
			get {
				return versus;
			}
		}
		
		public ModesOverRun OverRun {
			get {
				return overRun;
			}
		}
		
		public ModesSurvival Survival {
			get {
				return survival;
			}
		}
		
		public int ReUp {
			get {
				return reUp.Value;
			}
			set {
				reUp.Value = value;
			}
		}
		
		public int Level {
			get {
				return level.Value;
			}
			set {
				level.Value = value;
			}
		}
		
		public int Xp {
			get {
				return xp.Value;
			}
			set {
				xp.Value = value;
			}
		}
		
		public int DoubleXpTickets {
			get {
				return doubleXpTickets.Value;
			}
			set {
				doubleXpTickets.Value = value;
			}
		}
		
		public PlayerData(string file, byte[] xUID) {
			this.xUID = xUID;
			stfs = new Stfs(file, Isolib.STFSPackage.Endian.Big);
			
			try {
				byte[] data = stfs.Extract("PlayerStorage.dat");
				
				using (Reader reader = new Reader(DoAes256(data, false), MasterLib.IO.Endian.Big)) {
					// Decrypted layout: a 20-byte hash at 0, the uncompressed length at 0x14, and
					// compressed data from 0x18 to the end, including block padding.
					reader.Position = 0x14;
					
					byte[] output = new byte[reader.ReadInt32()];
					// The length read leaves the position at 0x18, so Size - 24 takes everything
					// after the header. The decompressed size comes from the header, not from this
					// slice.
					data = reader.ReadBytes((int) reader.Size - 24);
					
					LZO.Decompress(data, (uint) data.Length, output, (uint) output.Length, 0x8);
					system = new UeSystem(output);
				}
				
				ReadData();
			} catch {
				// No instance reaches the caller to close the container.
				stfs.Close();
				throw;
			}
		}
		
		private void ReadData() {
			reUp = new Stat(system.GetEntry<int>(435));
			level = new Stat(system.GetEntry<int>(434));
			xp = new Stat(system.GetEntry<int>(433));
			doubleXpTickets = new Stat(system.GetEntry<int>(441));
			
			ribbons = new Ribbon[Ribbon.Count];
			int e = 0;
			
			foreach (int i in Ribbon.Localization.Keys)
				ribbons[e++] = new Ribbon(system.GetEntry<int>(i));
			// After sorting, array order follows names rather than entry IDs, so look up a
			// specific entry through Stat.ID.
			Array.Sort(ribbons, delegate(Ribbon r1, Ribbon r2) {
				return r1.Name.CompareTo(r2.Name);
			});
			
			medals = new Medal[Medal.Count];
			e = 0;
			
			foreach (int i in Medal.Localization.Keys)
				medals[e++] = new Medal(system, i);
			Array.Sort(medals, delegate(Medal m1, Medal m2) {
				return m1.Name.CompareTo(m2.Name);
			});
			
			unlockables = new Unlockable[Unlockable.Localization.Length][];
			for (int z = 0; z < unlockables.Length; z++) {
				unlockables[z] = new Unlockable[Unlockable.Localization[z].Count];
				e = 0;
				
				foreach (int i in Unlockable.Localization[z].Keys)
					unlockables[z][e++] = new Unlockable(system.GetEntry<int>(i), (UnlockableType) z);
				Array.Sort(unlockables[z], delegate(Unlockable u1, Unlockable u2) {
					return u1.Name.CompareTo(u2.Name);
				});
			}
			
			survival = new ModesSurvival(system);
			campaign = new ModesCampaign(system);
			overRun = new ModesOverRun(system);
			versus = new ModesVersus(system);
		}
		
		public void WriteData() {
			byte[] raw = SaveData();
			int rawLength = raw.Length;
			
			byte[] compressed = new byte[LZO.MaxCompressedLength(raw.Length)];
			int compressedLength = (int)LZO.Compress(raw, (uint)raw.Length, compressed, (uint)compressed.Length, 26, 10);
			Array.Resize<byte>(ref compressed, compressedLength);
			
			// Rounds the header plus data up to a 16-byte block: compressedLength 100 gives 0x18 +
			// 100 = 124, which rounds up to 128, and final then has 132 bytes.
			int finalSize = ((0x18 + compressedLength + 0xf) & ~0xf);
			
			byte[] final = new byte[0x4 + finalSize];
			
			using (Writer writer = new Writer(final, MasterLib.IO.Endian.Big)) {
				writer.Position = 0x14;
				writer.WriteInt32(rawLength);
				
				writer.WriteBytes(compressed);
				writer.Position = 0;
				
				using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider()) {
				
					sha1.TransformBlock(xUID, 0, xUID.Length, xUID, 0);
					// The hash covers xUID, then the length field and the compressed data; padding
					// and the trailer are excluded.
					sha1.TransformFinalBlock(final, 0x14, compressedLength + 4);
					writer.WriteBytes(sha1.Hash);
				
					// Set the final 4 bytes of data to be the total data length without padding
					writer.Position = writer.Size - 4;
					writer.WriteInt32(compressedLength + 0x18);
				}
			}
			
			// DoAes256 rounds the length down to whole blocks and final's length is 4 more than a
			// multiple of 16, so the trailing 4-byte length stays unencrypted.
			byte[] cryptoData = DoAes256(final, true);
			
			Array.Copy(cryptoData, final, cryptoData.Length);
			
			stfs.Replace(final, "PlayerStorage.dat");
			stfs.Finish();
		}
		
		private byte[] SaveData() {
			// Each entry takes 11 bytes, plus a 4-byte count header, so 500 entries need 5504
			// bytes.
			byte[] raw = new byte[(system.EntriesCount * (sizeof(byte) + sizeof(int) + sizeof(byte) + sizeof(int) + sizeof(byte))) + sizeof(int)];
			
			using (Writer writer = new Writer(raw, MasterLib.IO.Endian.Big)) {
				writer.WriteInt32(system.EntriesCount);
				
				foreach (UeEntry<int> entry in system.Entries) {
					writer.WriteInt8(0x2); // ID type
					writer.WriteInt32(entry.ID); // ID
					writer.WriteInt8(0x1); // Value type
					writer.WriteInt32(entry.Value); // Value
					writer.WriteInt8(0x0); // UNKNOWN Type
				}
				
				return raw;
			}
		}
		
		private byte[] DoAes256(byte[] data, bool encrypt) {
			using (AesCryptoServiceProvider aes = new AesCryptoServiceProvider()) {
				aes.Key = KEY;
				aes.IV = new byte[16];
				aes.Mode = CipherMode.ECB;
				aes.Padding = PaddingMode.Zeros;
				
				ICryptoTransform crypto = (encrypt) ? aes.CreateEncryptor() : aes.CreateDecryptor();
				
				// Only whole 16-byte blocks are processed, and any remainder of the input is left
				// out of the result.
				byte[] ret = crypto.TransformFinalBlock(data, 0, data.Length & ~0xF);
				
				return ret;
			}
		}
		
		/// <summary>
		/// Needed after loading whether or not WriteData ran, because neither step closes the
		/// container.
		/// </summary>
		public void Close() {
			stfs.Close();
		}
	}
}
