using System.Collections.Generic;

/// <summary>
/// Curves that run together: done once every curve added has finished.
/// </summary>
public class UICurveGroup
{
    private readonly List<UICurve> m_Curves = new List<UICurve>();

    public void Add(UICurve a_Curve)
    {
        this.m_Curves.Add(a_Curve);
    }

    public bool IsDone()
    {
        foreach (UICurve curve in this.m_Curves)
        {
            if (!curve.IsFinished)
            {
                return false;
            }
        }

        return true;
    }
}
