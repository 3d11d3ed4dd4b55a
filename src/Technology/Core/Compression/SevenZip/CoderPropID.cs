namespace Technology.Core.Compression.SevenZip
{
    /// <summary>
    /// Coder property id.
    /// </summary>
    public enum CoderPropID : int
    {
        /// <summary>
        /// End.
        /// </summary>
        DefaultProp = 0,

        /// <summary>
        /// Physical size of dictionary.
        /// </summary>
        DictionarySize,

        /// <summary>
        /// Estimated size of used memory.
        /// </summary>
        UsedMemorySize,

        /// <summary>
        /// Relatively used for Deflate and PPMd.
        /// </summary>
        Order,

        /// <summary>
        /// Size of compression block.
        /// </summary>
        BlockSize,

        /// <summary>
        /// Number of states of statistic modeling (usually 4).
        /// </summary>
        PosStateBits,

        /// <summary>
        /// Number of context bits for previous byte.
        /// </summary>
        LitContextBits,

        /// <summary>
        /// Number of context bits for current byte, default 0.
        /// </summary>
        LitPosBits,

        /// <summary>
        /// Number of fast bytes.
        /// </summary>
        NumFastBytes,

        /// <summary>
        /// Name of match finding Algorithm.
        /// </summary>
        MatchFinder,

        /// <summary>
        /// Number of cycles for match finder.
        /// </summary>
        MatchFinderCycles,

        /// <summary>
        /// [BZip2] Number of passes.
        /// </summary>
        NumPasses,

        /// <summary>
        /// [Lzma]
        /// </summary>
        Algorithm,

        /// <summary>
        /// Number of thread.
        /// </summary>
        NumThreads,

        /// <summary>
        /// End marker.
        /// </summary>
        EndMarker
    }
}
