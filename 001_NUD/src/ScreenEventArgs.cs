/*
 * Defines three event-argument types that carry data for events: a screen change with the device
 * screen data, the current screen, an optional previous screen and a tree path; a path for
 * information; and a tree node identifier for a selection change. Constructors store their
 * arguments unchecked in public fields.
 */
using System;

namespace NUD
{
   public class ScreenEventArgs : EventArgs
   {
      public TeldaNix.Configuration.Data.Device.Screen Information;
      public TeldaNix.Configuration.Common.IScreen CurrentScreen;
      public TeldaNix.Configuration.Common.IScreen PreviousScreen;
      public string TreePath;

      /// <summary>
      /// Chains to the four-argument constructor with a null previous screen, so handlers must
      /// allow PreviousScreen to be null.
      /// </summary>
      public ScreenEventArgs(TeldaNix.Configuration.Data.Device.Screen Information, TeldaNix.Configuration.Common.IScreen CurrentScreen, string TreePath) 
         :this(Information, CurrentScreen, null, TreePath)
      {}

      public ScreenEventArgs(TeldaNix.Configuration.Data.Device.Screen Information, TeldaNix.Configuration.Common.IScreen CurrentScreen, TeldaNix.Configuration.Common.IScreen previousScreen, string TreePath)
      {
         this.Information = Information;
         this.CurrentScreen = CurrentScreen;
         PreviousScreen = previousScreen;
         this.TreePath = TreePath;
      }
   }

   public class InformationEventArgs : EventArgs
   {
      public string Path;

      public InformationEventArgs(string Path)
      {
         this.Path = Path;
      }
   }

   public class NodeSelectChangeEventArgs : EventArgs
   {
      public tagClientTreeNodeIdentifier Identifier;

      public NodeSelectChangeEventArgs(tagClientTreeNodeIdentifier Identifier)
      {
         this.Identifier = Identifier;
      }
   }
}
