/*
 * Fills a grid layout with one Image tile per cell and lets callers fade rows or columns of tiles.
 * Start, in play mode only, creates rows times columns children and picks each tile's sprite
 * either in order or at random. In random mode it can reroll so a tile differs from the tile
 * created just before it and from the one a row above. The hide and unhide methods then run alpha
 * curves on the stored tiles by index.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class PatternRenderer : GridLayoutGroup
{
    public bool m_IsRandomPattern = true;
    public bool m_PreventPatternRepetition = true;
    public List<Sprite> m_PatternTextureList = new List<Sprite>();
    public Color m_PatternColor;
    /// <summary>
    /// The row and column counts go through the layout group's SetProperty, which stores a changed
    /// value and marks the layout dirty; the column count is the grid's constraint count.
    /// </summary>
    public int RowCount
    {
        get { return m_RowCount; }
        set
        {
            SetProperty(ref m_RowCount, value);
        }
    }

    public int ColumnCount
    {
        get { return m_ConstraintCount; }
        set
        {
            SetProperty(ref m_ConstraintCount, value);
        }
    }

    protected override void Start()
    {
        base.Start();

        // Forcing a fixed column count makes m_ConstraintCount the column count, which the tile
        // indexing below relies on; this also happens in the editor.
        m_Constraint = Constraint.FixedColumnCount;
        if (!Application.isPlaying)
            return;

        m_PatternIdList = new List<int>();

        for (int i = 0; i < m_ConstraintCount * m_RowCount; i++)
        {
            GameObject obj = new GameObject("Pattern" + i);
            Image img = obj.AddComponent<Image>();
            img.color = m_PatternColor;

            Transform tr = obj.transform;
            tr.SetParent(gameObject.transform);
            tr.localPosition = Vector3.zero;
            tr.localRotation = Quaternion.identity;
            tr.localScale = Vector3.one;

            if (m_IsRandomPattern)
            {
                // Picks are used as indexes, so the sprite list must not be empty.
                int pick = UnityEngine.Random.Range(0, m_PatternTextureList.Count);

                if (m_PreventPatternRepetition)
                {
                    // m_PatternIdList holds one id per tile created so far, so the entry one
                    // row-length back is the tile in the same column of the previous row; tiles in
                    // the first row have none.
                    var patternAbove = m_PatternIdList.Count > m_ConstraintCount - 1 ? m_PatternIdList[i - m_ConstraintCount] : -1;

                    // Rerolls until the pick differs from the previous tile and the tile above,
                    // unless no sprite is left to pass: one sprite, or two and two different
                    // neighbours, keep the first pick. With more, tile 0 never gets sprite 0
                    // here, because m_CurrentPattern starts at 0.
                    int blockedCount = patternAbove == -1 || patternAbove == m_CurrentPattern ? 1 : 2;
                    while (m_PatternTextureList.Count > blockedCount && (pick == m_CurrentPattern || pick == patternAbove))
                    {
                        pick = UnityEngine.Random.Range(0, m_PatternTextureList.Count);
                    }

                    m_PatternIdList.Add(pick);
                }

                m_CurrentPattern = pick;
                img.sprite = m_PatternTextureList[m_CurrentPattern];
            }
            else
            {
                // In order mode, sprites cycle across the whole grid; for example, three sprites
                // on four columns give 0 1 2 0 and then 1 2 0 1.
                img.sprite = m_PatternTextureList[m_CurrentPattern];

                m_CurrentPattern += 1;
                m_CurrentPattern = m_CurrentPattern % m_PatternTextureList.Count;
            }

            m_PatternList.Add(obj);
        }
    }

    public void UnhideLines(Interpolation.EaseType easeType, float duration)
    {
        foreach (var pattern in m_PatternList)
        {
            // Only tiles that carry a CanvasGroup are faded back to full alpha.
            var group = pattern.GetComponent<CanvasGroup>();

            if (group != null)
            {
                UICurveAlpha.Begin(pattern, easeType, duration, 1, 0);
            }
        }
    }

    public void HideLine(int index, Interpolation.EaseType easeType, float duration)
    {
        // Row index covers the tiles from columns*index up to one before columns*(index+1); for
        // example, four columns and index 2 give tiles 8 to 11. Ids past the created tiles are
        // skipped.
        for (int i = m_ConstraintCount * index; i < m_ConstraintCount * (index + 1); i++)
        {
            if (i < m_PatternList.Count)
            {
                UICurveAlpha.Begin(m_PatternList[i], easeType, duration, 0, 0);
            }
        }
    }

    public void HideColumn(int index, Interpolation.EaseType easeType, float duration)
    {
        // Steps by the column count; for example, four columns, three rows and index 1 give tiles
        // 1, 5 and 9.
        for (int i = index; i < m_ConstraintCount * m_RowCount; i = i + m_ConstraintCount)
        {
            if (i < m_PatternList.Count)
            {
                UICurveAlpha.Begin(m_PatternList[i], easeType, duration, 0, 0);
            }
        }
    }

    /// <summary>
    /// The last sprite index used, shared by both picking modes and by the repetition check.
    /// </summary>
    int m_CurrentPattern;
    [SerializeField]
    protected int m_RowCount = 5;
    protected List<int> m_PatternIdList = new List<int>();
    protected List<GameObject> m_PatternList = new List<GameObject>();
}
