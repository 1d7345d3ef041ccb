/*
 * Keeps a three-level navigation tree (a root, a groups branch and a users branch) in step with
 * in-memory group and user items, and records what the user changes so the caller can save it
 * later. Each child node's Tag holds its GroupItem or UserItem, and every lookup and listing walks
 * those Tags. Add, update and remove calls adjust each item's status flag. Removed items that
 * still need a save are parked in the deleted lists, so GetChengedGroups and GetChengedUsers can
 * return deletions together with live items marked as changed. Tree selection is turned into four
 * events, and the selected item is stored before its event fires.
 */
namespace NUD
{
    using System;
    using System.Collections.Generic;
    using GlacialComponents.Controls.GlacialTreeList;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data.Authorization;
    using global::NUD.Properties;

    internal class AutorizationTreeNavigation
    {
        #region Private readonly data members

        /// <summary>
        /// Image indices assigned to nodes. UserImageIndex and GroupImageIndex expose two of them,
        /// so callers can draw items with the same icons.
        /// </summary>
        private const int ImageIndexGroup = 2;
        private const int ImageIndexGroups = 1;
        private const int ImageIndexRoot = 0;
        private const int ImageIndexUser = 3;
        /// <summary>
        /// Groups taken out of the tree whose status was NoChange, Update or Remove. Clear or
        /// ClearDeletedGroups empties it.
        /// </summary>
        private readonly List<GroupItem> _deletedGroups;
        /// <summary>
        /// Users taken out of the tree whose status was NoChange, Update or Remove. This includes
        /// users removed along with their group. Only Clear empties it.
        /// </summary>
        private readonly List<UserItem> _deletedUsers;
        private readonly GTLTreeNode _groupsNode;
        private readonly GTLTreeNode _rootNode;
        private readonly GlacialTreeList _tree;
        private readonly GTLTreeNode _usersNode;

        #endregion

        #region Private data members

        /// <summary>
        /// Set once by Dispose. Nothing else reads it, so a second call is simply a no-op.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Holds the last group the user selected in the tree. Removing that group or calling Clear
        /// does not reset it, so it can point at an item no longer shown.
        /// </summary>
        private GroupItem _selectedLastGroup;
        private UserItem _selectedLastUser;

        #endregion

        #region Construction

        public AutorizationTreeNavigation(GlacialTreeList tree)
        {
            _selectedLastGroup = null;
            _selectedLastUser = null;

            _deletedGroups = new List<GroupItem>();
            _deletedUsers = new List<UserItem>();

            _tree = tree;

            // The root and branch nodes are built once and kept for the object's life. Clear only
            // re-attaches them, so their references stay valid.
            _rootNode = new GTLTreeNode(Resources.APP_TITLE)
                {
                Tag = tagAuthorizationTreeNodeIdentifier.ROOT, 
                ImageIndex = ImageIndexRoot, 
                    SelectedImageIndex = ImageIndexRoot
                };

            _groupsNode = new GTLTreeNode(Resources.NAV_TREE_AUTORIZATION_GROUPS)
                {
                Tag = tagAuthorizationTreeNodeIdentifier.Groups, 
                ImageIndex = ImageIndexGroups, 
                    SelectedImageIndex = ImageIndexGroups
                };

            _usersNode = new GTLTreeNode(Resources.NAV_TREE_AUTORIZATION_USERS)
                {
                Tag = tagAuthorizationTreeNodeIdentifier.Users, 
                ImageIndex = ImageIndexGroup, 
                    SelectedImageIndex = ImageIndexGroup
                };

            // The handler is attached before Clear fills the tree, so selections from the first
            // population onward are seen.
            _tree.SelectedIndexChanged += OnTreeSelectedIndexChanged;
            Clear();
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
        }

        #endregion

        #region Public properties

        public int UserImageIndex
        {
            get { return ImageIndexUser; }
        }

        public int GroupImageIndex
        {
            get { return ImageIndexGroup; }
        }

        public GroupItem SelectedLastGroup
        {
            get { return _selectedLastGroup; }
        }

        public UserItem SelectedLastUser
        {
            get { return _selectedLastUser; }
        }

        #endregion

        #region Public events

