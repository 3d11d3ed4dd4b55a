/// <summary>
/// Easing of the UI curves: maps a curve's progress, from 0 to 1, to its eased progress.
/// </summary>
public class Interpolation
{
    public enum EaseType
    {
        Linear,
        InQuad,
        OutQuad,
        InOutQuad
    }

    public static float Ease(EaseType a_EaseType, float a_Progress)
    {
        switch (a_EaseType)
        {
            case EaseType.InQuad:
                return a_Progress * a_Progress;
            case EaseType.OutQuad:
                return a_Progress * (2.0f - a_Progress);
            case EaseType.InOutQuad:
                return a_Progress < 0.5f ? 2.0f * a_Progress * a_Progress : 1.0f - 2.0f * (1.0f - a_Progress) * (1.0f - a_Progress);
            default:
                return a_Progress;
        }
    }
}
