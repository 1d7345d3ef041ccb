/*
 * Converts a generic value editor's Value to and from text so the editor can be embedded through
 * IGEmbeddedControl. Load parses text into Value according to EditedType, and Unload formats Value
 * back into text. DateTime values use the custom format from DateTimeTypeEditor with the invariant
 * culture in both directions, so text written by Unload is text that Load can parse again. Every
 * other type goes through SerializeTypeConvert. Load also records the owner and user data that
 * Owner and UserData return.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using System.Globalization;
using System.Resources;

using GlacialComponents.Controls.GLVCommon;

using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.UITypeEditors;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
  public class GlacialTemplateGenericValueEditor : GenericValueEditor, IGEmbeddedControl
  {
    private System.ComponentModel.Container components;
    /// <summary>
    /// Owner and UserData stay null until the first Load call.
    /// </summary>
    private Object _owner;
    private Object _userdata;


    #region Component Designer generated code

    public GlacialTemplateGenericValueEditor()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }

    #endregion

    #region IGEmbeddedControl Members

    public Object Owner
    {
        get
        {
            return _owner;
        }
    }
    public Object UserData
    {
        get
        {
            return _userdata;
        }
    }

    /// <summary>
    /// Returns an empty string when Value is null.
    /// </summary>
    public String Unload()
    {
      string TextValue = string.Empty;
      if (Value != null)
      {
          if (EditedType == typeof(System.DateTime))
          {
              System.DateTime dtm = (System.DateTime)Value;
              string sDateTimeFormat = DateTimeTypeEditor.CustomCultureDateTimeFormat(); 
              TextValue = dtm.ToString(sDateTimeFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
          }
          else
          {
              SerializeTypeConvert stc = new SerializeTypeConvert();
              TextValue = stc.ToString(Value);
          }
      }
      return TextValue;
    }

    /// <summary>
    /// Returns true in every case, including when the text could not be parsed.
    /// </summary>
    public bool Load(String text, Object userData, Object owner)
    {
      object objValue = null;

      // Empty text gives DateTime.Now for a DateTime editor and null for any other type.
      if (text.Length > 0)
      {
          try
          {
              if (EditedType == typeof(System.DateTime))
              {
                  string sDateTimeFormat = DateTimeTypeEditor.CustomCultureDateTimeFormat();
                  objValue = System.DateTime.ParseExact(text, sDateTimeFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
              }
              else
              {
                  SerializeTypeConvert stc = new SerializeTypeConvert();
                  objValue = stc.ToObject(text, EditedType);
              }
          }
          catch (Exception)
          {
              // Any parse or conversion error is swallowed, and Value is cleared instead of the
              // error reaching the caller.
              objValue = null;
          }
      }
      else
      {
          if (EditedType == typeof(System.DateTime))
              objValue = System.DateTime.Now;
      }

      Value = objValue;

      // The owner and user data are stored after Value is assigned, and they are kept even when
      // parsing failed.
      _owner = owner;
      _userdata = userData;
      return true;
    }
    #endregion
  }
}
