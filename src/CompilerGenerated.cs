// The callable types that the UnityScript compiler made for gunpowder.cs.
namespace CompilerGenerated
{
    public delegate Selector k(object selector);
    public delegate object l(object name, object func);
    public delegate Matcher m(object actual);
    public delegate int n(object name, object func);
    public delegate Matcher o();
    public delegate void p();
    public delegate int q();
    public delegate object r();
}
