/*
 * Enumerates five command-line switch kinds, with Simple at value zero.
 */
namespace Technology.Core.Compression.SevenZip.CommandLineParser
{ 
    /// <summary>
    /// Switch type
    /// </summary>
    public enum SwitchType 
    {
        Simple,
        PostMinus,
        LimitedPostString,
        UnLimitedPostString,
        PostChar
    } 
} 
