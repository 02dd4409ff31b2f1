/*
 * Configuration section exposing its unnamed default collection of profiles through Profiles, read
 * and replaced via base[""].
 */
using System.Configuration;

namespace Galnovo
{
    public class ProfileInformation : ConfigurationSection
    {
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public ProfileCollection Profiles
        {
            get { return (ProfileCollection)base[""]; }
            set { base[""] = value; }
        }
    }
}
