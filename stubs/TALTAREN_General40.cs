// Stand-in for the component maker's other type library, which holds the drawing surface that
// the graph objects draw and print on. That library is not served here; nothing in this
// assembly calls a member of the drawing class, so the stand-in is an empty interface that only
// lets the declarations that pass it compile.
namespace TALTAREN_General40
{
    public interface DrawingClass
    {
    }
}
