using System;
using System.Xml;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using Xunit;

namespace Tests.TeldaNixConfigurationTests
{
    /// <summary>
    /// A device definition loaded from its XML: information, commands that inherit from a command
    /// group, and the version range a command is valid for.
    /// </summary>
    public class DeviceLoadTests
    {
        private const string DeviceXml =
            "<Device>" +
            "<Information><Name>Test panel</Name><Signature>RW132</Signature></Information>" +
            "<CommandGroups>" +
            "<Command><VariantName>ZoneGroup</VariantName><Timeout>0000000000000000000700000</Timeout>" +
            "<CommandVersionValidation><Minimum>2.11</Minimum><Maximum>0</Maximum></CommandVersionValidation></Command>" +
            "</CommandGroups>" +
            "<Commands>" +
            "<Command><VariantName>ZoneName</VariantName><InherentFrom>ZoneGroup</InherentFrom></Command>" +
            "<Command><VariantName>Clock</VariantName></Command>" +
            "</Commands>" +
            "</Device>";

        public DeviceLoadTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        [Fact]
        public void LoadsInformationAndInheritedCommands()
        {
            var document = new XmlDocument();
            document.LoadXml(DeviceXml);

            var device = new Device(document.DocumentElement);

            Assert.True(device.IsLoaddingDone);
            Assert.Equal("Test panel", device.Name);
            Assert.Equal("RW132", device.Signature);
            Command zone = device.GetCommand("ZoneName");
            Assert.Equal("ZoneGroup", zone.GroupName);
            Assert.Equal(TimeSpan.FromSeconds(7), zone.Timeout);
            Assert.False(zone.VersionValidation.IsValid(2.10m));
            Assert.True(zone.VersionValidation.IsValid(2.11m));
            Assert.True(device.GetCommand("Clock").VersionValidation.IsValid(0m));
            Assert.Null(device.GetCommand("ZoneGroup"));
        }

        [Fact]
        public void ACommandNamingAMissingGroupLoadsAndTheCommandsAfterItToo()
        {
            // The group lookup threw and ended the load, so Clock was never loaded.
            var document = new XmlDocument();
            document.LoadXml(DeviceXml.Replace("<InherentFrom>ZoneGroup</InherentFrom>", "<InherentFrom>DoorGroup</InherentFrom>"));

            var device = new Device(document.DocumentElement);

            Assert.Equal("DoorGroup", device.GetCommand("ZoneName").GroupName);
            Assert.NotNull(device.GetCommand("Clock"));
        }

        [Fact]
        public void ADefinitionThatFailsToLoadIsNotMarkedLoaded()
        {
            // Clock twice: the second one cannot be added and ends the load.
            var document = new XmlDocument();
            document.LoadXml(DeviceXml.Replace("</Commands>", "<Command><VariantName>Clock</VariantName></Command></Commands>"));

            var device = new Device(document.DocumentElement);

            Assert.False(device.IsLoaddingDone);
        }

        [Fact]
        public void AnIPAddressWithAPartAbove255IsRefused()
        {
            var address = new RegularExpression(7, 15, tagLegality.IPAddress);

            Assert.True(address.IsValid("10.0.0.1"));
            Assert.False(address.IsValid("10.0.0.256"));
        }

        [Fact]
        public void ADefaultHeldUnderAConditionOfAnotherNameIsFound()
        {
            // A dynamic default: ZLBL1's value applies when ZTYP1 is 1.
            var nodes = new NodesCollection<VariantNode>();
            var condition = new VariantNode(null, "ZTYP1", "1");
            condition.Nodes.Add(new VariantNode(condition, "ZLBL1", "Front door"));
            nodes.Add(condition);

            Assert.True(nodes.Contains("ZLBL1"));
        }
    }
}
