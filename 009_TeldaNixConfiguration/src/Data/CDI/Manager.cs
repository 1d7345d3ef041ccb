/*
 * Maps accessory serial numbers to Windows Forms controls that are created at run time. Manager
 * holds a table of AccessoryGroup entries, loaded from XML or added by code, and a list of
 * assemblies. GetControl decodes a serial number into a group and an accessory type, looks up the
 * group by its hex key, and asks that group for a control type name and an assembly name. It then
 * finds that assembly among the registered ones and creates the type. Identification is a
 * four-string record with the same XML read/write pattern as the other IXML types.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;

namespace TeldaNix.Configuration.Data.CDI
{
	public class Manager : IXML
	{
		#region Private Fields
		/// <summary>
		/// Lookups by group type always stop at the first entry that matches.
		/// </summary>
		List<AccessoryGroup> _identification_table;
		/// <summary>
		/// Searched by simple assembly name. ApplyAssemblies and AppendAssembly skip duplicates,
		/// but the constructor copies the array exactly as given.
		/// </summary>
		List<Assembly> _assemblies;
		#endregion

		#region C'Tor & D'Tor
		/// <summary>
		/// A null assemblies array gives an empty list. The node goes to Load, which does nothing
		/// for null.
		/// </summary>
		public Manager(
		  Assembly[] assemblies,
		  XmlNode xmlnode)
		{
			_identification_table = new List<AccessoryGroup>();
			if (assemblies != null)
			{
				_assemblies = new List<Assembly>(assemblies);
			}
			else
			{
				_assemblies = new List<Assembly>();
			}

			Load(xmlnode);
		}
		public Manager(
		  Assembly[] assemblies)
			: this(assemblies, null)
		{
		}
		public Manager(
		  XmlNode xmlnode)
			: this(null, xmlnode)
		{
		}
		public Manager()
			: this(null, null)
		{
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Reads only direct "AccessoryGroup" children. It appends to the table without clearing it
		/// and without the same-type replacement that Add performs, so loading twice can leave
		/// duplicate group types.
		/// </summary>
		public void Load(XmlNode xmlnode)
		{
			if (xmlnode != null)
			{
				XmlNodeList ndAccessoryGroup = xmlnode.SelectNodes("AccessoryGroup");
				if (ndAccessoryGroup != null)
				{
					foreach (XmlNode nodeAccessoryGroup in ndAccessoryGroup)
					{
						AccessoryGroup Identification = new AccessoryGroup(nodeAccessoryGroup);
						_identification_table.Add(Identification);
					}
				}
			}
		}
		public void ApplyAssemblies(Assembly[] assemblies)
		{
			foreach (Assembly assembly in assemblies)
			{
				if (_assemblies.Contains(assembly) == false)
				{
					_assemblies.Add(assembly);
				}
			}
		}
		public void AppendAssembly(Assembly assembly)
		{
			if (_assemblies.Contains(assembly) == false)
			{
				_assemblies.Add(assembly);
			}
		}
		/// <summary>
		/// Goes through Add, so a group from source replaces any group here with the same
		/// AccessoryGroupType.
		/// </summary>
		public void Import(Manager source)
		{
			foreach (AccessoryGroup AG in source._identification_table)
			{
				Add(AG);
			}
		}

		/// <summary>
		/// Replacing rather than appending keeps at most one group per type, as long as entries
		/// come in only through Add.
		/// </summary>
		public void Add(AccessoryGroup AG)
		{
			Remove(AG.AccessoryGroupType);
			_identification_table.Add(AG);
		}

		/// <summary>
		/// Removes only the first match. The break is required because removing from a List and
		/// then continuing the foreach would throw on the next step.
		/// </summary>
		public void Remove(string GroupTypeID)
		{
			foreach (AccessoryGroup AG in _identification_table)
			{
				if (AG.AccessoryGroupType == GroupTypeID)
				{
					_identification_table.Remove(AG);
					break;
				}
			}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Compares only GetName().Name, the simple name without version or key. It returns the
		/// first match, or null if there is none.
		/// </summary>
		private Assembly GetAssembly(String assembly_name)
		{
			Assembly assembly = null;
			AssemblyName name;
			foreach (Assembly asm in _assemblies)
			{
				name = asm.GetName();
				if (name.Name == assembly_name)
				{
					assembly = asm;
					break;
				}
			}
			return assembly;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Returns null at each failed step: an invalid serial code, no table entry, an
		/// unregistered assembly or an unknown type name.
		/// </summary>
		public Control GetControl(String SerialNumber, bool isSerialCodeBusDevice = false)
		{
			Control control = null;
			int AccessoryGroup = 0;
			int AccessoryType = 0;
			bool validSerialCode = false;
			if (isSerialCodeBusDevice)
			{
				SerialCodeBusDevices busDeviceSerialCode = new SerialCodeBusDevices(SerialNumber);
				// The group is formed by putting "3" in front of the bus device's group text and
				// reading the result as decimal. For example, group 5 gives 35, which
				// GetTypeAassemblyByAccessoryID later turns into the hex key "23".
				AccessoryGroup = Convert.ToInt32("3" + busDeviceSerialCode.Group.ToString());
				AccessoryType = busDeviceSerialCode.SubGroup;
				validSerialCode = busDeviceSerialCode.ValidSerialCode;
			}
			else
			{
				SerialCode serialCode = new SerialCode(SerialNumber, tagSerialLogic.Accessories);
				validSerialCode = serialCode.GetAccessoryBySerialNumber(SerialNumber, ref AccessoryGroup, ref AccessoryType);
			}
			
			if (validSerialCode)
			{
				string ControlType = string.Empty;
				string AssemblyName = string.Empty;
				if (GetTypeAassemblyByAccessoryID(AccessoryGroup, AccessoryType, ref ControlType, ref AssemblyName))
				{
					Assembly assembly = GetAssembly(AssemblyName);
					if (assembly != null)
					{
						Type t = assembly.GetType(ControlType);
						if (t != null)
						{
							// Exceptions here are not caught. The type must have a public
							// parameterless constructor and derive from Control.
							control = (Control)Activator.CreateInstance(t);
						}
					}
				}
			}
			return control;
		}

		/// <summary>
		/// The key is the group number in uppercase hex with no leading zeros, for example 35 gives
		/// "23" and 255 gives "FF". The search ends at the first group with that key, even if that
		/// group does not know the accessory ID. In that case the result is false.
		/// </summary>
		public bool GetTypeAassemblyByAccessoryID(
		  int AccessoryGroup,
		  int AccessoryID,
		  ref string ControlType,
		  ref string AssemblyName)
		{
			bool found = false;
			string key = AccessoryGroup.ToString("X");
			if (_identification_table != null)
			{
				foreach (AccessoryGroup group in _identification_table)
				{
					if (group.AccessoryGroupType == key)
					{
						found = group.GetTypeAassemblyByAccessoryID(AccessoryID, ref ControlType, ref AssemblyName);
						break;
					}
				}
			}
			return found;
		}
		#endregion

		#region IXML Members
		public XmlNode ToXML(XmlDocument xmldocument)
		{
			SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
			const string NAME_OBJECT = "Manager";
			XmlNode ndBody = xmldocument.CreateNode(XmlNodeType.Element, NAME_OBJECT, string.Empty);
			foreach (AccessoryGroup group in _identification_table)
			{
				XmlNode ndGroup = group.ToXML(xmldocument);
				ndBody.AppendChild(ndGroup);
			}

			return ndBody;
		}
		#endregion
	}

	/// <summary>
	/// Four string fields that default to empty strings and round-trip through XML under the same
	/// element names.
	/// </summary>
	public class Identification : IXML
	{
		#region Public Fields
		public string ControlAssemblyName;
		public string ControlTypeName;
		public string Text;
		public string AccessoryType;
		#endregion

		#region C'Tor & D'Tor
		public Identification()
		{
			ControlAssemblyName = string.Empty;
			ControlTypeName = string.Empty;
			Text = string.Empty;
			AccessoryType = string.Empty;
		}
		/// <summary>
		/// Each child element is optional, and a missing one leaves its field as an empty string.
		/// If an element appears more than once, only the first one is read.
		/// </summary>
		public Identification(XmlNode xmlnode)
			: this()
		{
			SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
			const string NAME_CONTROL_ASSEMBLY_NAME = "ControlAssemblyName";
			const string NAME_CONTROL_TYPE_NAME = "ControlTypeName";
			const string NAME_TEXT = "Text";
			const string NAME_ACCESSORY_TYPE = "AccessoryType";

			XmlNode ndControlAssemblyName = xmlnode.SelectSingleNode(NAME_CONTROL_ASSEMBLY_NAME);
			XmlNode ndControlTypeName = xmlnode.SelectSingleNode(NAME_CONTROL_TYPE_NAME);
			XmlNode ndText = xmlnode.SelectSingleNode(NAME_TEXT);
			XmlNode ndAccessoryType = xmlnode.SelectSingleNode(NAME_ACCESSORY_TYPE);

			if (ndControlAssemblyName != null)
			{
				ControlAssemblyName = (string)serializeTypeConvert.ToObject(ndControlAssemblyName.InnerText, typeof(string));

			}
			if (ndControlTypeName != null)
			{
				ControlTypeName = (string)serializeTypeConvert.ToObject(ndControlTypeName.InnerText, typeof(string));

			}
			if (ndText != null)
			{
				Text = (string)serializeTypeConvert.ToObject(ndText.InnerText, typeof(string));

			}
			if (ndAccessoryType != null)
			{
				AccessoryType = (string)serializeTypeConvert.ToObject(ndAccessoryType.InnerText, typeof(string));

			}
		}
		#endregion

		#region IXML Members
		/// <summary>
		/// Always writes all four child elements, including empty ones, under an "Identification"
		/// element in a fixed order.
		/// </summary>
		public XmlNode ToXML(XmlDocument xmldocument)
		{
			SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
			const string NAME_OBJECT = "Identification";
			const string NAME_CONTROL_ASSEMBLY_NAME = "ControlAssemblyName";
			const string NAME_CONTROL_TYPE_NAME = "ControlTypeName";
			const string NAME_TEXT = "Text";
			const string NAME_ACCESSORY_TYPE = "AccessoryType";
			XmlNode ndThis = xmldocument.CreateNode(XmlNodeType.Element, NAME_OBJECT, string.Empty);
			XmlNode ndControlAssemblyName = xmldocument.CreateNode(XmlNodeType.Element, NAME_CONTROL_ASSEMBLY_NAME, string.Empty);
			ndControlAssemblyName.InnerText = serializeTypeConvert.ToString(ControlAssemblyName);

			XmlNode ndControlTypeName = xmldocument.CreateNode(XmlNodeType.Element, NAME_CONTROL_TYPE_NAME, string.Empty);
			ndControlTypeName.InnerText = serializeTypeConvert.ToString(ControlTypeName);
			XmlNode ndText = xmldocument.CreateNode(XmlNodeType.Element, NAME_TEXT, string.Empty);
			ndText.InnerText = serializeTypeConvert.ToString(Text);

			XmlNode ndAccessoryType = xmldocument.CreateNode(XmlNodeType.Element, NAME_ACCESSORY_TYPE, string.Empty);
			ndAccessoryType.InnerText = serializeTypeConvert.ToString(AccessoryType);

			ndThis.AppendChild(ndControlAssemblyName);
			ndThis.AppendChild(ndControlTypeName);
			ndThis.AppendChild(ndText);
			ndThis.AppendChild(ndAccessoryType);

			return ndThis;
		}
		#endregion
	}
}
