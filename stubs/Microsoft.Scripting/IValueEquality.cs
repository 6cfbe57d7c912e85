// Stand-in: the old DLR's value-equality interface, which IronPython 3.4.2 no longer has and no
// registry serves; kept so that the new types that implement it compile.
namespace Microsoft.Scripting
{
    public interface IValueEquality
    {
        int GetValueHashCode();

        bool ValueEquals(object other);
    }
}
