/*
 * Opens context-sensitive help for a Windows Forms control. It climbs the parent chain to controls
 * that implement IContextHelp and maps each one's ContextHelpID to a topic path through an XML
 * mapping file in the Documentation folder beside the executable. It then shows that topic in a
 * .chm file chosen from the application point stored in the AppDomain. Holding Ctrl instead opens
 * a dialog that lists the chain's ID/path pairs and writes the accepted pairs back to the mapping
 * file. Both paths share one lazily loaded static StringDictionary, and edits update it before the
 * whole file is rewritten.
 */
namespace TeldaNix.Configuration.Forms
{
  using System;
  using System.IO;
  using System.Windows.Forms;
  using System.Xml;
  using System.Collections.Specialized;
  using TeldaNix.Configuration.Forms.Controls;
  using System.Collections.Generic;
  using System.Linq;
  using TeldaNix.Configuration.Common;

  public static class HelpUtility
  {
    #region Constants

    private const string HelpSubFolder = "Documentation";
    private const string McSMappingFileName = "HelpContextMapping.Config";
    //provide tag names
    private const string McSIdmapElementName = "IDMap";
    private const string McSContextidElementName = "ContextID";
    //provide attribute names
    private const string McSIdAttributeName = "ID";
    private const string McSHtmlpathAttributeName = "HTMLPath";
    private const string McSHelpFile = "Configuration Software.chm";

    #endregion

    #region Statics
    /// <summary>
    /// The choice depends on the modifier keys held at the moment of the call. The comparison is
    /// exact, so Ctrl alone opens the mapping dialog, while Ctrl+Shift or no modifier shows help.
    /// </summary>
    public static void ProcessHelpRequest(Control ctrContext)
    {
      if (Control.ModifierKeys == Keys.Control)
      {
        ShowHelpMappingDialog(ctrContext);
      }
      else
      {
        ShowContextHelp(ctrContext);
      }
    }

    /// <summary>
    /// Walks outward through IContextHelp controls. Controls whose ContextHelpID is null are
    /// skipped, and the walk moves on when an ID has no mapping or ShowHelp returns false. The
    /// first ID that both maps and displays ends the search.
    /// </summary>
    public static void ShowContextHelp(Control ctrContext)
    {
      IContextHelp iContextHelp;
      Control ctl = ctrContext;
      //Look for Control or any Parent that supports IContextHelp
      //Quit traversing up as soon as a HelpContextID (even if empty) is found
      while (ctl != null)
      {
        iContextHelp = GetIContextHelpControl(ctl);
        if (iContextHelp == null)
        {
          // No IContextHelp control remains at or above ctl, so the search falls through to the
          // untargeted help call.
          break;
        }
        else
        {
          if (iContextHelp.ContextHelpID != null)
          {
              string sHtmlHelpPath = LookupHtmlHelpPathFromId(iContextHelp.ContextHelpID);
              // ShowHelp returns false only when Help.ShowHelp throws ArgumentException, so in
              // that case the walk continues with the parent.
              if (sHtmlHelpPath != null && ShowHelp(ctrContext, sHtmlHelpPath))
              {
                  return;
              }
          }
          // Takes the parent of the matched control, not of ctl, so the next search starts above
          // the control just tried.
          ctl = ((Control)iContextHelp).Parent;
        }
      }
      // Reached when no ID in the chain resolved. The empty path makes ShowHelp open the help file
      // without a topic.
      ShowHelp(ctrContext, "");
    }
    public static void ShowHelpMappingDialog(Control ctrContext)
    {
      // Collects one entry per IContextHelp control with a non-null ID, innermost first. IDs with
      // no mapping get a null HTMLPath.
      IContextHelp iContextHelp = GetIContextHelpControl(ctrContext);

      List<ContextIDHTMLPathMap> contextHelpsIDList = new List<ContextIDHTMLPathMap>();
      while (iContextHelp != null)
      {
        //IContextHelp supporing control found, see if it supports the HelpContextID property
        string sHelpContextID = iContextHelp.ContextHelpID;
        if (sHelpContextID != null)
        {
          //HelpContextID property is supported
          string sHtmlPath = LookupHtmlHelpPathFromId(sHelpContextID);
          contextHelpsIDList.Add(new ContextIDHTMLPathMap(sHelpContextID, sHtmlPath));
        }
        //Find a parent that supports IHelpContext
        iContextHelp = GetIContextHelpControl(((Control)iContextHelp).Parent);
      }
      // After the dialog returns true, the entries are read back. A non-empty path adds or
      // replaces the mapping, an empty or null path deletes it, and entries with an empty ID are
      // ignored.
      if (FHelpMappingDialog.ShowHelpWriterHelper(contextHelpsIDList))
      {
        foreach (ContextIDHTMLPathMap contextHelpsId in contextHelpsIDList)
        {
          if (!string.IsNullOrEmpty(contextHelpsId.ContextID))
          {
            if (!string.IsNullOrEmpty(contextHelpsId.HTMLPath))
            {
              ContextPaths[contextHelpsId.ContextID] = contextHelpsId.HTMLPath;
            }
            else if (ContextPaths.ContainsKey(contextHelpsId.ContextID))
            {
              ContextPaths.Remove(contextHelpsId.ContextID);
            }
          }
        }
        // The whole dictionary is written out, not only the entries shown in this dialog.
        SaveMappingFile(ContextPaths);
      }
    }
    #endregion

