/*
 * Tests a controller that shows one prompt per player ability under a bar and fades the bar's
 * CanvasGroup in and out, on frames of 0.125 s. The constructor resets the static flags the
 * controller reads, then builds a pawn registered with a GameManager, an input selector and a bar
 * with four inactive prompt children, and wires those prompts and a 0.5 s fade curve into the
 * controller. Tests flip an ability with SetAbility and its tutorial with SetTutorialDone, both
 * indexed in the order the prompts are wired, and check which prompt is active and the bar's
 * alpha.
 */
using UnityEngine;
using Xunit;

public class PS4GamePromptsControllerTests : SceneTest
{
    private readonly PlayerPawn m_Pawn;
    private readonly CanvasGroup m_Bar;
    private readonly GameObject[] m_Prompts = new GameObject[4];
    private readonly PS4GamePromptsController m_Controller;

    public PS4GamePromptsControllerTests()
    {
        // These flags are static and outlive each test, so every one is reset here; a tutorial
        // marked done by an earlier test would otherwise let a prompt show at once.
        SwitchNodeAttribute.canSwitch = false;
        TutorialViewController.SwitchTutorialDone = false;
        TutorialViewController.SpearTutorialDone = false;
        TutorialViewController.PillarTutorialDone = false;
        TutorialViewController.TimerTutorialDone = false;
        TutorialViewController.TutorialOpen = false;
        // Input starts on a controller with the mouse at the origin and no horizontal axis; the
        // bar test expects a moved mouse to fade the bar out and that axis to bring it back.
        InputSourceSelector.currentControlType = InputSourceSelector.ControlType.Controller;
        Input.mousePosition = Vector3.zero;
        Input.SetAxisRaw("Horizontal", 0.0f);

        this.m_Pawn = new GameObject("Pawn").AddComponent<PlayerPawn>();
        new GameObject("GameManager").AddComponent<GameManager>().PlayerPawn = this.m_Pawn;
        new GameObject("Input").AddComponent<InputSourceSelector>();

        GameObject bar = new GameObject("Bar");
        RectTransform barTransform = bar.AddComponent<RectTransform>();
        this.m_Bar = bar.AddComponent<CanvasGroup>();
        for (int i = 0; i < this.m_Prompts.Length; ++i)
        {
            this.m_Prompts[i] = new GameObject("Prompt" + i);
            this.m_Prompts[i].transform.SetParent(barTransform);
            this.m_Prompts[i].SetActive(false);
        }

        this.m_Controller = new GameObject("Prompts").AddComponent<PS4GamePromptsController>();
        this.m_Controller.m_Parent = barTransform;
        this.m_Controller.m_UsePrompt = this.m_Prompts[0];
        this.m_Controller.m_SpearPrompt = this.m_Prompts[1];
        this.m_Controller.m_PillarPrompt = this.m_Prompts[2];
        this.m_Controller.m_TimerPrompt = this.m_Prompts[3];
        // 0.5 s is four frames of 0.125 s.
        this.m_Controller.m_CurveData = new UICurveBaseData { m_Duration = 0.5f };
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    public void APromptShowsWhileItsAbilityIsThereItsTutorialDoneAndThePawnAlive(int a_Prompt)
    {
        // With the ability but no finished tutorial the prompt stays hidden; dying and dead each
        // hide it as well.
        this.SetAbility(a_Prompt, true);
        RunFrames(1);
        Assert.False(this.m_Prompts[a_Prompt].activeSelf);

        SetTutorialDone(a_Prompt);
        this.m_Pawn.IsDying = true;
        RunFrames(1);
        Assert.False(this.m_Prompts[a_Prompt].activeSelf);

        this.m_Pawn.IsDying = false;
        this.m_Pawn.IsDead = true;
        RunFrames(1);
        Assert.False(this.m_Prompts[a_Prompt].activeSelf);

        this.m_Pawn.IsDead = false;
        RunFrames(1);
        // Only the prompt under test shows, since the other three abilities are off.
        for (int i = 0; i < this.m_Prompts.Length; ++i)
        {
            Assert.Equal(i == a_Prompt, this.m_Prompts[i].activeSelf);
        }

        this.SetAbility(a_Prompt, false);
        RunFrames(1);
        Assert.False(this.m_Prompts[a_Prompt].activeSelf);
    }

    [Fact]
    public void TheBarFadesInAfterItsDelayAndOutWhenHiddenOrUsingTheMouse()
    {
        this.SetAbility(0, true);
        SetTutorialDone(0);
        // Eight frames, 1 s, cover the frame that shows the prompt and most of the 1 s delay, so
        // alpha is still 0; five more finish the 0.5 s fade.
        RunFrames(8);
        Assert.Equal(0.0f, this.m_Bar.alpha);
        RunFrames(5);
        Assert.Equal(1.0f, this.m_Bar.alpha);

        this.SetAbility(0, false);
        // Six frames give the 0.5 s fade-out room to finish; fourteen frames, 1.75 s, cover the
        // delay and the fade when the bar comes back.
        RunFrames(6);
        Assert.Equal(0.0f, this.m_Bar.alpha);
        this.SetAbility(0, true);
        RunFrames(14);
        Assert.Equal(1.0f, this.m_Bar.alpha);

        this.m_Controller.ForceHide = true;
        RunFrames(6);
        Assert.Equal(0.0f, this.m_Bar.alpha);
        this.m_Controller.ForceHide = false;
        RunFrames(14);
        Assert.Equal(1.0f, this.m_Bar.alpha);

        TutorialViewController.TutorialOpen = true;
        RunFrames(6);
        Assert.Equal(0.0f, this.m_Bar.alpha);
        TutorialViewController.TutorialOpen = false;
        RunFrames(14);
        Assert.Equal(1.0f, this.m_Bar.alpha);

        Input.mousePosition = new Vector3(10.0f, 20.0f, 0.0f);
        RunFrames(14);
        Assert.Equal(0.0f, this.m_Bar.alpha);
        Input.SetAxisRaw("Horizontal", 1.0f);
        RunFrames(14);
        Assert.Equal(1.0f, this.m_Bar.alpha);
    }

    [Fact]
    public void AReversedFadeLastsAsLongAsTheStoppedOneRanAndHideReportsItsEnd()
    {
        this.SetAbility(0, true);
        SetTutorialDone(0);
        // The fade-in waits 1 s after the frame that shows the prompt, then runs 0.25 s of its 0.5 s.
        RunFrames(11);
        Assert.Equal(0.5f, this.m_Bar.alpha);

        // The bar's curve runs once more in this frame, to 0.375 s and alpha 0.75, before the
        // controller reverses it into a 0.375 s fade-out.
        this.SetAbility(0, false);
        // The first of these frames ends at 0.75, then the reversed fade drops 0.25 a frame: 0.5,
        // 0.25, and 0 on the fourth, 0.375 s after the reversal began.
        RunFrames(3);
        Assert.Equal(0.25f, this.m_Bar.alpha);
        RunFrames(1);
        Assert.Equal(0.0f, this.m_Bar.alpha);

        this.SetAbility(0, true);
        RunFrames(14);
        int completed = 0;
        // The callback must wait for the fade-out to end: not called after three frames, called
        // exactly once by six.
        this.m_Controller.Hide(() => ++completed);
        this.m_Controller.ForceHide = true;
        RunFrames(3);
        Assert.Equal(0, completed);
        RunFrames(3);
        Assert.Equal(1, completed);
        Assert.Equal(0.0f, this.m_Bar.alpha);
    }

    /// <summary>
    /// Index order matches the prompt wiring in the constructor: 0 use, 1 spear, 2 pillar, and 3 or
    /// any other index timer.
    /// </summary>
    private void SetAbility(int a_Prompt, bool a_Value)
    {
        switch (a_Prompt)
        {
            case 0: SwitchNodeAttribute.canSwitch = a_Value; break;
            case 1: this.m_Pawn.CanShoot = a_Value; break;
            case 2: this.m_Pawn.CanPush = a_Value; break;
            default: this.m_Pawn.CanPull = a_Value; break;
        }
    }

    private static void SetTutorialDone(int a_Prompt)
    {
        switch (a_Prompt)
        {
            case 0: TutorialViewController.SwitchTutorialDone = true; break;
            case 1: TutorialViewController.SpearTutorialDone = true; break;
            case 2: TutorialViewController.PillarTutorialDone = true; break;
            default: TutorialViewController.TimerTutorialDone = true; break;
        }
    }
}
