/*
 * Supplies the fixed colors used by the forms as static read-only properties. Each getter builds a
 * new Color value on every read rather than reading stored state, so callers read the properties
 * straight from the type without an instance.
 */
using System.Drawing;

namespace TeldaNix.Configuration.Forms {
  public class ColorStylePicker {
    #region === color definition ===
    static public Color DisabledColor {
      get { return Color.FromArgb(240, 240, 240); }
    }
    static public Color BackColor {
      get { return Color.FromArgb(250, 250, 250); }
    }
    static public Color ForeColor {
      get { return Color.FromArgb(51, 51, 51); }
    }
    static public Color TroubleForeColor {
      // This property and TreeDisabledForeColor use named system colors instead of explicit
      // components.
      get { return Color.Red; }
    }
    static public Color RangedColor {
      get { return Color.FromArgb(255, 200, 140); }
    }
    static public Color ReadOnlyColor {
      get { return Color.FromArgb(231, 239, 247); }
    }
    static public Color ErrorColor {
      get { return Color.FromArgb(255, 205, 215); }
    }
    static public Color InvalidColor {
      get { return Color.FromArgb(255, 255, 185); }
    }
    static public Color EmulationColor {
      get { return Color.FromArgb(152, 251, 152); }
    }
    static public Color ChangedDataColor {
      get { return Color.FromArgb(192, 255, 192); }
    }
    static public Color TreeDisabledForeColor {
      get { return Color.Gray; }
    }   
    #endregion
  }
}
