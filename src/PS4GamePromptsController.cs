/*
 * Shows or hides a bar of button prompts for the player pawn's current abilities. Start hides the
 * bar and subscribes to input-source events, and OnDestroy unsubscribes. Each Update first
 * switches each of the four prompts on or off from the pawn's ability flags, the matching tutorial
 * flag and the pawn's life state. It then fades the whole bar in if any prompt is active and
 * nothing forbids it, or out otherwise. Show and Hide share four state flags and one running alpha
 * curve, so either can reverse the other mid-fade.
 */
using System;
using UnityEngine;
using DG.Tweening;
using Technology.Core;

public class PS4GamePromptsController : MonoBehaviour
{
	//----------------------------------
	// Public Properties
	//----------------------------------
    public bool ForceHide { get; set; }

	//----------------------------------
	// Inspector Declaration
	//----------------------------------
	public RectTransform 	m_Parent;

	public float 			m_BarHeight = 180.0f;
	public float 			m_TweenDuration = 0.5f;
	
	public Ease 			m_EaseType = Ease.InQuad;	
	
	public float			m_FadeInDelay = 1.0f;
	
	public GameObject		m_UsePrompt;
	public GameObject		m_SpearPrompt;
	public GameObject		m_PillarPrompt;
	public GameObject		m_TimerPrompt;
	
	//----------------------------------
	// Private Declaration
	//----------------------------------
    private GameObject[] 	m_Prompts;
    /// <summary>
    /// Supplies the ease type and the full duration for both the fade-in and the fade-out.
    /// </summary>
    public UICurveBaseData m_CurveData;
    private bool m_IsHidden = false;
    private bool m_IsShowing = false;
    private bool m_IsTransitioningToHidden = false;
    private bool m_IsTransitioningToShow = false;
    private bool m_IsUsingMouse = false;
    private UICurveAlpha m_CurrentCurve;
    private void Start()
    {		
		// The prompts are kept in a fixed array so AnyPromptsActive can scan them; every slot must
		// be assigned, because each one is read without a null check.
		this.m_Prompts = new GameObject[]
		{
			this.m_UsePrompt,
			this.m_SpearPrompt,
			this.m_PillarPrompt,
			this.m_TimerPrompt
		};
		
		// The bar starts invisible and m_IsHidden is set to match, so the first Hide call returns
		// at once and only Show can start a fade.
		this.m_Parent.GetComponent<CanvasGroup>().alpha = 0.0f;
		
        this.m_IsHidden = true;
        // Seeds the mouse flag from the current control type, since the event handlers change it
        // only when an event is raised.
        this.m_IsUsingMouse = InputSourceSelector.currentControlType == InputSourceSelector.ControlType.Mouse;
		
        this.RegisterEvents();
    }
	void OnDestroy()
	{
		this.UnregisterEvents();
	}

	//----------------------------------
	// Update Functions
	//----------------------------------
	
