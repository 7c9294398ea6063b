// Stands in for the obfuscator's runtime decoder of the hidden tables and decodes nothing: it
// returns the bytes of the stream it is given, unchanged. No table is embedded, so the stream is
// null and the type initializers of BinaryResources and StringResources throw.
namespace App
{
    internal static class ResourceDecompressor
    {
        internal static byte[] Decompress(long key, System.IO.Stream stream)
        {
            System.IO.MemoryStream copy = new System.IO.MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }
}
