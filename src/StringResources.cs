namespace App {
    using System;
    using System.Text;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using System.Web;
    using HtmlAgilityPack;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Windows.Interop;
    using System.Runtime.ExceptionServices;
    using System.Reflection;
    
    
    internal sealed class StringResources {

        internal static readonly byte[] ResourceBytes;

        internal readonly int Reserved;

        /// <summary>
        /// Loads its table the same way as BinaryResources, but from a separate resource, once
        /// before the first ReadString.
        /// </summary>
        static StringResources() {
            if ((ResourceBytes == null)) {
                string resourceName = "7J6l7YSw65Ox66Gd6riwUFJPJA==";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                ResourceBytes = ResourceDecompressor.Decompress(97L, resourceStream);
            }
        }
        public StringResources() {
        }

        /// <summary>
        /// Uses the same length prefix as BinaryResources.ReadBlock. The length counts bytes, not
        /// characters.
        /// </summary>
        internal static string ReadString(int offset) {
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
            // A zero length yields string.Empty, never null.
            if ((size < 1)) {
                return string.Empty;
            }
            // UTF-16 little-endian, two bytes per character, so a size of 10 gives five
            // characters.
            string val = System.Text.Encoding.Unicode.GetString(ResourceBytes, offset, size);
            // Interning makes repeated reads of one offset return the same instance.
            return string.Intern(val);
        }
    }
}
