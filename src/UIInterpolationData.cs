/// <summary>
/// The inspector's holder of one curve's settings.
/// </summary>
[System.Serializable]
public class UIInterpolationData
{
    public UICurveBaseData m_Data;
}
