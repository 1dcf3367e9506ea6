using System.IO;
using System.Linq;

using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;


namespace RadRibbonBarPrism.Business.Compression
{
  public class CompressionUtility
  {
    /// <summary>
    /// Compress a byte[] using the highest level of compression
    /// </summary>
    public static byte[] Compress(byte[] byteData)
    {
      byte[] byteReturn = null;
      if (byteData != null)
      {
        // Only the compressed bytes are returned; there is no length prefix, so Decompress must
        // use the same zlib format.
        using (MemoryStream memStream = new MemoryStream())
        {
          // The false argument keeps the zlib header and checksum, which InflaterInputStream in
          // Decompress expects.
          Deflater deflater = new Deflater(Deflater.BEST_COMPRESSION, false);
          // Disposing the deflate stream flushes the final block into memStream, so ToArray must
          // run after this using block closes.
          using (Stream zipStream = new DeflaterOutputStream(memStream, deflater))
          {
            zipStream.Write(byteData, 0, byteData.Length);
          }
          byteReturn = memStream.ToArray();
        }
      }
      // Null input gives null output; an empty array still yields a small non-empty compressed
      // block.
      return byteReturn;

    }

    /// <summary>
    /// decompress the byte[] to a byte[]
    /// </summary>
    public static byte[] Decompress(byte[] byteInput)
    {
      byte[] byteReturn = null;
      if (byteInput != null)
      {
        using (MemoryStream memStream = new MemoryStream(byteInput, 0, byteInput.Length))
        {
          Stream baseStream = new InflaterInputStream(memStream);
          byteReturn = ReadFullStream(baseStream);
        }
      }
      return byteReturn;
    }

    /// <summary>
    /// Copies the stream in 32768-byte chunks until Read returns zero or less, then returns
    /// everything read.
    /// </summary>
    private static byte[] ReadFullStream(Stream stream)
    {
      byte[] buffer = new byte[32768];
      int read;
      byte[] byteReturn;
      using (MemoryStream ms = new MemoryStream())
      {
        while (true)
        {
          read = stream.Read(buffer, 0, buffer.Length);
          if (read <= 0)
          {
            byteReturn = ms.ToArray();
            break;
          }
          ms.Write(buffer, 0, read);
        }
      }
      return byteReturn;
    }
  }
}
