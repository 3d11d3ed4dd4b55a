// Stand-in for UnityEngine.SocialPlatforms.IAchievement: the Unity engine is not on these
// machines; the type is only named by the Technology contracts.
namespace UnityEngine.SocialPlatforms
{
    public interface IAchievement
    {
    }
}
