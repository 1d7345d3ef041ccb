/*
 * Reads every VariantNode element under Device elements of an XDocument into a dictionary of
 * SpecialDefaults keyed by trimmed VariantName. Each entry takes its customer id and its two
 * values from the Customer, ValueLS32 and ValueLS50 child elements, stored as trimmed strings.
 */
using TeldaNix.Configuration.Data.Device;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;

namespace TeldaNix.Configuration.Data.Device
{
    public class SpecialDefaults
    {

        public String CustomerId { get; set; }
        public String VariantName { get; set; }

        public object Value1 { get; set; }

        public object Value2 { get; set; }

        public SpecialDefaults()
        {
            this.CustomerId = string.Empty;
            this.VariantName = string.Empty;
            this.Value1 = null;
            this.Value2 = null;
        }
    }

    public class SpecialDefaultsXml
    {
        private Dictionary<String, SpecialDefaults> SpecialDefaultsDictionary;

        public Dictionary<String, SpecialDefaults> specialDefaultsDictionar { get { return SpecialDefaultsDictionary; } }

        public SpecialDefaultsXml(XDocument xmlSpecialDefaults)
        {
            SpecialDefaultsDictionary = new Dictionary<String, SpecialDefaults>();

            this.ParsxmlSpecialDefaults(xmlSpecialDefaults);

        }

        private void ParsxmlSpecialDefaults(XDocument xmlSpecialDefaults)
        {

            // ToDictionary keys on the untrimmed name and throws ArgumentException on a repeated
            // name. A missing VariantName, Customer, ValueLS32 or ValueLS50 element makes .Value
            // throw NullReferenceException.
            var xmlItem = xmlSpecialDefaults.Descendants("Device").Descendants("VariantNode").Select(items => items).ToDictionary(item => item.Element("VariantName").Value, item => item);

            SpecialDefaults specialDefaos;
            foreach (var item in xmlItem)
            {
                specialDefaos = new SpecialDefaults()
                {
                    CustomerId = item.Value.Element("Customer").Value.ToString().Trim(),
                    VariantName = item.Value.Element("VariantName").Value.ToString().Trim(),
                    Value1 = item.Value.Element("ValueLS32").Value.ToString().Trim(),
                    Value2 = item.Value.Element("ValueLS50").Value.ToString().Trim(),
                };
                // Trimmed keys can still collide: " A" and "A" both pass ToDictionary, but the
                // second Add throws ArgumentException.
                SpecialDefaultsDictionary.Add(item.Value.Element("VariantName").Value.ToString().Trim(), specialDefaos);
            }
        }
    }
}
