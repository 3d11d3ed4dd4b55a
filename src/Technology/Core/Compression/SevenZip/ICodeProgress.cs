namespace Technology.Core.Compression.SevenZip
{
    /// <summary>
    /// A device that is sent to the ICoder
    /// Coder can request outSize and inSize bytes from the device and update the progress of itself.
    /// </summary>
    public interface ICodeProgress
    {
        /// <summary>
        /// Sets progress information for the current stream.
        /// </summary>
        /// <param name="inSize">Current input stream size.</param>
        /// <param name="outSize">Current output stream size.</param>
        void SetProgress(long inSize, long outSize);
    }
}
