/*
 * Converts values to and from the invariant strings stored in XML. ToString and ToObject match
 * DataSet, DateTime, TimeSpan, Exception, byte arrays and Color by exact type and give each a
 * hand-written format. Any other type falls back to its TypeConverter. Conversion errors are
 * caught, logged through one logger shared by all instances and taken from AppDomain data, then
 * returned as an empty string or null. Each private ...ToString helper has a FromString partner
 * that reads its exact layout, so changing one side means changing the other.
 */
#region Using directives

using System;
using System.Reflection;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Xml;
using System.IO;
using TeldaNix.Configuration.BaseClass;

#endregion

namespace TeldaNix.Configuration.Services
{
  public class SerializeTypeConvert
  {
    #region Consts

    const string CDATA_TOKEN = "<![CDATA[";
    #endregion




    #region Private data
    string _moduleName;
    string _className;

    /// <summary>
    /// Shared by all instances and loaded by the first constructor or by LoggingObj, whichever runs
    /// first.
    /// </summary>
    static RalnotixLoggingClass _ralnotixLoggingClass;
    #endregion


    /// <summary>
    /// The class name feeds FunctionName, so log entries read "SerializeTypeConvert.MethodName".
    /// </summary>
    public SerializeTypeConvert()
    {
      _moduleName = MethodInfo.GetCurrentMethod().Module.Name;
      _className = MethodInfo.GetCurrentMethod().DeclaringType.Name;

      //Must be shared logging for all (just if exist)
      if (_ralnotixLoggingClass == null)
      {
        _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
        _ralnotixLoggingClass.ApplLog.SetClassName(_className);
      }
    }


    #region Private Methods
    #region Data Set

    /// <summary>
    /// Convert DataSet to XML
    /// XML structure
    /// DataSet
    /// - schema
    /// - data
    /// </summary>
    /// <param name="ds">DataSet as input object</param>
    /// <returns>XML</returns>
    private string DataSetToXML(DataSet ds)
    {
      XmlDocument doc = new XmlDocument();

      //Create base
      XmlNode nodeXmlDeclaration = doc.CreateNode(XmlNodeType.XmlDeclaration, string.Empty, string.Empty);
      XmlNode nodeParent = doc.CreateNode(XmlNodeType.Element, @"DataSet", string.Empty);
      XmlNode nodeSchema = doc.CreateNode(XmlNodeType.Element, @"schema", string.Empty);
      XmlNode nodeData = doc.CreateNode(XmlNodeType.Element, @"data", string.Empty);

      StringWriter schemaWriter = new StringWriter();
      StringWriter dataWriter = new StringWriter();

      // The schema is written separately so the reader can rebuild column types before loading
      // rows.
      ds.WriteXmlSchema(schemaWriter);
      ds.WriteXml(dataWriter);

      // Schema and data go in as element text, so their markup is escaped rather than nested.
      nodeSchema.InnerText = schemaWriter.ToString();
      nodeData.InnerText = dataWriter.ToString();

      nodeParent.AppendChild(nodeSchema);
      nodeParent.AppendChild(nodeData);
      doc.AppendChild(nodeXmlDeclaration);
      doc.AppendChild(nodeParent);

      return doc.OuterXml;
    }

    /// <summary>
    /// Convert XML to DataSet
    /// XMP structure by DataSetToXML
    /// </summary>
    /// <param name="xml">DataSet as XML output object</param>
    /// <returns>DataSet</returns>
    private DataSet XMLToDataSet(string xml)
    {
      XmlDocument xmldoc = new XmlDocument();
      // With no resolver set, the load does not fetch external entities or DTDs.
      xmldoc.XmlResolver = null;
      DataSet dsOut = new DataSet();

      xmldoc.LoadXml(xml);
      // A missing DataSet, schema or data element causes a NullReferenceException below, which
      // ToObject catches and logs before returning null.
      XmlNode nodeParent = xmldoc.SelectSingleNode(@"DataSet");
      XmlNode nodeSchema = nodeParent.SelectSingleNode(@"schema");
      XmlNode nodeData = nodeParent.SelectSingleNode(@"data");

      string strSchema = nodeSchema.InnerText;
      string strData = nodeData.InnerText;

      StringReader schemaReader = new StringReader(strSchema);
      StringReader dataReader = new StringReader(strData);

      // The schema is read before the data so rows load into the declared columns instead of
      // inferred ones.
      dsOut.ReadXmlSchema(schemaReader);
      dsOut.ReadXml(dataReader);

      return dsOut;
    }
    #endregion

    #region TimeSpan

