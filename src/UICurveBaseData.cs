/// <summary>
/// The settings of one UI curve: its easing, and its duration and delay in seconds.
/// </summary>
[System.Serializable]
public class UICurveBaseData
{
    public Interpolation.EaseType m_EaseType;
    public float m_Duration;
    public float m_Delay;
}
