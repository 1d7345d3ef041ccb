/*
 * Exposes the fixed file name DeviceSpecific.xml through a static read-only property.
 */
using System;

namespace Agility.FileNames
{
    public class FileNamesText
    {
        public FileNamesText()
        {            
        }

        static public String FileNameDeviceSpecific
        {
            get { return "DeviceSpecific.xml"; }
        }
    }
}
