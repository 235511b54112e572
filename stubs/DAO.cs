// Stand-in for the DAO (Data Access Objects) type library, whose open database and recordset the
// graph objects load curve and markup data from. That library is not served here; nothing in this
// assembly calls a member of either, so each is an empty interface that only lets the
// declarations that pass them compile.
namespace DAO
{
    public interface Database
    {
    }

    public interface Recordset
    {
    }
}
