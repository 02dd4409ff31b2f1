/*
 * Carries one product's stock, company, pack, price, HSN, GST and IUC values as strings, each
 * property reading and writing its own private field with no validation, trimming or conversion.
 */
namespace Galnovo
{
	/// <summary>
	/// Prices, codes and the tax rate are all kept as text, so callers must parse them before doing
	/// arithmetic.
	/// </summary>
	internal class clsProduct
	{
		/// <summary>
		/// Every field starts as null rather than empty and stays null until its property is set,
		/// so readers must handle null as well as blank text.
		/// </summary>
		private string stkCode;
		private string compCode;
		private string compName;
		private string prodCode;
		private string prodName;
		private string packName;
		/// <summary>
		/// Nothing links pts, ptr and mrp, so this class keeps no order between the three prices,
		/// such as one not exceeding another.
		/// </summary>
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
