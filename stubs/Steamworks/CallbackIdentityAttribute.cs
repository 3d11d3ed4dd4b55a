// Stand-in for Steamworks.NET's CallbackIdentityAttribute, which is not served here.
namespace Steamworks
{
    /// <summary>
    /// The id of the Steam callback that a struct carries.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Struct)]
    public class CallbackIdentityAttribute : System.Attribute
    {
        public CallbackIdentityAttribute(int a_Identity)
        {
            this.Identity = a_Identity;
        }

        public int Identity { get; private set; }
    }
}
