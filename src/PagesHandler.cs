/*
 * Shows the pages of a list one at a time and cross-fades between them. SwitchToPage either starts
 * a transition or, while one is running, queues the latest request. Update polls the running curve
 * group and calls OnPageChanged when it is done, which swaps the current and next pages and then
 * replays any queued request. The first page shown has nothing to fade from, so it is displayed at
 * once.
 */
using UnityEngine;
using System.Collections.Generic;

public class PagesHandler : MonoBehaviour
{
    private GameObject m_CurrentPage;
    private GameObject m_NextPage;   

    public List<GameObject> m_PageList;
    public UIInterpolationData m_PageSwitchAnimInData;
    public UIInterpolationData m_PageSwitchAnimOutData;

    private UICurveGroup m_CurveGroup;
    private bool m_IsTransitioning;
    private int m_TransitionToPage = -1;

    /// <summary>
    /// All pages start inactive, so no page is current until the first SwitchToPage call.
    /// </summary>
    void Awake()
    {
        foreach(GameObject obj in this.m_PageList)
        {
            obj.SetActive(false);
        }
    }

    public int GetCurrentPageId()
    {
        // Returns -1 during a transition and also before any page has been shown.
        return this.m_IsTransitioning ? -1 : this.m_PageList.IndexOf(this.m_CurrentPage);
    }

    public void SwitchToPage(int a_PageId)
    {
        // Out-of-range ids are ignored without clearing a queued request.
        if(a_PageId >= this.m_PageList.Count || a_PageId < 0)
        {
            return;
        }

        if(!this.m_IsTransitioning)
        {
            if(this.m_PageList[a_PageId] == this.m_CurrentPage)
            {
                // Already shown: nothing to switch, and nothing stays queued.
                this.m_TransitionToPage = -1;
                return;
            }

            this.m_IsTransitioning = true;
            this.m_TransitionToPage = -1;
            this.m_NextPage = this.m_PageList[a_PageId];
            this.m_NextPage.SetActive(true);

            if(this.m_CurrentPage != null)
            {
                UICurve curveOut = UICurveAlpha.Begin(this.m_CurrentPage, 
                                                      this.m_PageSwitchAnimOutData.m_Data.m_EaseType, 
                                                      this.m_PageSwitchAnimOutData.m_Data.m_Duration, 
                                                      1f, 
                                                      0f, 
                                                      this.m_PageSwitchAnimOutData.m_Data.m_Delay);

                // The incoming page waits for its own duration plus both delays; for example, an
                // in-duration of 0.3, an out-delay of 0.1 and an in-delay of 0.2 make it start at
                // 0.6.
                UICurve curveIn = UICurveAlpha.Begin(this.m_NextPage, 
                                                     this.m_PageSwitchAnimInData.m_Data.m_EaseType, 
                                                     this.m_PageSwitchAnimInData.m_Data.m_Duration, 
                                                     0f, 
                                                     1f, 
                                                     this.m_PageSwitchAnimInData.m_Data.m_Duration + this.m_PageSwitchAnimOutData.m_Data.m_Delay + this.m_PageSwitchAnimInData.m_Data.m_Delay);

                this.m_CurveGroup = new UICurveGroup();
                this.m_CurveGroup.Add(curveOut);
                this.m_CurveGroup.Add(curveIn);
            }
            else
            {
                // With no current page no curve runs, so DisplayPage finishes the switch in the
                // same call and Update has nothing to poll.
                this.m_CurveGroup = null;
                this.DisplayPage(a_PageId);
            }
        }
        else
        {
            // Only the latest request made during a transition is kept.
            if(this.m_TransitionToPage != -1)
            {
                Debug.LogWarning("Current queued page (index " + this.m_TransitionToPage + ") will be skipped.");
            }
            this.m_TransitionToPage = a_PageId;
        }
    }

    void Update()
    {
        if(this.m_IsTransitioning && this.m_CurveGroup != null)
        {
            if(this.m_CurveGroup.IsDone())
            {
                this.OnPageChanged();
            }
        }
    }

    void DisplayPage(int a_PageId)
    {
        for(int i = 0; i < this.m_PageList.Count; ++i)
        {
            this.m_PageList[i].SetActive(i == a_PageId);
        }

        this.OnPageChanged();
    }

    /// <summary>
    /// Runs when the curves finish, or directly from DisplayPage. It deactivates the outgoing page,
    /// promotes the next one and then replays a queued id; that replay clears m_TransitionToPage
    /// before it can start another switch, so it does not recurse.
    /// </summary>
    void OnPageChanged()
    {
        if(this.m_CurrentPage != null)
        {
            this.m_CurrentPage.SetActive(false);
        }

        this.m_CurrentPage = this.m_NextPage;
        this.m_NextPage = null;

        this.m_IsTransitioning = false;

        if(this.m_TransitionToPage != -1)
        {
            this.SwitchToPage(this.m_TransitionToPage);
        }
    }
}