    void Update()
    {
        // Needs a GameManager with a player pawn on every frame; the pawn's flags drive all four
        // prompt checks below.
        PlayerPawn playerPawn = GameSingleton<GameManager>.Instance.PlayerPawn;
        // A prompt that is already shown is turned off only when its ability flag clears; death or
        // an unfinished tutorial stops it from appearing but does not hide it.
        if (m_UsePrompt.activeSelf && !SwitchNodeAttribute.canSwitch)
        {
            m_UsePrompt.SetActive(false);
        }
        else if (!m_UsePrompt.activeSelf && SwitchNodeAttribute.canSwitch && TutorialViewController.SwitchTutorialDone && !playerPawn.IsDead && !playerPawn.IsDying)
        {
            m_UsePrompt.SetActive(true);
        }

        if (m_SpearPrompt.activeSelf && !playerPawn.CanShoot)
        {
            m_SpearPrompt.SetActive(false);
        }
        else if (!m_SpearPrompt.activeSelf && playerPawn.CanShoot && TutorialViewController.SpearTutorialDone && !playerPawn.IsDead && !playerPawn.IsDying)
        {
            m_SpearPrompt.SetActive(true);
        }

        if (m_PillarPrompt.activeSelf && !playerPawn.CanPush)
        {
            m_PillarPrompt.SetActive(false);
        }
        else if (!m_PillarPrompt.activeSelf && playerPawn.CanPush && TutorialViewController.PillarTutorialDone && !playerPawn.IsDead && !playerPawn.IsDying)
        {
            m_PillarPrompt.SetActive(true);
        }

        if (m_TimerPrompt.activeSelf && !playerPawn.CanPull)
        {
            m_TimerPrompt.SetActive(false);
        }
        else if (!m_TimerPrompt.activeSelf && playerPawn.CanPull && TutorialViewController.TimerTutorialDone && !playerPawn.IsDead && !playerPawn.IsDying)
        {
            m_TimerPrompt.SetActive(true);
        }

		// The two branches are exact opposites, so Show or Hide runs on every frame; their early
		// returns make the repeated calls cheap.
		bool isPromptAvailable = AnyPromptsActive();
        if(isPromptAvailable &&  !this.ForceHide && !this.m_IsUsingMouse && !TutorialViewController.TutorialOpen)
        {
            this.Show();
        }
        else if(!isPromptAvailable || this.ForceHide || this.m_IsUsingMouse || TutorialViewController.TutorialOpen)
        {
            this.Hide();
        }
    }
    /// <summary>
    /// At most one of m_IsHidden, m_IsShowing and the two transition flags is true at a time,
    /// because each transition clears the state it replaces. A callback passed while the bar is
    /// already hidden or hiding is dropped and never called.
    /// </summary>
    public void Hide(Action a_OnComplete = null)
    {
        if(m_IsHidden || m_IsTransitioningToHidden)
        {
            return;
        }

        float duration = m_CurveData.m_Duration;

        // Reversing a fade-in uses its elapsed time as the fade-out duration; for example, a 0.5 s
        // curve stopped after 0.2 s fades back out over 0.2 s.
        if (this.m_IsTransitioningToShow)
        {
            duration = this.m_CurrentCurve.Elapsed;
            this.m_CurrentCurve.Stop();
            this.m_IsTransitioningToShow = false;
        }

        this.m_IsShowing = false;
        this.m_IsTransitioningToHidden = true;
        // The last argument is 0 here but m_FadeInDelay in Show, so only appearing waits before it
        // starts fading.
        this.m_CurrentCurve = UICurveAlpha.Begin(this.m_Parent.gameObject, m_CurveData.m_EaseType, duration, 0f, 0f);
        this.m_CurrentCurve.m_OnFinishedCurve += () =>
        {
            this.m_IsTransitioningToHidden = false;
            // m_IsHidden is set only when the curve finishes, so a Show during the fade still sees
            // m_IsTransitioningToHidden and reverses the fade instead of restarting it.
            this.m_IsHidden = true;

            if(a_OnComplete != null)
            {
                a_OnComplete();
            }

        };
    }

    public void Show()
    {
        if(m_IsShowing || m_IsTransitioningToShow)
        {
            return;
        }

        float duration = m_CurveData.m_Duration;

        if (this.m_IsTransitioningToHidden)
        {
            duration = this.m_CurrentCurve.Elapsed;
            this.m_CurrentCurve.Stop();
            this.m_IsTransitioningToHidden = false;
        }

        this.m_IsHidden = false;
        this.m_IsTransitioningToShow = true;
        this.m_CurrentCurve = UICurveAlpha.Begin(this.m_Parent.gameObject, m_CurveData.m_EaseType, duration, 1f, this.m_FadeInDelay);
        this.m_CurrentCurve.m_OnFinishedCurve += () =>
        {
            this.m_IsTransitioningToShow = false;
            this.m_IsShowing = true;
        };
    }

    private bool AnyPromptsActive()
    {
		for (int i = 0; i < this.m_Prompts.Length; ++i)
		{
            if(this.m_Prompts[i].activeSelf)
            {
                return true;
            }
		}

        return false;
    }

    /// <summary>
    /// Removing the handlers first keeps a repeated call from subscribing them twice; removing a
    /// handler that was never added does nothing.
    /// </summary>
    private void RegisterEvents()
    {
        this.UnregisterEvents();
        
        InputSourceSelector.onControllerControl += this.OnController;
        InputSourceSelector.onMouseControl += this.OnMouse;
    }

    private void UnregisterEvents()
    {
        InputSourceSelector.onControllerControl -= this.OnController;
        InputSourceSelector.onMouseControl -= this.OnMouse;
    }

    /// <summary>
    /// Controller input lets Update show the bar again on the next frame if prompts are active,
    /// while mouse input makes it hide.
    /// </summary>
    private void OnController()
    {
        this.m_IsUsingMouse = false;
    }

    private void OnMouse()
    {
        this.m_IsUsingMouse = true;
    }
}
