using System.IO;

namespace Technology.Core.Compression.SevenZip.Compression.LZ
{
    /// <summary>
    /// In windows stream.
    /// </summary>
    internal interface IInWindowStream
    {
        /// <summary>
        /// Set input stream.
        /// </summary>
        /// <param name="inStream">Input stream.</param>
        void SetStream(Stream inStream);

        /// <summary>
        /// Initialize input stream.
        /// </summary>
        void Init();

        /// <summary>
        /// Release input stream.
        /// </summary>
        void ReleaseStream();

        /// <summary>
        /// Gets the byte for the target index.
        /// </summary>
        /// <param name="index">Target index.</param>
        /// <returns>Byte of target index.</returns>
        byte GetIndexByte(int index);

        /// <summary>
        /// Gets the match length.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <param name="distance">Distance.</param>
        /// <param name="limit">Target index.</param>
        /// <returns>Match length.</returns>
        uint GetMatchLen(int index, uint distance, uint limit);

        /// <summary>
        /// Gets the number of bytes available.
        /// </summary>
        /// <returns>Valid bytes.</returns>
        uint GetNumAvailableBytes();
    }
}
