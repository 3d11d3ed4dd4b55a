/*
 * Drives a scripted run with no Unity player. BuildScene creates every object and component in
 * code and fills the serialized fields the editor would otherwise set. Main then changes flags,
 * input and requests in steps. Between steps, RunSeconds advances time in fixed FrameTime frames
 * through Engine.RunFrame, and Print writes the prompts, current page, pattern grid and line
 * length to the console. The s_ fields are set only by BuildScene and read by Main and Print, so
 * BuildScene must run first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the engine's part: builds in code the scene that the scripts expect, runs frames through
/// the engine stand-in in a few steps, and prints after each step what the scripts did.
/// </summary>
public static class Example
{
    /// <summary>
    /// Exactly representable in binary, so RunSeconds adds it up without drift: 2.0 seconds runs 16
    /// frames, 1.0 runs 8, and FrameTime itself runs one.
    /// </summary>
    private const float FrameTime = 0.125f;

    private static PlayerPawn s_Pawn;
    private static GameObject[] s_Prompts;
    private static CanvasGroup s_Bar;
    private static PagesHandler s_Pages;
    private static PatternRenderer s_Pattern;
    private static ProgressiveLine s_Line;

    public static void Main()
    {
        BuildScene();
        s_Pages.SwitchToPage(0);
        // This first frame gives each running behaviour its Start, so InputSourceSelector stores
        // the mouse position as it stands before any step sets it.
        RunSeconds(FrameTime);
        Print("Start");

        s_Pawn.CanShoot = true;
        TutorialViewController.SpearTutorialDone = true;
        RunSeconds(2.0f);
        Print("The pawn can shoot, and the spear tutorial is done");

        s_Pawn.CanShoot = false;
        RunSeconds(1.0f);
        Print("The pawn can no longer shoot");

        s_Pawn.CanShoot = true;
        // Differs from the position InputSourceSelector stored last frame, so its next Update
        // switches currentControlType from Controller to Mouse and raises onMouseControl once. No
        // axis is set, so later frames stay on Mouse.
        Input.mousePosition = new Vector3(100.0f, 50.0f, 0.0f);
        RunSeconds(2.0f);
        Print("The pawn can shoot again, and the mouse moves");

        s_Pages.SwitchToPage(1);
        // Asked straight after page 1 with no frame between, so the next line prints the page id
        // the handler reports mid-switch.
        s_Pages.SwitchToPage(2);
        Console.WriteLine("Pages 1 and 2 asked for: current page " + s_Pages.GetCurrentPageId() + " while switching");
        RunSeconds(2.0f);
        Print("Two seconds later");

        s_Pattern.HideLine(1, Interpolation.EaseType.Linear, 0.5f);
        s_Pattern.HideColumn(2, Interpolation.EaseType.Linear, 0.5f);
        s_Line.SetProgression(0.31f);
        RunSeconds(1.0f);
        Print("Row 1 and column 2 hidden, and the line set to 0.31");
    }

    private static void BuildScene()
    {
        s_Pawn = new GameObject("PlayerPawn").AddComponent<PlayerPawn>();
        // The object is active, so AddComponent wakes GameManager at once, before its PlayerPawn
        // field is assigned.
        new GameObject("GameManager").AddComponent<GameManager>().PlayerPawn = s_Pawn;
        new GameObject("InputSourceSelector").AddComponent<InputSourceSelector>();

        GameObject bar = new GameObject("PromptBar");
        // AddComponent makes the RectTransform the bar's transform in place of the plain
        // Transform, so the prompts below are parented to it.
        RectTransform barTransform = bar.AddComponent<RectTransform>();
        s_Bar = bar.AddComponent<CanvasGroup>();
        s_Prompts = new GameObject[] { new GameObject("Use"), new GameObject("Spear"), new GameObject("Pillar"), new GameObject("Timer") };
        foreach (GameObject prompt in s_Prompts)
        {
            prompt.transform.SetParent(barTransform);
            // Prompts start inactive; Print lists only those whose activeSelf is true.
            prompt.SetActive(false);
        }
        PS4GamePromptsController prompts = new GameObject("Prompts").AddComponent<PS4GamePromptsController>();
        prompts.m_Parent = barTransform;
        prompts.m_UsePrompt = s_Prompts[0];
        prompts.m_SpearPrompt = s_Prompts[1];
        prompts.m_PillarPrompt = s_Prompts[2];
        prompts.m_TimerPrompt = s_Prompts[3];
        prompts.m_CurveData = new UICurveBaseData { m_EaseType = Interpolation.EaseType.InQuad, m_Duration = 0.5f };

        GameObject pagesObject = new GameObject("Pages");
        // Kept inactive while its PagesHandler is added, so the handler wakes only at
        // SetActive(true) below, after its page list and animation data are in place.
        pagesObject.SetActive(false);
        s_Pages = pagesObject.AddComponent<PagesHandler>();
        s_Pages.m_PageList = new List<GameObject>();
        for (int i = 0; i < 3; ++i)
        {
            GameObject page = new GameObject("Page" + i);
            page.transform.SetParent(pagesObject.transform);
            s_Pages.m_PageList.Add(page);
        }
        s_Pages.m_PageSwitchAnimInData = new UIInterpolationData { m_Data = new UICurveBaseData { m_EaseType = Interpolation.EaseType.OutQuad, m_Duration = 0.3f, m_Delay = 0.05f } };
        s_Pages.m_PageSwitchAnimOutData = new UIInterpolationData { m_Data = new UICurveBaseData { m_EaseType = Interpolation.EaseType.InQuad, m_Duration = 0.3f, m_Delay = 0.1f } };
        pagesObject.SetActive(true);

        s_Pattern = new GameObject("Pattern").AddComponent<PatternRenderer>();
        s_Pattern.ColumnCount = 4;
        s_Pattern.RowCount = 5;
        s_Pattern.m_PatternColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
        for (int i = 0; i < 3; ++i)
        {
            s_Pattern.m_PatternTextureList.Add(new Sprite { name = "Blank" + i });
        }

        s_Line = new GameObject("Line").AddComponent<ProgressiveLine>();
        for (int i = 0; i < 10; ++i)
        {
            // Print counts only the segments active in the hierarchy, since
            // GetComponentsInChildren skips inactive objects.
            new GameObject("Segment" + i).AddComponent<Image>().transform.SetParent(s_Line.transform);
        }
    }

    private static void RunSeconds(float a_Seconds)
    {
        // Runs one frame per FrameTime step while time is below a_Seconds, so a duration that is
        // not a multiple rounds up: 0.3 runs 3 frames.
        for (float time = 0.0f; time < a_Seconds; time += FrameTime)
        {
            Engine.RunFrame(FrameTime);
        }
    }

    private static void Print(string a_Step)
    {
        Console.WriteLine("== " + a_Step);

        List<string> active = new List<string>();
        foreach (GameObject prompt in s_Prompts)
        {
            if (prompt.activeSelf)
            {
                active.Add(prompt.name);
            }
        }
        Console.WriteLine("Prompts active: " + (active.Count > 0 ? string.Join(", ", active) : "none") + "; bar alpha " + s_Bar.alpha.ToString("0.00"));
        Console.WriteLine("Current page: " + s_Pages.GetCurrentPageId());

        // Read row-major: with four columns, row 1 column 2 is tile 1 * 4 + 2 = 6. This needs at
        // least RowCount * ColumnCount active Images under the pattern, in that order.
        Image[] tiles = s_Pattern.GetComponentsInChildren<Image>();
        for (int row = 0; row < s_Pattern.RowCount; ++row)
        {
            List<string> cells = new List<string>();
            for (int column = 0; column < s_Pattern.ColumnCount; ++column)
            {
                Image tile = tiles[row * s_Pattern.ColumnCount + column];
                CanvasGroup group = tile.GetComponent<CanvasGroup>();
                // A tile with no CanvasGroup prints 1.00, the alpha a new CanvasGroup starts with;
                // UICurveAlpha adds one to any object it fades.
                cells.Add(tile.sprite.name + " " + (group != null ? group.alpha : 1.0f).ToString("0.00"));
            }
            Console.WriteLine("Pattern row " + row + ": " + string.Join(" | ", cells));
        }

        Console.WriteLine("Line segments shown: " + s_Line.GetComponentsInChildren<Image>().Length + " of 10");
    }
}
