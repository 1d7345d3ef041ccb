// Stand-in for Unity's configuration section (Microsoft.Practices.Unity.Configuration): reads
// <unity> with its <typeAliases> and named <containers>, each <type> with the constructor
// parameters (<value> or <dependency/>) of its <typeConfig> and its <lifetime>.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Practices.Unity.Configuration
{
    public class UnityConfigurationSection : ConfigurationSection
    {
        private XElement _unity;

        protected override void DeserializeSection(XmlReader reader)
        {
            _unity = XElement.Load(reader);
        }

        public UnityContainerElementCollection Containers
        {
            get { return new UnityContainerElementCollection(this, _unity.Element("containers")); }
        }

        /// <summary>
        /// A type by its alias or by its assembly-qualified name.
        /// </summary>
        internal Type ResolveType(string name)
        {
            var alias = _unity.Elements("typeAliases").Elements("typeAlias").FirstOrDefault(a => (string) a.Attribute("alias") == name);
            var typeName = alias == null ? name : (string) alias.Attribute("type");
            return Type.GetType(string.Join(",", typeName.Split(',').Select(part => part.Trim())), true);
        }
    }

    public class UnityContainerElementCollection
    {
        private readonly UnityConfigurationSection _section;
        private readonly XElement _containers;

        internal UnityContainerElementCollection(UnityConfigurationSection section, XElement containers)
        {
            _section = section;
            _containers = containers;
        }

        public UnityContainerElement this[string name]
        {
            get
            {
                var container = _containers.Elements("container").First(c => (string) c.Attribute("name") == name);
                return new UnityContainerElement(_section, container);
            }
        }
    }

    public class UnityContainerElement
    {
        private readonly UnityConfigurationSection _section;
        private readonly XElement _container;

        internal UnityContainerElement(UnityConfigurationSection section, XElement container)
        {
            _section = section;
            _container = container;
        }

        public void Configure(UnityContainer container)
        {
            foreach (var type in _container.Elements("types").Elements("type"))
            {
                var parameters = type.Elements("typeConfig").Elements("constructor").Elements("param").Select(Parameter).ToArray();
                var lifetime = type.Element("lifetime");
                var lifetimeManager = lifetime == null ? null : (LifetimeManager) Activator.CreateInstance(_section.ResolveType((string) lifetime.Attribute("type")));
                container.RegisterType(_section.ResolveType((string) type.Attribute("type")), lifetimeManager, new InjectionConstructor(parameters));
            }
        }

        private object Parameter(XElement param)
        {
            var parameterType = _section.ResolveType((string) param.Attribute("parameterType"));
            var value = param.Element("value");
            if (value == null) return new ResolvedParameter(parameterType);
            var valueType = value.Attribute("type") == null ? parameterType : _section.ResolveType((string) value.Attribute("type"));
            return TypeDescriptor.GetConverter(valueType).ConvertFromInvariantString((string) value.Attribute("value"));
        }
    }
}
