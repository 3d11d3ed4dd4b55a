/*
 * Tests that a line shows the first of its ten child image segments in proportion to its
 * progression, rounding up: 0.31 gives 3.1 and so four segments, 0.01 gives one, and 0 hides them
 * all.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ProgressiveLineTests : SceneTest
{
    [Fact]
    public void ShowsTheFirstSegmentsRoundedUp()
    {
        ProgressiveLine line = new GameObject("Line").AddComponent<ProgressiveLine>();
        Image[] segments = new Image[10];
        for (int i = 0; i < segments.Length; ++i)
        {
            segments[i] = new GameObject("Segment" + i).AddComponent<Image>();
            segments[i].transform.SetParent(line.transform);
        }

        line.SetProgression(0.31f);
        Assert.Equal(new[] { true, true, true, true, false, false, false, false, false, false }, System.Array.ConvertAll(segments, a_Segment => a_Segment.gameObject.activeSelf));

        line.SetProgression(0.01f);
        Assert.Same(segments[0], Assert.Single(segments, a_Segment => a_Segment.gameObject.activeSelf));

        line.SetProgression(0.0f);
        Assert.DoesNotContain(segments, a_Segment => a_Segment.gameObject.activeSelf);
    }
}
