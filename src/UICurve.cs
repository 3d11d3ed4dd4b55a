using System;
using UnityEngine;

/// <summary>
/// Runs one curve in its Update: waits out its delay, then eases from its start value to its
/// target over its duration. On reaching the target it raises m_OnFinishedCurve once and is done.
/// </summary>
public abstract class UICurve : MonoBehaviour
{
    public Action m_OnFinishedCurve;

    private Interpolation.EaseType m_EaseType;
    private float m_Duration;
    private float m_Delay;
    private float m_From;
    private float m_To;
    private float m_Time;
    private bool m_IsRunning;

    /// <summary>
    /// Seconds run past the delay: 0 while the curve waits, at most its duration.
    /// </summary>
    public float Elapsed { get; private set; }

    /// <summary>
    /// True once the curve has reached its target; a stopped curve never finishes.
    /// </summary>
    public bool IsFinished { get; private set; }

    /// <summary>
    /// Halts the curve where it is.
    /// </summary>
    public void Stop()
    {
        this.m_IsRunning = false;
    }

    /// <summary>
    /// Starts the curve anew, dropping the handlers of its last run.
    /// </summary>
    protected void Restart(Interpolation.EaseType a_EaseType, float a_Duration, float a_From, float a_To, float a_Delay)
    {
        this.m_EaseType = a_EaseType;
        this.m_Duration = a_Duration;
        this.m_Delay = a_Delay;
        this.m_From = a_From;
        this.m_To = a_To;
        this.m_Time = 0.0f;
        this.m_IsRunning = true;
        this.m_OnFinishedCurve = null;
        this.Elapsed = 0.0f;
        this.IsFinished = false;
    }

    protected abstract void SetValue(float a_Value);

    void Update()
    {
        if (!this.m_IsRunning)
        {
            return;
        }

        this.m_Time += Time.deltaTime;
        if (this.m_Time < this.m_Delay)
        {
            return;
        }

        this.Elapsed = Mathf.Min(this.m_Time - this.m_Delay, this.m_Duration);
        float progress = this.m_Duration > 0.0f ? this.Elapsed / this.m_Duration : 1.0f;
        this.SetValue(Mathf.Lerp(this.m_From, this.m_To, Interpolation.Ease(this.m_EaseType, progress)));

        if (this.Elapsed >= this.m_Duration)
        {
            this.m_IsRunning = false;
            this.IsFinished = true;

            if (this.m_OnFinishedCurve != null)
            {
                this.m_OnFinishedCurve();
            }
        }
    }
}
