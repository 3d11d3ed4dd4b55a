// Stand-in for SimpleJSON's JSONNode, which is not served here: a type only, since IInfocastOS
// names it and nothing calls it.
namespace SimpleJSON
{
    public class JSONNode
    {
    }
}
