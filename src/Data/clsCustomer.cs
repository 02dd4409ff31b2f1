/*
 * Holds one customer record as twelve string properties, each a plain get/set over its own private
 * field. Nothing is checked or converted, so any value, null included, is stored and returned
 * unchanged.
 */
using System.Windows.Forms;

namespace Galnovo.Data
{
    internal class clsCustomer
    {
        /// <summary>
        /// "CUSTOMER" Table Structural Declarations
        /// </summary>

        string STK_CODE_fld;
        /// <summary>
        /// STK_CODE and CUST_CODE also appear in clsSales.
        /// </summary>
        public string STK_CODE
        {
            get { return STK_CODE_fld; }
            set { STK_CODE_fld = value; }
        }

        string CUST_CODE_fld;
        public string CUST_CODE
        {
            get { return CUST_CODE_fld; }
            set { CUST_CODE_fld = value; }
        }

        string CUST_NAME_fld;
        public string CUST_NAME
        {
            get { return CUST_NAME_fld; }
            set { CUST_NAME_fld = value; }
        }

        /// <summary>
        /// The address is held in three separate lines, CUST_ADD, CUST_ADD1 and CUST_ADD2, with no
        /// rule on which ones are filled.
        /// </summary>
        string CUST_ADD_fld;
        public string CUST_ADD
        {
            get { return CUST_ADD_fld; }
            set { CUST_ADD_fld = value; }
        }

        string CUST_ADD1_fld;
        public string CUST_ADD1
        {
            get { return CUST_ADD1_fld; }
            set { CUST_ADD1_fld = value; }
        }
        string CUST_ADD2_fld;
        public string CUST_ADD2
        {
            get { return CUST_ADD2_fld; }
            set { CUST_ADD2_fld = value; }
        }

        string CITY_fld;
        public string CITY
        {
            get { return CITY_fld; }
            set { CITY_fld = value; }
        }

        string STATE_fld;
        public string STATE
        {
            get { return STATE_fld; }
            set { STATE_fld = value; }
        }

       /// <summary>
       /// Kept as a string, so leading zeros and non-digit characters survive.
       /// </summary>
       string ZIP_fld;
        public string ZIP
        {
            get { return ZIP_fld; }
            set { ZIP_fld = value; }
        }

        /// <summary>
        /// Also a string; no number format is enforced.
        /// </summary>
        string TEL_fld;
        public string TEL
        {
            get { return TEL_fld; }
            set { TEL_fld = value; }
        }

        string DL_NUMBER_fld;
        public string DL_NUMBER
        {
            get { return DL_NUMBER_fld; }
            set { DL_NUMBER_fld = value; }
        }

        /// <summary>
        /// Like every field here, stored as given; any format check has to happen where the value
        /// is set.
        /// </summary>
        string GSTIN_fld;
        public string GSTIN
        {
            get { return GSTIN_fld; }
            set { GSTIN_fld = value; }
        }
    }
}