    /// <summary>
    /// Convert TimeSpan as XML
    /// + formatting 5 chars with fixed length
    /// </summary>
    /// <param name="ts"></param>
    /// <returns></returns>
    private string TimeSpanToString(TimeSpan ts)
    {
      // Each part takes exactly five characters. Non-negative values are zero-padded to five
      // digits, and negatives use a minus sign plus four digits. One day, 2 h, 3 min, 4 s and 5 ms
      // gives 0000100002000030000400005; minus 90 minutes gives 00000-0001-00300000000000.
      return String.Format("{0}{1}{2}{3}{4}",
                           ts.Days.ToString("00000;-0000"),
                           ts.Hours.ToString("00000;-0000"),
                           ts.Minutes.ToString("00000;-0000"),
                           ts.Seconds.ToString("00000;-0000"),
                           ts.Milliseconds.ToString("00000;-0000"));
    }

    /// <summary>
    /// Convert XML to TimeSpan
    /// XMP structure by TimeSpanToString
    /// </summary>
    /// <param name="Value"></param>
    /// <returns></returns>
    private TimeSpan TimeSpanFromString(string Value)
    {
      int days = 0;
      int hours = 0;
      int minutes = 0;
      int seconds = 0;
      int milliseconds = 0;

      try
      {
        // Null or text shorter than 25 characters gives TimeSpan.Zero. On a parse error, the parts
        // read before it are kept and the rest stay 0.
        if ((Value != null) && (Value.Length >= 25))
        {
          days = Convert.ToInt32(Value.Substring(0, 5));
          hours = Convert.ToInt32(Value.Substring(5, 5));
          minutes = Convert.ToInt32(Value.Substring(10, 5));
          seconds = Convert.ToInt32(Value.Substring(15, 5));
          milliseconds = Convert.ToInt32(Value.Substring(20, 5));
        }
      }
      catch (Exception e)
      {
        LoggingObj.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }

      return new TimeSpan(days, hours, minutes, seconds, milliseconds);
    }
    #endregion

