/*
 * Lists the Root, Groups and Users nodes of the authorization tree.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagAuthorizationTreeNodeIdentifier
    {
        ROOT,
        Groups,
        Users
    }
}