        public event EventHandler GroupsSelected;
        public event EventHandler UsersSelected;
        public event EventHandler SingleGroupSelected;
        public event EventHandler SingleUserSelected;

        #endregion

        #region Event handlers

        private void OnTreeSelectedIndexChanged(object source, GTSelectionChangedEventArgs e)
        {
            // The node's Tag decides everything below. A branch node carries an enum value, and a
            // leaf carries the item itself.
            object tag = e.TreeNode.Tag;

            if (tag == null)
            {
                return;
            }

            // These checks compare exact runtime types, so a Tag whose type derives from GroupItem
            // or UserItem matches neither branch and is ignored. The root node's tag reaches the
            // switch but has no case, so selecting it raises no event.
            if (tag.GetType() == typeof (tagAuthorizationTreeNodeIdentifier))
            {
                switch ((tagAuthorizationTreeNodeIdentifier) tag)
                {
                    case tagAuthorizationTreeNodeIdentifier.Groups:
                        if (GroupsSelected != null)
                            GroupsSelected(this, EventArgs.Empty);
                        break;

                    case tagAuthorizationTreeNodeIdentifier.Users:
                        if (UsersSelected != null)
                            UsersSelected(this, EventArgs.Empty);
                        break;
                }
            }
            else if (tag.GetType() == typeof (GroupItem))
            {
                var item = (GroupItem) tag;
                // The field is stored before the event is raised, so a handler can read
                // SelectedLastGroup to learn which group was picked.
                _selectedLastGroup = item;

                if (SingleGroupSelected != null)
                    SingleGroupSelected(this, EventArgs.Empty);

                return;
            }
            else if (tag.GetType() == typeof (UserItem))
            {
                var item = (UserItem) tag;
                _selectedLastUser = item;

                if (SingleUserSelected != null)
                    SingleUserSelected(this, EventArgs.Empty);

                return;
            }
        }

        #endregion

        #region Public functions

        public void Clear()
        {
            // Pending deletions are dropped here. Call GetChengedGroups and GetChengedUsers first
            // if those deletions still have to be saved.
            _deletedGroups.Clear();
            _deletedUsers.Clear();

            // The branch nodes are detached from the old root and then added back in the order
            // groups, users. This clears only the branch nodes' links to the root, not the child
            // nodes held under each branch.
            _tree.Nodes.Clear();
            _rootNode.Nodes.Clear();

            _rootNode.Nodes.Add(_groupsNode);
            _rootNode.Nodes.Add(_usersNode);
            _tree.Nodes.Add(_rootNode);
        }

        #region Support functions

        private GTLTreeNode SearchGroup(GroupItem groupItem)
        {
            GTLTreeNode groupNode = null;

            foreach (GTLTreeNode chkGroupNode in _groupsNode.Nodes)
            {
                // Groups match on Linker, not reference identity, so an equal-Linker copy finds
                // the node. Every child Tag is cast to GroupItem, so this assumes only AddGroup
                // puts nodes under the groups branch.
                if (((GroupItem) chkGroupNode.Tag).Linker == groupItem.Linker)
                {
                    groupNode = chkGroupNode;
                    break;
                }
            }

            return groupNode;
        }

        private List<UserItem> GetGroupUsers(GroupItem groupItem)
        {
            var usersList = new List<UserItem>();
            foreach (GTLTreeNode chkUserNode in _usersNode.Nodes)
            {
                var chkUserItem = (UserItem) chkUserNode.Tag;
                // A user belongs to a group when its ParentLinker equals the group's Linker. Users
                // carry no other link to their group node.
                if (chkUserItem.ParentLinker == groupItem.Linker)
                {
                    usersList.Add(chkUserItem);
                }
            }

            return usersList;
        }

        private GTLTreeNode SearchUser(UserItem userItem)
        {
            GTLTreeNode userNode = null;

            foreach (GTLTreeNode chkUserNode in _usersNode.Nodes)
            {
                var chkUserItem = (UserItem) chkUserNode.Tag;
                // Users match through Equals, whereas groups match on Linker.
                if (chkUserItem.Equals(userItem))
                {
                    userNode = chkUserNode;
                    break;
                }
            }

            return userNode;
        }

