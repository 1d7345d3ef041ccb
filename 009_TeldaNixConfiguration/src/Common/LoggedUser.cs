/*
 * Holds the identity and access rights of the signed-in user. The parameterless constructor leaves
 * AccessRights null.
 */
#region Using directives

using TeldaNix.Configuration.Data.Authorization;


#endregion

namespace TeldaNix.Configuration.Common
{
  public class LoggedUser
  {
    public int Id;
    public string UID;
    public string FullName;
    public AccessRights AccessRights;

    public LoggedUser(int id, string uid, string fullName, AccessRights accessRights)
    {
      Id = id;
      UID = uid;
      FullName = fullName;
      AccessRights = accessRights;
    }

    public LoggedUser()
      : this(0, string.Empty, string.Empty, null)
    {
    }
  }
}
