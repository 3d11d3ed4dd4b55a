/*
 * Tests a component that fills itself with a grid of Image tiles, each given a sprite from a list
 * and all tinted one colour. The constructor sets a 4-by-5 grid, so 20 tiles in row order, with
 * three sprites; the tiles are built during the first frame. Tests check the neighbour rule, the
 * fixed cycle without random patterns, hiding rows and columns through per-tile CanvasGroups, and
 * that building ends when no sprite fits.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PatternRendererTests : SceneTest
{
    private readonly PatternRenderer m_Pattern;
    private readonly List<Sprite> m_Sprites = new List<Sprite> { new Sprite(), new Sprite(), new Sprite() };
    private readonly Color m_Color = new Color(0.5f, 0.25f, 1.0f, 1.0f);

    public PatternRendererTests()
    {
        this.m_Pattern = new GameObject("Pattern").AddComponent<PatternRenderer>();
        this.m_Pattern.ColumnCount = 4;
        this.m_Pattern.RowCount = 5;
        this.m_Pattern.m_PatternTextureList = this.m_Sprites;
        this.m_Pattern.m_PatternColor = this.m_Color;
    }

    [Fact]
    public void BuildsTilesInThePatternColourWithoutRepeatingANeighbour()
    {
        RunFrames(1);

        Image[] tiles = this.m_Pattern.GetComponentsInChildren<Image>();
        Assert.Equal(20, tiles.Length);
        for (int i = 0; i < tiles.Length; ++i)
        {
            Assert.Equal(this.m_Color, tiles[i].color);
            if (i > 0)
            {
                // Tiles come in row order, so i - 1 is the left neighbour, or the previous row's
                // last tile, and i - 4 the tile above.
                Assert.NotSame(tiles[i - 1].sprite, tiles[i].sprite);
            }
            if (i >= 4)
            {
                Assert.NotSame(tiles[i - 4].sprite, tiles[i].sprite);
            }
        }
    }

    [Fact]
    public void CyclesTheSpritesInOrderWithoutRandomPatterns()
    {
        this.m_Pattern.m_IsRandomPattern = false;
        RunFrames(1);

        Image[] tiles = this.m_Pattern.GetComponentsInChildren<Image>();
        for (int i = 0; i < tiles.Length; ++i)
        {
            // Without random patterns the sprites cycle straight across row ends: tile 4 gets
            // sprite 1.
            Assert.Same(this.m_Sprites[i % 3], tiles[i].sprite);
        }
    }

    [Fact]
    public void HidesExactlyTheRowOrColumnAndUnhidesThem()
    {
        RunFrames(1);
        this.m_Pattern.HideLine(1, Interpolation.EaseType.Linear, 0.25f);
        this.m_Pattern.HideColumn(2, Interpolation.EaseType.Linear, 0.25f);
        // Row 5 is past the last row, 4, so it hides nothing.
        this.m_Pattern.HideLine(5, Interpolation.EaseType.Linear, 0.25f);
        RunFrames(3);

        Image[] tiles = this.m_Pattern.GetComponentsInChildren<Image>();
        for (int i = 0; i < tiles.Length; ++i)
        {
            CanvasGroup group = tiles[i].GetComponent<CanvasGroup>();
            // Row 1 holds tiles 4 to 7 and column 2 tiles 2, 6, 10, 14 and 18; only these get a
            // CanvasGroup, and 0.375 s outlasts the 0.25 s fade.
            if (i / 4 == 1 || i % 4 == 2)
            {
                Assert.Equal(0.0f, group.alpha);
            }
            else
            {
                Assert.Null(group);
            }
        }

        this.m_Pattern.UnhideLines(Interpolation.EaseType.OutQuad, 0.25f);
        RunFrames(3);
        Assert.All(tiles, a_Tile => Assert.True(a_Tile.GetComponent<CanvasGroup>() == null || a_Tile.GetComponent<CanvasGroup>().alpha == 1.0f));
        // The groups stay after unhiding: four row tiles plus five column tiles, less tile 6
        // counted in both, make 8.
        Assert.Equal(8, System.Array.FindAll(tiles, a_Tile => a_Tile.GetComponent<CanvasGroup>() != null).Length);
    }

    [Fact]
    public void FinishesWhenNoSpriteCanDifferFromBothNeighbours()
    {
        this.m_Sprites.RemoveAt(2);
        PatternRenderer single = new GameObject("Single").AddComponent<PatternRenderer>();
        single.m_PatternTextureList = new List<Sprite> { new Sprite() };

        // With two sprites a tile whose left and upper neighbours differ has none left, and with
        // one sprite none ever differs; the frame runs on a task with a 10 s limit so an endless
        // search fails instead of hanging.
        Assert.True(System.Threading.Tasks.Task.Run(() => RunFrames(1)).Wait(System.TimeSpan.FromSeconds(10)));
        Assert.Equal(20, this.m_Pattern.GetComponentsInChildren<Image>().Length);
        // Its column and row counts are left at their defaults, which this test expects to give
        // ten tiles.
        Assert.Equal(10, single.GetComponentsInChildren<Image>().Length);
    }
}
