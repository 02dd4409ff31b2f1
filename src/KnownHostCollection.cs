/*
 * Holds the KnownHost entries read from "knownHost" configuration elements, keyed by their Host
 * value. The configuration system calls CreateNewElement and GetElementKey while loading, and
 * callers read, add or remove entries through the typed indexers and methods.
 */
using System;
using System.Configuration;

namespace Galnovo
{
    [ConfigurationCollection(typeof(KnownHost), AddItemName = "knownHost")]
    public class KnownHostCollection : ConfigurationElementCollection
    {

        public KnownHost this[int index]
        {
            get { return (KnownHost)BaseGet(index); }
        }
        /// <summary>
        /// Looks an entry up by its Host key; new hides the inherited string indexer.
        /// </summary>
        public new KnownHost this[string key]
        {
            get { return (KnownHost)BaseGet(key); }
        }

        protected override bool IsElementName(string elementName)
        {
            // Matching is exact and case-sensitive, so "KnownHost" is not treated as an entry.
            if (String.IsNullOrEmpty(elementName) || elementName != "knownHost")
                return false;
            else
                return true;
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            //AddRemoveClearMap will allow the ability to add,
            //remove, and clear elements.
            get { return ConfigurationElementCollectionType.AddRemoveClearMap; }
        }

        /// <summary>
        /// Host is the key used by the string indexer and both Remove overloads.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((KnownHost)element).Host;
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new KnownHost();
        }

        public void Add(KnownHost knownHost)
        {
            this.BaseAdd(knownHost);
        }
        public void Remove(string host)
        {
            this.BaseRemove(host);
        }
        /// <summary>
        /// Removes by Host, so an entry with the same Host goes even if it is another instance.
        /// </summary>
        public void Remove(KnownHost knownHost)
        {
            this.BaseRemove(this.GetElementKey(knownHost));
        }
        public void RemoveAt(int index)
        {
            this.BaseRemoveAt(index);
        }
    }
}
