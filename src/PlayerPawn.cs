using UnityEngine;

/// <summary>
/// The player's pawn: what it can do now and whether it lives, as gameplay sets them.
/// </summary>
public class PlayerPawn : MonoBehaviour
{
    public bool IsDead { get; set; }
    public bool IsDying { get; set; }
    public bool CanShoot { get; set; }
    public bool CanPush { get; set; }
    public bool CanPull { get; set; }
}
