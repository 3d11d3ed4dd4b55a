namespace Technology.Core.Compression.SevenZip
{
    /// <summary>
    /// Sets the coder properties.
    /// </summary>
    public interface ISetCoderProperties
    {
        /// <summary>
        /// Set the coder properties.
        /// </summary>
        /// <param name="propIDs">The supported properties ids.</param>
        /// <param name="properties">The property values.</param>
        void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
    }
}
