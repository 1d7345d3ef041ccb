/*
 * Describes one user account, tied to a parent by ParentLinker and to a group by GroupId. New
 * items start with status NoChange.
 */
#region Using directives

using System;

#endregion

namespace TeldaNix.Configuration.Common
{
  public class UserItem
  {
    public bool AccountDisabled;
    public string Description;
    public string FullName;
    public int GroupId;
    public int Id;
    public Guid ParentLinker;
    public string Pwd;
    public tagDataItemStatus Status;
    public string Uid;

    public UserItem(Guid parentLinker, int id, int groupId, string uid, string pwd, string fullName, string description,
                    bool accountDisabled)
    {
      ParentLinker = parentLinker;
      Id = id;
      GroupId = groupId;
      Uid = uid;
      Pwd = pwd;
      FullName = fullName;
      Description = description;
      AccountDisabled = accountDisabled;
      Status = tagDataItemStatus.NoChange;
    }

    /// <summary>
    /// A blank user for the given parent: zero ids, empty strings and the account disabled.
    /// </summary>
    public UserItem(Guid parentLinker)
      : this(parentLinker, 0, 0, String.Empty, String.Empty, String.Empty, String.Empty, true)
    {
    }

    /// <summary>
    /// Unlike GroupItem's copy, this keeps ParentLinker and Status exactly as in source, which must
    /// not be null.
    /// </summary>
    public UserItem(UserItem source)
    {
      ParentLinker = source.ParentLinker;
      Id = source.Id;
      GroupId = source.GroupId;
      Uid = source.Uid;
      Pwd = source.Pwd;
      FullName = source.FullName;
      Description = source.Description;
      AccountDisabled = source.AccountDisabled;
      Status = source.Status;
    }
  }
}