    #region Properties

    /// <summary>
    /// Resolves to StartupPath\Documentation\HelpContextMapping.Config and is recomputed on each
    /// access.
    /// </summary>
    private static string MappingFilePath
    {
      get
      {
        string sHelpDirectory = Path.Combine(Application.StartupPath, HelpSubFolder);
        return Path.Combine(sHelpDirectory, McSMappingFileName);
      }
    }

    /// <summary>
    /// Recomputed on every call, listing the *.chm files in the Documentation folder each time. The
    /// AppDomain slot "APPLICATION_POINT" is unboxed to AppPointTag, so it must hold that enum.
    /// </summary>
    private static string HelpFilePath
    {
      get
      {
        string sHelpDirectory = Path.Combine(Application.StartupPath, HelpSubFolder);
        string helpFileNameWithPath = string.Empty;

        string[] helpFileNamesWithPath = Directory.GetFiles(sHelpDirectory, "*.chm");

        AppPointTag appPointTag = (AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

        switch (appPointTag)
        {
          case AppPointTag.Ralnotix:
            // Picks the first listed file whose full path contains the current culture name, for
            // example "de-DE". If none matches, the en-US path is used without checking that the
            // file exists.
            var helpCultureFile = helpFileNamesWithPath.Where(ci => ci.Contains(Application.CurrentCulture.Name));
            if (helpCultureFile.Any())
            {
              helpFileNameWithPath = helpCultureFile.First().ToString();
            }
            else
            {
              helpFileNameWithPath = Path.Combine(sHelpDirectory, "Configuration Software_en-US.chm");
            }
            break;
          case AppPointTag.Dalvelor:
            // This case looks for one fixed file name instead of the culture, with the same en-US
            // fallback.
            var helpFile = helpFileNamesWithPath.Where(ci => ci.Contains("Configuration Software_Dalvelor.chm"));
            if (helpFile.Any())
            {
              helpFileNameWithPath = helpFile.First().ToString();
            }
            else
            {
              helpFileNameWithPath = Path.Combine(sHelpDirectory, "Configuration Software_en-US.chm");
            }
            break;
          default:
            helpFileNameWithPath = Path.Combine(sHelpDirectory, "Configuration Software_en-US.chm");
            break;
        }
        return helpFileNameWithPath;
      }
    }

    /// <summary>
    /// Caches the ID-to-path mappings. It is filled on the first read of ContextPaths and kept for
    /// the life of the process, so later changes to the file by other processes are not seen.
    /// </summary>
    private static StringDictionary _msSdContextPaths;
    private static StringDictionary ContextPaths
    {
      get
      {
        if (_msSdContextPaths == null)
        //initialise on first access
        {
          _msSdContextPaths = ReadMappingFile();
        }
        return _msSdContextPaths;
      }
    }

    #endregion

    #region Get Context functions

    /// <summary>
    /// Returns null for an unmapped ID. StringDictionary compares keys case-insensitively, so
    /// "MainForm" and "mainform" find the same entry.
    /// </summary>
    private static string LookupHtmlHelpPathFromId(string sContextId)
    {
      if (ContextPaths.ContainsKey(sContextId))
      {
        return ContextPaths[sContextId];
      }
      return null;
    }

    /// <summary>
    /// Returns false only when Help.ShowHelp throws ArgumentException; other exceptions propagate.
    /// An empty path opens the file's default page, otherwise the path is passed as a topic.
    /// </summary>
    private static bool ShowHelp(Control ctlContext, string sHtmlHelp)
    {
      try
      {
        if (string.IsNullOrEmpty(sHtmlHelp))
        {
          Help.ShowHelp(ctlContext, HelpFilePath);
        }
        else
        {
          Help.ShowHelp(ctlContext, HelpFilePath, HelpNavigator.Topic, sHtmlHelp);
        }
      }
      catch (ArgumentException)
      {
        return false;
      }
      return true;
    }
    #endregion

    #region File IO Functions

    /// <summary>
    /// A missing file yields an empty dictionary. A load failure shows a message and rethrows,
    /// leaving the cache null so the next ContextPaths access tries again.
    /// </summary>
    private static StringDictionary ReadMappingFile()
    {
      StringDictionary sdMappings = new StringDictionary();
      XmlDocument xmldocSource = new XmlDocument();
      if (File.Exists(MappingFilePath))
      {
        try
        {
          xmldocSource.Load(MappingFilePath);
        }
        catch
        //If the xml is wrong show an error message
        {
          MessageBox.Show(string.Format("Could not read help mapping file '{0}'", MappingFilePath), "Context Help Made Easy", MessageBoxButtons.OK, MessageBoxIcon.Error);
          throw;
        }
        // Matches ContextID elements at any depth, not only those under IDMap.
        XmlNodeList xmlnodeIdList = xmldocSource.SelectNodes("//"+McSContextidElementName);
        if (xmlnodeIdList != null)
        {
          foreach (XmlElement xmleActiveNode in xmlnodeIdList)
          {
            string sID = xmleActiveNode.GetAttribute(McSIdAttributeName);
            string sHtmlPath = xmleActiveNode.GetAttribute(McSHtmlpathAttributeName);
            // GetAttribute returns an empty string for an absent attribute, so elements lacking ID
            // or HTMLPath are skipped. StringDictionary.Add throws when an ID repeats.
            if (sID != "" && sHtmlPath != "")
            {
              sdMappings.Add(sID, sHtmlPath);
            }
          }
        }
      }
      return sdMappings;
    }

    /// <summary>
    /// Writes the shape that ReadMappingFile reads: an XML declaration, an IDMap root, and one
    /// ContextID element with ID and HTMLPath attributes per entry. StringDictionary keeps keys in
    /// lower case, so IDs are saved lower-cased.
    /// </summary>
    private static void SaveMappingFile(StringDictionary sdMappings)
    {
      XmlDocument xmldocMappings = new XmlDocument();
      XmlDeclaration xmldecl = xmldocMappings.CreateXmlDeclaration("1.0", null, null);
      // DocumentElement is still null here, so the declaration is appended as the first node.
      xmldocMappings.InsertBefore(xmldecl, xmldocMappings.DocumentElement);

      XmlElement xmleMapping = AddChildElementToNode(xmldocMappings, xmldocMappings, McSIdmapElementName);
      foreach (System.Collections.DictionaryEntry deMapEntry in sdMappings)
      {
        XmlElement xmleMappingID = AddChildElementToNode(xmleMapping, xmldocMappings, McSContextidElementName);
        xmleMappingID.SetAttribute(McSIdAttributeName, deMapEntry.Key as string);
        xmleMappingID.SetAttribute(McSHtmlpathAttributeName, deMapEntry.Value as string);
      }
      try
      {
        // On failure the message is shown and the exception rethrown; the in-memory dictionary
        // already holds the edits.
        xmldocMappings.Save(MappingFilePath);
      }
      catch
      //If there is a problem saving the xml to the file, show an error message.
      {
        MessageBox.Show(string.Format("Could not write help mapping file '{0}'", MappingFilePath), "Context Help Made Easy", MessageBoxButtons.OK, MessageBoxIcon.Error);
        throw;
      }
    }

    private static XmlElement AddChildElementToNode(XmlNode node, XmlDocument doc, string elementName)
    {
      XmlElement xmleNew = doc.CreateElement(elementName);
      node.AppendChild(xmleNew);
      return xmleNew;
    }
    #endregion

    #region Utility
    /// <summary>
    /// Gets an object that implements IContextHelp starting from a given Control
    /// Searches up the Parent Control's chain and returns the first control that implements IContextHelp.
    /// Returns null if no control in the chain implements IContextHelp.
    /// </summary>
    private static IContextHelp GetIContextHelpControl(Control ctl)
    {
      while (ctl != null)
      {
        IContextHelp iContextHelp = ctl as IContextHelp;
        if (iContextHelp != null)
        {
          return iContextHelp;
        }
        ctl = ctl.Parent;
      }
      return null;
    }
    #endregion
  }
}
