using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using AfterLife.Tools;
using MasterLib;

namespace AfterLife.Editors.GoWJ
{
    public partial class frmMain : Form
    {
        #region Encrypt Player Storage File

        private void encryptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog {Title = "Select Modded GoW:J PlayerStorage"})
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    var data = File.ReadAllBytes(ofd.FileName);

                    var delflate = new byte[0x2000];
                    var result = (int) LZO.Compress(data, (uint) data.Length, delflate, 9999, 0x1A, 0xA);
                    var deflated = new byte[result + 24];
                    // Output is compressed size plus 24 header bytes, rounded up to 16 with zeros,
                    // plus a 4-byte trailer. For example, 100 compressed bytes give 124, then 128,
                    // then 132.
                    if ((deflated.Length & 15) > 0)
                        Array.Resize(ref deflated, deflated.Length + (16 - (deflated.Length & 15)) + 4);
                    else
                        Array.Resize(ref deflated, deflated.Length + 4);
                    using (var stream = new MemoryStream(deflated, true))
                        using (var writer = new BinaryWriter(stream))
                        {
                            // Bytes 0 to 19 are left for the SHA-1 hash, written last.
                            stream.Position = 20;
                            writer.Write(Extensions.Swap(data.Length));
                            writer.Write(delflate, 0, result);
                            stream.Position = stream.Length - 4;
                            writer.Write(Extensions.Swap(result + 24));

                            // Rewinding makes the hash land in the 20 bytes reserved at the start.
                            stream.Position = 0;
                            using (var sha = new SHA1CryptoServiceProvider())
                            {
                                var x = new byte[8];
                                // The hash starts with eight zero bytes, then covers the length
                                // field and compressed data, but not the padding or trailer.
                                sha.TransformBlock(x, 0, 8, x, 0);
                                sha.TransformFinalBlock(deflated, 20, result + 4);
                                writer.Write(sha.Hash);
                            }
                        }
                    using (var aes = new AesCryptoServiceProvider())
                    {
                        aes.Key = PlayerData.KEY;
                        // ECB does not use the IV.
                        aes.IV = new byte[16];
                        aes.Mode = CipherMode.ECB;
                        aes.Padding = PaddingMode.Zeros;
                        // Masking to a multiple of 16 leaves the trailer unencrypted, so Zeros
                        // padding adds nothing.
                        var block = aes.CreateEncryptor().TransformFinalBlock(deflated, 0, deflated.Length & (~0xF));
                        Array.Copy(block, deflated, block.Length);
                    }
                    File.WriteAllBytes(ofd.FileName + ".Dec", deflated);
                    MessageBox.Show("Result saved to:\n" + ofd.FileName + ".Dec", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
