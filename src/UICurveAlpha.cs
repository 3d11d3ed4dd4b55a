using UnityEngine;

/// <summary>
/// Fades the alpha of an object's CanvasGroup, adding a CanvasGroup where the object has none. An
/// object keeps one UICurveAlpha, which each Begin restarts.
/// </summary>
public class UICurveAlpha : UICurve
{
    /// <summary>
    /// Fades from the current alpha to a_To.
    /// </summary>
    public static UICurveAlpha Begin(GameObject a_Target, Interpolation.EaseType a_EaseType, float a_Duration, float a_To, float a_Delay)
    {
        return Begin(a_Target, a_EaseType, a_Duration, GetCanvasGroup(a_Target).alpha, a_To, a_Delay);
    }

    /// <summary>
    /// Sets the alpha to a_From at once, then fades to a_To.
    /// </summary>
    public static UICurveAlpha Begin(GameObject a_Target, Interpolation.EaseType a_EaseType, float a_Duration, float a_From, float a_To, float a_Delay)
    {
        GetCanvasGroup(a_Target).alpha = a_From;

        UICurveAlpha curve = a_Target.GetComponent<UICurveAlpha>();
        if (curve == null)
        {
            curve = a_Target.AddComponent<UICurveAlpha>();
        }

        curve.Restart(a_EaseType, a_Duration, a_From, a_To, a_Delay);
        return curve;
    }

    protected override void SetValue(float a_Value)
    {
        this.GetComponent<CanvasGroup>().alpha = a_Value;
    }

    private static CanvasGroup GetCanvasGroup(GameObject a_Target)
    {
        CanvasGroup group = a_Target.GetComponent<CanvasGroup>();
        if (group == null)
        {
            group = a_Target.AddComponent<CanvasGroup>();
        }

        return group;
    }
}
