using System.Configuration;

namespace Galnovo
{
    [ConfigurationCollection(typeof(Profile), AddItemName = "profile")]
    public class ProfileCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Hides the base string indexer so that lookups by name return Profile.
        /// </summary>
        public new Profile this[string name]
        {
            get { return (Profile)BaseGet(name); }
        }

        protected override bool IsElementName(string elementName)
        {
            // Must match the AddItemName in the attribute, or profile entries are not read.
            return elementName == "profile";
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((Profile)element).Name;
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new Profile();
        }

        public void Add(Profile profile)
        {
            this.BaseAdd(profile);
        }
    }
}
