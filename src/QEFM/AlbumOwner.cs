/*
 * Adds no members, so an owner carries only the UserList fields.
 */
namespace QEFM
{
    public class AlbumOwner:UserList
    {
    }
}