        #endregion

        #region Groups

        public void AddGroup(GroupItem groupItem)
        {
            var treeNode = new GTLTreeNode
                {
                Tag = groupItem, 
                Text = groupItem.Name, 
                ImageIndex = ImageIndexGroup, 
                    SelectedImageIndex = ImageIndexGroup
                };

            _groupsNode.Nodes.Add(treeNode);
        }

        public void AddGroup(int id, string name, AccessRights accessRights, string description)
        {
            var groupItem = new GroupItem(id, name, accessRights, description);
            AddGroup(groupItem);
        }

        public void RemoveGroup(GroupItem groupItem)
        {
            // If no node has a matching Linker, nothing happens: no users are removed and nothing
            // is recorded.
            GTLTreeNode groupNode = SearchGroup(groupItem);

            if (groupNode != null)
            {
                var removePermanentItem = false;

                // remove associated users
                foreach (UserItem chkUserItem in GetGroupUsers(groupItem))
                {
                    RemoveUser(chkUserItem);
                }

                _groupsNode.Nodes.Remove(groupNode);

                // An item with any status other than the three listed is dropped from the tree
                // without being recorded. For example, a group added in this session and deleted
                // before saving never reaches _deletedGroups.
                switch (groupItem.Status)
                {
                    case tagDataItemStatus.NoChange:
                    case tagDataItemStatus.Remove:
                    case tagDataItemStatus.Update:
                        removePermanentItem = true;
                        break;
                }

                if (removePermanentItem)
                {
                    groupItem.Status = tagDataItemStatus.Remove;
                    _deletedGroups.Add(groupItem);
                }
            }
        }

        public void UpdateGroup(GroupItem groupItem, GroupItem newGroupItem)
        {
            GTLTreeNode groupNode = SearchGroup(groupItem);

            if (groupNode == null)
            {
                return;
            }

            // The new item's status is derived from the old one. NoChange becomes Update, while
            // Update and Remove carry over unchanged. Any other status leaves newGroupItem's own
            // status untouched.
            switch (groupItem.Status)
            {
                case tagDataItemStatus.NoChange:
                    newGroupItem.Status = tagDataItemStatus.Update;
                    break;

                    newGroupItem.Status = tagDataItemStatus.NoChange;
                    break;

                case tagDataItemStatus.Update:
                    newGroupItem.Status = tagDataItemStatus.Update;
                    break;

                case tagDataItemStatus.Remove:
                    newGroupItem.Status = tagDataItemStatus.Remove;
                    break;
            }

            // The old item is reset so that, if it is still held elsewhere, it no longer counts as
            // changed.
            groupItem.Status = tagDataItemStatus.NoChange;

            groupNode.Text = newGroupItem.Name;
            groupNode.Tag = newGroupItem;

            // update users
            foreach (UserItem chkUserItem in GetGroupUsers(groupItem))
            {
                chkUserItem.ParentLinker = newGroupItem.Linker;
            }
        }

        public List<GroupItem> GetAllGroups()
        {
            var groupItemList = new List<GroupItem>();

            foreach (GTLTreeNode chkGroupNode in _groupsNode.Nodes)
            {
                var chkGroupItem = (GroupItem) chkGroupNode.Tag;

                groupItemList.Add(chkGroupItem);
            }

            return groupItemList;
        }

        /// <summary>
        /// Pending deletions come first, followed by the live groups whose status is not NoChange,
        /// in tree order. For example, one deleted group plus two tree groups marked Update and
        /// NoChange returns two items.
        /// </summary>
        public List<GroupItem> GetChengedGroups()
        {
            var groupItemList = new List<GroupItem>();

            groupItemList.AddRange(_deletedGroups);

            foreach (GTLTreeNode chkGroupNode in _groupsNode.Nodes)
            {
                var chkGroupItem = (GroupItem) chkGroupNode.Tag;

                if (chkGroupItem.Status != tagDataItemStatus.NoChange)
                {
                    groupItemList.Add(chkGroupItem);
                }
            }

            return groupItemList;
        }

        #endregion

        #region Users

