/*
 * Shows a number of child Image lines in proportion to a progress value, rounding up.
 */
using UnityEngine;
using UnityEngine.UI;

public class ProgressiveLine : MonoBehaviour 
{
	public void SetProgression(float a_Progression)
	{
        if(this.m_Lines == null)
        {
            this.m_Lines = this.GetComponentsInChildren<Image>();
        }

        if(this.m_Lines != null)
        {
            // For example, 0.3 with five lines gives ceil(1.5), so two lines are shown.
            int lineCount =  Mathf.CeilToInt(a_Progression * this.m_Lines.Length);
            if(this.m_LineDisplayCount != lineCount)
            {
                for(int i = 0; i < this.m_Lines.Length; ++i)
                {
                    this.m_Lines[i].gameObject.SetActive(i < lineCount);
                }

                this.m_LineDisplayCount = lineCount;
            }
        }
	}

    private Image[] m_Lines;
    /// <summary>
    /// Starts at -1 so the first call always applies the line states.
    /// </summary>
    private int m_LineDisplayCount = -1;
}
