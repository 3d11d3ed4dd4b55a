/// <summary>
/// The tutorials' progress: which are done, and whether one is open now.
/// </summary>
public static class TutorialViewController
{
    public static bool SwitchTutorialDone { get; set; }
    public static bool SpearTutorialDone { get; set; }
    public static bool PillarTutorialDone { get; set; }
    public static bool TimerTutorialDone { get; set; }
    public static bool TutorialOpen { get; set; }
}
