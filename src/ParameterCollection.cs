/*
 * Configuration collection of name/value elements, keyed by each element's Name, so the indexer
 * finds a parameter by its name.
 */
using System.Configuration;

namespace Galnovo
{
    // The parameters of a profile: <add name="..." value="..." /> entries, keyed by name.
    [ConfigurationCollection(typeof(NameValueConfigurationElement))]
    public class ParameterCollection : ConfigurationElementCollection
    {
        public new NameValueConfigurationElement this[string name]
        {
            get { return (NameValueConfigurationElement)BaseGet(name); }
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((NameValueConfigurationElement)element).Name;
        }

        protected override ConfigurationElement CreateNewElement()
        {
            // Called for each element read from configuration; the empty name and value are then
            // filled from that element's attributes.
            return new NameValueConfigurationElement("", "");
        }

        public void Add(NameValueConfigurationElement parameter)
        {
            this.BaseAdd(parameter);
        }
    }
}
