using System.IO;

namespace Technology.Core.Compression.SevenZip
{
    /// <summary>
    /// Coder compress / decompress.
    /// </summary>
    public interface ICoder
    {
        /// <summary>
        /// Coding process.
        /// </summary>
        /// <param name="inStream">Input stream.</param>
        /// <param name="outStream">Output stream.</param>
        /// <param name="inSize">Input size.</param>
        /// <param name="outSize">Output size.</param>
        /// <param name="progress">Calling process progress.</param>
        void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress);
    }
}