        public void AddUser(UserItem userItem)
        {
            var treeNode = new GTLTreeNode
                {
                Tag = userItem, 
                Text = userItem.Uid, 
                ImageIndex = ImageIndexUser, 
                    SelectedImageIndex = ImageIndexUser
                };

            _usersNode.Nodes.Add(treeNode);
        }

        public void AddUser(Guid parentLinker, int id, int groupId, string uid, string pwd, string fullName, string description, bool accountDisabled)
        {
            var userItem = new UserItem(parentLinker, id, groupId, uid, pwd, fullName, description, accountDisabled);
            AddUser(userItem);
        }

        public void RemoveUser(UserItem userItem)
        {
            // Matching uses UserItem.Equals, so the passed item need not be the same instance that
            // sits in the tree.
            GTLTreeNode usertNode = SearchUser(userItem);

            if (usertNode != null)
            {
                var removePermanentItem = false;

                _usersNode.Nodes.Remove(usertNode);

                switch (userItem.Status)
                {
                    case tagDataItemStatus.NoChange:
                    case tagDataItemStatus.Remove:
                    case tagDataItemStatus.Update:
                        removePermanentItem = true;
                        break;
                }

                if (removePermanentItem)
                {
                    userItem.Status = tagDataItemStatus.Remove;
                    _deletedUsers.Add(userItem);
                }
            }
        }

        public void UpdateUser(UserItem userItem, UserItem newUserItem)
        {
            GTLTreeNode userNode = SearchUser(userItem);

            if (userNode == null)
            {
                return;
            }

            // This follows the same status mapping as UpdateGroup. Only the tree node's text and
            // Tag change, and no other item is touched.
            switch (userItem.Status)
            {
                case tagDataItemStatus.NoChange:
                    newUserItem.Status = tagDataItemStatus.Update;
                    break;

                    newUserItem.Status = tagDataItemStatus.NoChange;
                    break;

                case tagDataItemStatus.Update:
                    newUserItem.Status = tagDataItemStatus.Update;
                    break;

                case tagDataItemStatus.Remove:
                    newUserItem.Status = tagDataItemStatus.Remove;
                    break;
            }

            userItem.Status = tagDataItemStatus.NoChange;

            // The node shows the Uid, matching what AddUser displays.
            userNode.Text = newUserItem.Uid;
            userNode.Tag = newUserItem;
        }

        public List<UserItem> GetAllUsers()
        {
            var userItemList = new List<UserItem>();

            foreach (GTLTreeNode chkUserNode in _usersNode.Nodes)
            {
                var chkUserItem = (UserItem) chkUserNode.Tag;

                userItemList.Add(chkUserItem);
            }

            return userItemList;
        }

        /// <summary>
        /// This returns the deleted users first, then the live users not at NoChange. Users removed
        /// together with their group are included.
        /// </summary>
        public List<UserItem> GetChengedUsers()
        {
            var userItemList = new List<UserItem>();

            userItemList.AddRange(_deletedUsers);

            foreach (GTLTreeNode chkUserNode in _usersNode.Nodes)
            {
                var chkUserItem = (UserItem) chkUserNode.Tag;

                if (chkUserItem.Status != tagDataItemStatus.NoChange)
                {
                    userItemList.Add(chkUserItem);
                }
            }

            return userItemList;
        }

        #endregion

        public void SelectGroupsNode()
        {
            _groupsNode.Selected = true;
        }

        /// <summary>
        /// This sets Selected on the node whose Tag has the same Linker. It does nothing if no such
        /// node is found.
        /// </summary>
        public void SelectSingleGroup(GroupItem groupItem)
        {
            GTLTreeNode groupNode = SearchGroup(groupItem);

            if (groupNode != null)
            {
                groupNode.Selected = true;
            }
        }

        public void SelectUsersNode()
        {
            _usersNode.Selected = true;
        }

        public void SelectSingleUser(UserItem userItem)
        {
            GTLTreeNode userNode = SearchUser(userItem);

            if (userNode != null)
            {
                userNode.Selected = true;
            }
        }

        /// <summary>
        /// Only group deletions are discarded. Deleted users stay in their list until Clear.
        /// </summary>
        public void ClearDeletedGroups()
        {
            _deletedGroups.Clear();
        }

        #endregion
    }
}
