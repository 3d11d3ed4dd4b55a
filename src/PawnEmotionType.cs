/// <summary>
/// The emotions that a pawn can show.
/// </summary>
public enum PawnEmotionType
{
}
