namespace Technology.Core.Compression.SevenZip.Compression.LZ
{
    /// <summary>
    /// Match finder.
    /// </summary>
    internal interface IMatchFinder : IInWindowStream
    {
        /// <summary>
        /// Create match.
        /// </summary>
        /// <param name="historySize">Max match distance.</param>
        /// <param name="keepAddBufferBefore">Preserve local buffer size.</param>
        /// <param name="matchMaxLen">Max match length.</param>
        /// <param name="keepAddBufferAfter">Preserve more kinds of buffer size.</param>
        void Create(uint historySize, uint keepAddBufferBefore, uint matchMaxLen, uint keepAddBufferAfter);

        /// <summary>
        /// Gets the matech list.
        /// </summary>
        /// <param name="distances">The match data list.</param>
        /// <returns>Actual length of matchs.</returns>
        uint GetMatches(uint[] distances);

        /// <summary>
        /// Skip the match finder for the specified counts.
        /// </summary>
        /// <param name="num">The skip count.</param>
        void Skip(uint num);
    }
}
