namespace App {

    internal sealed class BinaryResources {

        internal static readonly byte[] ResourceBytes;

        internal readonly int Flags;

        internal readonly int Reserved;

        /// <summary>
        /// Runs once, before the first static read. If it throws, every later use of this type
        /// throws TypeInitializationException.
        /// </summary>
        static BinaryResources() {
            if ((ResourceBytes == null)) {
                string resourceName = "7J6l7YSw65Ox66Gd6riwUFJPJQ==";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                // GetManifestResourceStream returns null when no resource has this name.
                System.IO.Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                ResourceBytes = ResourceDecompressor.Decompress(97L, resourceStream);
            }
        }
        public BinaryResources() {
        }

        /// <summary>
        /// Offsets are byte positions in ResourceBytes. BitConverter uses the machine's byte order,
        /// so the table must be laid out in that order.
        /// </summary>
        internal static int ReadInt32(int offset) {
            return System.BitConverter.ToInt32(ResourceBytes, offset);
        }

        internal static long ReadInt64(int offset) {
            return System.BitConverter.ToInt64(ResourceBytes, offset);
        }

        internal static float ReadSingle(int offset) {
            return System.BitConverter.ToSingle(ResourceBytes, offset);
        }

        internal static double ReadDouble(int offset) {
            return System.BitConverter.ToDouble(ResourceBytes, offset);
        }

        /// <summary>
        /// Reads a length prefix at offset, then copies that many bytes to the start of array.
        /// Prefix forms: top bit clear means one byte (0x05 → 5); bits 10 mean two bytes holding 14
        /// bits (0x81 0x02 → 258); bits 11 mean four bytes holding 30 bits.
        /// </summary>
        internal static void ReadBlock(System.Array array, int offset) {
            int size = 0;
            if (((ResourceBytes[offset] & 128) 
                        == 0)) {
                size = ResourceBytes[offset];
                offset = (offset + 1);
            }
            else {
                if (((ResourceBytes[offset] & 64) 
                            == 0)) {
                    size = ((ResourceBytes[offset] & -129) 
                                << 8);
                    size = (size | ResourceBytes[(offset + 1)]);
                    offset = (offset + 2);
                }
                else {
                    size = ((ResourceBytes[offset] & -193) 
                                << 24);
                    size = (size | (ResourceBytes[(offset + 1)] 
                                    << 16));
                    size = (size | (ResourceBytes[(offset + 2)] 
                                    << 8));
                    size = (size | ResourceBytes[(offset + 3)]);
                    offset = (offset + 4);
                }
            }
            // A zero length leaves array untouched.
            if ((size < 1)) {
                return;
            }
            // array must hold at least size bytes and have primitive elements, otherwise BlockCopy
            // throws.
            System.Buffer.BlockCopy(((System.Array)(ResourceBytes)), offset, array, 0, size);
        }
    }
}
