using System.Configuration;

namespace Galnovo
{
	/// <summary>
	/// Each property reads and writes the base indexer by its attribute name, so the key strings
	/// must match the names in the ConfigurationProperty attributes.
	/// </summary>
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
		/// An unset arguments attribute reads back as an empty string because of this default.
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

		/// <summary>
		/// The cast unboxes, so the stored value must be a ConnectionMode, not text or an int.
		/// </summary>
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
		/// With IsDefaultCollection false, the entries sit inside a nested parameters element.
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
			// A new collection is set so that Parameters is never empty of a collection after this
			// constructor.
			this["parameters"] = new ParameterCollection();
		}
	}
	/// <summary>
	/// Prices, codes and the tax rate are all kept as text, so callers must parse them before doing
	/// arithmetic.
	/// </summary>
	internal class clsP
	{
		private string stkCode;
		private string compCode;
		private string compName;
		private string prodCode;
		private string prodName;
		private string packName;
		private string pts;
		private string ptr;
		private string mrp;
		private string hsnCode;
		private string gst;
		private string productIuc;

		public string STK_CODE
		{
			get
			{
				return stkCode;
			}
			set
			{
				stkCode = value;
			}
		}

		public string COMP_CODE
		{
			get
			{
				return compCode;
			}
			set
			{
				compCode = value;
			}
		}

		public string COMP_NAME
		{
			get
			{
				return compName;
			}
			set
			{
				compName = value;
			}
		}

		public string PROD_CODE
		{
			get
			{
				return prodCode;
			}
			set
			{
				prodCode = value;
			}
		}

		public string PROD_NAME
		{
			get
			{
				return prodName;
			}
			set
			{
				prodName = value;
			}
		}

		public string PACK_NAME
		{
			get
			{
				return packName;
			}
			set
			{
				packName = value;
			}
		}

		public string PTS
		{
			get
			{
				return pts;
			}
			set
			{
				pts = value;
			}
		}

		public string PTR
		{
			get
			{
				return ptr;
			}
			set
			{
				ptr = value;
			}
		}

		public string MRP
		{
			get
			{
				return mrp;
			}
			set
			{
				mrp = value;
			}
		}

		public string HSNCODE
		{
			get
			{
				return hsnCode;
			}
			set
			{
				hsnCode = value;
			}
		}

		public string GST
		{
			get
			{
				return gst;
			}
			set
			{
				gst = value;
			}
		}

		public string PRODUCT_IUC
		{
			get
			{
				return productIuc;
			}
			set
			{
				productIuc = value;
			}
		}
	}
}