    #region DateTime
    /// <summary>
    /// 
    /// </summary>
    /// <param name="dt"></param>
    /// <returns></returns>
    private string DateTimeToString(DateTime dt)
    {
      // Writes 18 digits: four for the year, two each for month, day, hour, minute and second, and
      // four for milliseconds, so 7 ms becomes 0007. DateTime.Kind is not stored.
      return String.Format("{0}{1}{2}{3}{4}{5}{6}",
                           dt.Year.ToString("0000"),
                           dt.Month.ToString("00"),
                           dt.Day.ToString("00"),
                           dt.Hour.ToString("00"),
                           dt.Minute.ToString("00"),
                           dt.Second.ToString("00"),
                           dt.Millisecond.ToString("0000"));
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="Value"></param>
    /// <returns></returns>
    private DateTime DateTimeFromString(string Value)
    {
      int year = 2000;
      int month = 1;
      int day = 1;
      int hour = 0;
      int minute = 0;
      int second = 0;
      int millisecond = 0;

      try
      {
        // Null or fewer than 14 characters returns the defaults above, and exactly 14 characters
        // means 0 ms. A length of 15 to 17 makes the millisecond Substring throw; that is logged
        // and leaves millisecond at 0 with the other parts kept.
        if ((Value != null) && (Value.Length >= 14))
        {
          year = Convert.ToInt32(Value.Substring(0, 4));
          month = Convert.ToInt32(Value.Substring(4, 2));
          day = Convert.ToInt32(Value.Substring(6, 2));
          hour = Convert.ToInt32(Value.Substring(8, 2));
          minute = Convert.ToInt32(Value.Substring(10, 2));
          second = Convert.ToInt32(Value.Substring(12, 2));
          millisecond = 0;

          if (Value.Length > 14)
            millisecond = Convert.ToInt32(Value.Substring(14, 4));
        }
      }
      catch (Exception e)
      {
        LoggingObj.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
      // Out-of-range parts such as month 13 make this constructor throw outside the try. ToObject
      // catches that and returns null.
      return new DateTime(year, month, day, hour, minute, second, millisecond);
    }
    #endregion

    #region Exception
    private string FunctionName(string name)
    {
      // For example, "SerializeTypeConvert.DateTimeFromString".
      return string.Format("{0}.{1}", _className, name);
    }

    private string ExceptionToString(Exception ex)
    {
      // Only the message survives. ExceptionFromString rebuilds a plain Exception, so the original
      // type, inner exception and stack trace are lost.
      return ex.Message;
    }

    private Exception ExceptionFromString(string Value)
    {
      return new Exception(Value);
    }
    #endregion

    #region Array of Bytes
    private string ByteArrayToString(byte[] array)
    {
      // Base64 text. The reverse throws FormatException on invalid text, which ToObject logs and
      // turns into null.
      return Convert.ToBase64String(array);
    }

    private byte[] ByteArrayFromString(string Value)
    {
      return Convert.FromBase64String(Value);
    }
    #endregion

    #region Color methods
    private string ColorToString(Color Color)
    {
      // The Color converter's invariant form gives a name for named colors and comma-separated
      // components otherwise, and ColorFromString reads back both forms.
      TypeConverter tpc = TypeDescriptor.GetConverter(typeof(Color));
      return tpc.ConvertToInvariantString(Color);
    }

    private Color ColorFromString(string Value)
    {
      char[] delimiterChars = { ',' };
      string[] valueArray = Value.Split(delimiterChars);

      Color cr = Color.Empty;

      // for the color as Control, ControlDark,...
      if (valueArray.Length == 1)
      {
        string color = valueArray[0];
        cr = Color.FromName(color);
      }

      // for the color with RGB value
      if (valueArray.Length == 3)
      {
        int r = Convert.ToInt32(valueArray[0]);
        int g = Convert.ToInt32(valueArray[1]);
        int b = Convert.ToInt32(valueArray[2]);

        cr = Color.FromArgb(r, g, b);
      }
      
      return cr;
    }
    #endregion
    #endregion



    #region Public Methods
    /// <summary>
    /// Object to string formatting
    /// + additional complex types based on IConvertable
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public string ToString(Object Value)
    {
      // Null gives an empty string, and so does any conversion error after it is logged.
      string sout = string.Empty;

      if (Value == null)
        return sout;

      try
      {
        // Type checks are exact, so a subclass of DataSet or Exception skips its special format
        // and goes to the TypeConverter fallback.
        if (Value.GetType() == typeof(DataSet))
          return DataSetToXML((DataSet)Value);
        else if 
          (Value.GetType() == typeof(DateTime)) return DateTimeToString((DateTime)Value);
        else if 
          (Value.GetType() == typeof(TimeSpan)) return TimeSpanToString((TimeSpan)Value);
        else if 
          (Value.GetType() == typeof(Exception)) return ExceptionToString((Exception)Value);
        else if 
          (Value.GetType() == typeof(byte[])) return ByteArrayToString((byte[])Value);
        else if
          (Value.GetType() == typeof(System.Drawing.Color)) return ColorToString((System.Drawing.Color)Value);
        else
        {
          // Invariant culture keeps numbers independent of machine settings; for example, 1.5 is
          // always written with a dot.
          TypeConverter tpc = TypeDescriptor.GetConverter(Value.GetType());
          sout = tpc.ConvertToInvariantString(Value);
        }
      }
      catch (Exception e)
      {
        LoggingObj.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }

      return sout;
    }

    /// <summary>
    /// Object from string formatting
    /// + additional complex types based on IConvertable
    /// </summary>
    /// <param name="value"></param>
    public object ToObject(XmlNode node, Type Type)
    {
      Object objOut = null;

      try
      {
        // A missing node or a comment node gives null without reading any text.
        if ((node != null) && !(node is XmlComment))
        {
          objOut = ToObject(node.InnerText, Type);
        }
      }
      catch (Exception e)
      {
        LoggingObj.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }

      return objOut;
    }
    
    public object ToObject(string Value, Type Type)
    {
      Object objOut = null;

      try
      {
        // An empty string is a value only for string; every other type gets null, so callers
        // unboxing the result into a value type must handle that.
        if ((Value != null) && (Value.Length == 0))
        {
          if (Type == typeof(string))
            objOut = string.Empty;
        }
        else if (Type == typeof(DataSet))
          objOut = XMLToDataSet(Value);
        else if (Type == typeof(DateTime))
          objOut = DateTimeFromString(Value);
        else if (Type == typeof(TimeSpan))
          objOut = TimeSpanFromString(Value);
        else if (Type == typeof(Exception))
          objOut = ExceptionFromString(Value);
        else if (Type == typeof(byte[]))
          objOut = ByteArrayFromString(Value);
        else if (Type == typeof(System.Drawing.Color))
          objOut = ColorFromString(Value);
        else
        {
          // Unparsable text makes the converter throw; the error is logged and null is returned.
          TypeConverter tpc = TypeDescriptor.GetConverter(Type);
          objOut = tpc.ConvertFromInvariantString(Value);
        }
      }
      catch (Exception e)
      {
        LoggingObj.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }

      return objOut;
    }
    #endregion

    #region Private data
    /// <summary>
    /// Fetches the shared logger on first use if no constructor has set it yet. All the catch
    /// blocks log through here.
    /// </summary>
    private static RalnotixLoggingClass LoggingObj
    {
      get
      {
        if (_ralnotixLoggingClass == null)
          _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

        return _ralnotixLoggingClass;
      }
    }
    #endregion
  }
}
