namespace Technology.Core.Compression.SevenZip
{
    /// <summary>
    /// Decoder sets the coder properties.
    /// </summary>
    public interface ISetDecoderProperties
    {
        /// <summary>
        /// Sets decoder properties.
        /// </summary>
        /// <param name="properties">Properties.</param>
        void SetDecoderProperties(byte[] properties);
    }
}
