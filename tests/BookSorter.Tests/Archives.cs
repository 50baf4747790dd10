/*
 * Writes small archive files for the engine tests; in both kinds, each entry's contents are its
 * own name. WriteRar builds the whole archive in memory: a signature, a leading block, then for
 * each entry a header block followed by its raw bytes, then a closing block. WriteBlock frames
 * every block with its length and a checksum from Crc32.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace BookSorter.Tests
{
    /// <summary>
    /// Archives made by the tests: a .zip, and a RAR4 archive of stored entries written byte by byte
    /// (Debian main has no RAR writer).
    /// </summary>
    internal static class Archives
    {
        public static void WriteZip(string path, params string[] entries)
        {
            // Disposing the archive finishes the zip and, because the stream is not left open,
            // also closes the file.
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                foreach (string entry in entries)
                {
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(entry).Open()))
                    {
                        writer.Write(entry);
                    }
                }
            }
        }

        public static void WriteRar(string path, params string[] entries)
        {
            MemoryStream rar = new MemoryStream();
            rar.Write(new byte[] { 0x52, 0x61, 0x72, 0x21, 0x1A, 0x07, 0x00 }, 0, 7);
            WriteBlock(rar, 0x73, 0x0000, new byte[6]);
            foreach (string entry in entries)
            {
                byte[] name = Encoding.ASCII.GetBytes(entry);
                // Entries are stored without compression, so the data is the name's bytes and the
                // packed and unpacked sizes are equal.
                byte[] data = name;
                MemoryStream header = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(header);
                writer.Write(data.Length);          // packed size
                writer.Write(data.Length);          // unpacked size
                writer.Write((byte)2);              // host OS: Unix
                writer.Write(Crc32(data));
                writer.Write(0x5A210000);           // DOS date and time
                writer.Write((byte)29);             // version to unpack
                writer.Write((byte)0x30);           // method: stored
                writer.Write((ushort)name.Length);
                writer.Write(0x81A4);               // attributes
                writer.Write(name);
                WriteBlock(rar, 0x74, 0x8000, header.ToArray());
                rar.Write(data, 0, data.Length);
            }
            WriteBlock(rar, 0x7B, 0x4000, new byte[0]);
            File.WriteAllBytes(path, rar.ToArray());
        }

        private static void WriteBlock(Stream rar, byte type, ushort flags, byte[] body)
        {
            MemoryStream block = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(block);
            writer.Write(type);
            writer.Write(flags);
            // The size counts the whole block: 2 checksum, 1 type, 2 flag and 2 size bytes make 7,
            // so the empty closing body gives 7 and the 6-byte leading body gives 13.
            writer.Write((ushort)(7 + body.Length));
            writer.Write(body);
            byte[] bytes = block.ToArray();
            // The checksum covers the block from the type byte onward and keeps only the low 16
            // bits of its CRC-32.
            rar.Write(System.BitConverter.GetBytes((ushort)(Crc32(bytes) & 0xFFFF)), 0, 2);
            rar.Write(bytes, 0, bytes.Length);
        }

        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                {
                    // Negating the low bit yields a mask of all ones when the bit is 1 and zero
                    // otherwise, so the polynomial is XORed in only for odd values.
                    crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
                }
            }
            return ~crc;
        }
    }
}
