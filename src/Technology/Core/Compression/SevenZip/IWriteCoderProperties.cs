using System.IO;

namespace Technology.Core.Compression.SevenZip
{
    /// <summary>
    /// Write coder properties.
    /// </summary>
    public interface IWriteCoderProperties
    {
        /// <summary>
        /// Writes the coder properties.
        /// </summary>
        /// <param name="outStream">Output stream.</param>
        void WriteCoderProperties(Stream outStream);
    }
}
