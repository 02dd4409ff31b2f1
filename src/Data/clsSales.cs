/*
 * Holds one sales line as thirteen string properties, each a plain get/set over a private field.
 * Codes, dates, quantities and amounts are all kept as text, so callers must parse them, and no
 * format or range is checked here.
 */
using System.Windows.Forms;

namespace Galnovo.Data
{
    internal class clsSales
    {
        /// <summary>
        /// "SLMAST" Table Structural Declarations
        /// </summary>
        string STK_CODE_fld;
        public string STK_CODE
        {
            get { return STK_CODE_fld; }
            set { STK_CODE_fld = value; }
        }

        /// <summary>
        /// Carries the same STK_CODE and CUST_CODE fields as clsCustomer.
        /// </summary>
        string CUST_CODE_fld;
        public string CUST_CODE
        {
            get { return CUST_CODE_fld; }
            set { CUST_CODE_fld = value; }
        }

        string PROD_CODE_fld;
       public string PROD_CODE
        {
            get { return PROD_CODE_fld; }
            set { PROD_CODE_fld = value; }
        }

        /// <summary>
        /// Dates are strings with no enforced format, so sorting them as text only works if they
        /// are all written the same way.
        /// </summary>
        string TRAN_DATE_fld;
        public string TRAN_DATE
        {
            get { return TRAN_DATE_fld; }
            set { TRAN_DATE_fld = value; }
        }

        string INV_NUM_fld;
        public string INV_NUM
        {
            get { return INV_NUM_fld; }
            set { INV_NUM_fld = value; }
        }

        string BATCH_NUM_fld;
        public string BATCH_NUM
        {
            get { return BATCH_NUM_fld; }
            set { BATCH_NUM_fld = value; }
        }

        string EXP_DATE_fld;
        public string EXP_DATE
        {
            get { return EXP_DATE_fld; }
            set { EXP_DATE_fld = value; }
        }

        /// <summary>
        /// Quantity, free units, discounts and price are text, so convert them before any
        /// arithmetic: adding "5" and "3" as strings gives "53".
        /// </summary>
        string QTY_fld;
        public string QTY
        {
            get { return QTY_fld; }
            set { QTY_fld = value; }
        }

        string FREE_UNITS_fld;
        public string FREE_UNITS
        {
            get { return FREE_UNITS_fld; }
            set { FREE_UNITS_fld = value; }
        }

        string DISCOUNTS_fld;
        public string DISCOUNTS
        {
            get { return DISCOUNTS_fld; }
            set { DISCOUNTS_fld = value; }
        }

        string SALE_PRICE_fld;
        public string SALE_PRICE
        {
            get { return SALE_PRICE_fld; }
            set { SALE_PRICE_fld = value; }
        }

        string GST_fld;
        public string GST
        {
            get { return GST_fld; }
            set { GST_fld = value; }
        }

        /// <summary>
        /// Stored as given; no set of allowed values is checked.
        /// </summary>
        string TRAN_TYPE_fld;
        public string TRAN_TYPE
        {
            get { return TRAN_TYPE_fld; }
            set { TRAN_TYPE_fld = value; }
        }

    }
}
