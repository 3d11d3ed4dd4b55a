/*
 * Tests a handler that switches among child pages, fading the old page out and the new one in
 * through a CanvasGroup on each page. The constructor attaches three pages under an inactive
 * handler object and activates it only after the page list and both fade settings are set. Tests
 * drive SwitchToPage and check page activity, page alpha and GetCurrentPageId, which reads -1
 * before the first page and while a switch runs.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PagesHandlerTests : SceneTest
{
    private readonly List<GameObject> m_Pages = new List<GameObject>();
    private readonly PagesHandler m_Handler;

    public PagesHandlerTests()
    {
        GameObject handlerObject = new GameObject("Pages");
        // Kept inactive so the handler wakes only after its pages and fade data are assigned.
        handlerObject.SetActive(false);
        this.m_Handler = handlerObject.AddComponent<PagesHandler>();
        for (int i = 0; i < 3; ++i)
        {
            GameObject page = new GameObject("Page" + i);
            page.transform.SetParent(handlerObject.transform);
            this.m_Pages.Add(page);
        }

        // Out: 0.25 s after 0.125 s. In: 0.25 s after 0.25 + 0.125 + 0.125 s, so the switch ends at 0.75 s.
        this.m_Handler.m_PageList = this.m_Pages;
        this.m_Handler.m_PageSwitchAnimInData = new UIInterpolationData { m_Data = new UICurveBaseData { m_Duration = 0.25f, m_Delay = 0.125f } };
        this.m_Handler.m_PageSwitchAnimOutData = new UIInterpolationData { m_Data = new UICurveBaseData { m_Duration = 0.25f, m_Delay = 0.125f } };
        handlerObject.SetActive(true);
    }

    [Fact]
    public void ShowsTheFirstPageAtOnceThenCrossFades()
    {
        // Activating the handler leaves every page hidden, and no page counts as current yet.
        Assert.All(this.m_Pages, a_Page => Assert.False(a_Page.activeSelf));
        Assert.Equal(-1, this.m_Handler.GetCurrentPageId());

        // The first page appears at once, with no fade.
        this.m_Handler.SwitchToPage(0);
        Assert.True(this.m_Pages[0].activeSelf);
        Assert.Equal(0, this.m_Handler.GetCurrentPageId());

        this.m_Handler.SwitchToPage(1);
        Assert.True(this.m_Pages[1].activeSelf);
        Assert.Equal(0.0f, this.m_Pages[1].GetComponent<CanvasGroup>().alpha);
        // At 0.5 s page 0 has finished fading out at 0.375 s and page 1's fade-in has not begun,
        // so both read 0.
        RunFrames(4);
        Assert.Equal(-1, this.m_Handler.GetCurrentPageId());
        Assert.Equal(0.0f, this.m_Pages[0].GetComponent<CanvasGroup>().alpha);
        Assert.Equal(0.0f, this.m_Pages[1].GetComponent<CanvasGroup>().alpha);

        // By 1 s the switch has ended at 0.75 s.
        RunFrames(4);
        Assert.False(this.m_Pages[0].activeSelf);
        Assert.Equal(1.0f, this.m_Pages[1].GetComponent<CanvasGroup>().alpha);
        Assert.Equal(1, this.m_Handler.GetCurrentPageId());
    }

    [Fact]
    public void ServesOnlyTheLatestQueuedRequestAndIgnoresIdsOutOfRange()
    {
        this.m_Handler.SwitchToPage(0);
        // Only pages 0 to 2 exist, so 3 and -1 change nothing.
        this.m_Handler.SwitchToPage(3);
        this.m_Handler.SwitchToPage(-1);
        Assert.Equal(0, this.m_Handler.GetCurrentPageId());

        // While the switch to page 2 runs, 1 and then 0 are asked for; only the latest, 0, is
        // served, so page 1 never shows.
        this.m_Handler.SwitchToPage(2);
        this.m_Handler.SwitchToPage(1);
        this.m_Handler.SwitchToPage(0);
        for (int i = 0; i < 20; ++i)
        {
            RunFrames(1);
            Assert.False(this.m_Pages[1].activeSelf);
        }

        Assert.Equal(0, this.m_Handler.GetCurrentPageId());
        Assert.True(this.m_Pages[0].activeSelf);
        Assert.False(this.m_Pages[2].activeSelf);
    }

    [Fact]
    public void KeepsThePageShownWhenItIsAskedForAgainOrQueuedDuringItsOwnSwitch()
    {
        this.m_Handler.SwitchToPage(0);
        // Asking again for the page already shown starts no switch.
        this.m_Handler.SwitchToPage(0);
        RunFrames(8);
        Assert.True(this.m_Pages[0].activeSelf);
        Assert.Equal(0, this.m_Handler.GetCurrentPageId());

        this.m_Handler.SwitchToPage(1);
        // A second request for the page being switched to still leaves page 1 shown at the end.
        this.m_Handler.SwitchToPage(1);
        RunFrames(16);
        Assert.True(this.m_Pages[1].activeSelf);
        Assert.False(this.m_Pages[0].activeSelf);
        Assert.Equal(1, this.m_Handler.GetCurrentPageId());
    }
}
