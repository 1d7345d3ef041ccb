/*
 * Describes a user group with its access rights and a change status that starts as NoChange.
 */
#region Using directives

using System;
using TeldaNix.Configuration.Data.Authorization;

#endregion

namespace TeldaNix.Configuration.Common
{
  public class GroupItem
  {
    public AccessRights AccessRights;
    public string Description;
    public int Id;
    public Guid Linker;
    public string Name;
    public tagDataItemStatus Status;

    public GroupItem(int id, string name, AccessRights accessRights, string description)
    {
      // Every instance, copies included, gets a fresh Linker, so a copy never shares the source's
      // Linker.
      Linker = Guid.NewGuid();
      Id = id;
      Name = name;
      AccessRights = accessRights;
      Description = description;
      Status = tagDataItemStatus.NoChange;
    }

    public GroupItem()
      : this(0, string.Empty, new AccessRights(), string.Empty)
    {
    }

    public GroupItem(GroupItem source)
    {
      Linker = Guid.NewGuid();
      Id = source.Id;
      Name = source.Name;
      // The copy shares source's AccessRights object instead of cloning it.
      AccessRights = source.AccessRights;
      Description = source.Description;
      Status = source.Status;
    }
  }
}
