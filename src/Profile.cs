/*
 * Maps one profile's configuration attributes to typed properties, with each property reading and
 * writing the base element's value store under its attribute key. The parameterless constructor
 * leaves values to be loaded from configuration, while the full constructor builds a profile in
 * code and gives it an empty parameter collection.
 */
using System.Configuration;

namespace Galnovo
{
	public class Profile : ConfigurationElement
	{
		[ConfigurationProperty("name")]
		public string Name
		{
			get
			{
				return (string)this["name"];
			}
			set
			{
				this["name"] = value;
			}
		}

		[ConfigurationProperty("remoteHost")]
		public string RemoteHost
		{
			get
			{
				return (string)this["remoteHost"];
			}
			set
			{
				this["remoteHost"] = value;
			}
		}

		[ConfigurationProperty("viewerProgram")]
		public string ViewerProgram
		{
			get
			{
				return (string)this["viewerProgram"];
			}
			set
			{
				this["viewerProgram"] = value;
			}
		}

		/// <summary>
		/// Only this property declares a default, so an absent arguments attribute reads as an
		/// empty string.
		/// </summary>
		[ConfigurationProperty("arguments", DefaultValue = "")]
		public string Arguments
		{
			get
			{
				return (string)this["arguments"];
			}
			set
			{
				this["arguments"] = value;
			}
		}

		[ConfigurationProperty("connectionMode")]
		public ConnectionMode ConnectionMode
		{
			get
			{
				return (ConnectionMode)this["connectionMode"];
			}
			set
			{
				this["connectionMode"] = value;
			}
		}

		/// <summary>
		/// With IsDefaultCollection false, the parameters are held in a child element named
		/// "parameters", not placed directly under the profile.
		/// </summary>
		[ConfigurationProperty("parameters", IsDefaultCollection = false)]
		public ParameterCollection Parameters
		{
			get
			{
				return (ParameterCollection)this["parameters"];
			}
			set
			{
				this["parameters"] = value;
			}
		}

		public Profile()
		{
		}

		public Profile(string name, string remoteHost, string viewerProgram, string arguments, ConnectionMode connectionMode)
		{
			this["name"] = name;
			this["remoteHost"] = remoteHost;
			this["viewerProgram"] = viewerProgram;
			this["arguments"] = arguments;
			this["connectionMode"] = connectionMode;
			// Each new profile gets its own empty collection, so parameters can be added to it
			// right away.
			this["parameters"] = new ParameterCollection();
		}
	}
}
