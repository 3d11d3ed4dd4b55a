// Stand-in for DOTween's DG.Tweening.Ease, which is not served here: only the value the code names.
namespace DG.Tweening
{
    public enum Ease
    {
        InQuad
    }
}
