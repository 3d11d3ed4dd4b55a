/// <summary>
/// Switch nodes: canSwitch tells whether the pawn stands where it can use a switch.
/// </summary>
public static class SwitchNodeAttribute
{
    public static bool canSwitch;
}
