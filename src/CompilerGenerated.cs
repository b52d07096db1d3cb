// The callable types that the UnityScript compiler made for gunpowder.cs.
namespace CompilerGenerated
{
    public delegate Selector SelectCallable(object selector);
    public delegate object DescribeCallable(object name, object func);
    public delegate Matcher ExpectCallable(object actual);
    public delegate int ItCallable(object name, object func);
    public delegate Matcher MatcherCallable();
    public delegate void VoidCallable();
    public delegate int IntCallable();
    public delegate object ObjectCallable();
}
