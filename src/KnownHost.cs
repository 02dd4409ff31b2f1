/*
 * Defines a configuration element that pairs a host with its key, read and written through the
 * configuration system, together with an enum naming the connection encryption modes.
 */
using System.Configuration;

namespace Galnovo
{
    public enum ConnectionMode
    {
        NoEncryption,
        SSH,
        SSL
    };

    // used to describe a known ssh host
    public class KnownHost : ConfigurationElement
    {
        public KnownHost()
        {
        }

        /// <summary>
        /// Writes under the same attribute names that Host and Key read, so both access paths see
        /// the same values.
        /// </summary>
        public KnownHost(string host, string key)
        {
            this["host"] = host;
            this["key"] = key;
        }

        [ConfigurationProperty("host")]
        public string Host
        {
            get { return (string)this["host"]; }
            set { this["host"] = value; }
        }

        [ConfigurationProperty("key")]
        public string Key
        {
            get { return (string)this["key"]; }
            set { this["key"] = value; }
        }
    }
}
