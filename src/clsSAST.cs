/*
 * Holds eighteen text values as a flat record, with one property per private field and no parsing,
 * validation or arithmetic. Each getter returns exactly the string its setter last stored, and any
 * field never set reads as null. Nothing ties the fields together, so no relation among values
 * such as opening_stock and closing_stock is checked or computed here.
 */
namespace Galnovo
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and usable only within its own
    /// assembly.
    /// </summary>
    class clsSAST
    {
        private string _record_type;
        /// <summary>
        /// C# names are case-sensitive, so prod_Code must be written with the capital C wherever it
        /// is used.
        /// </summary>
        private string _prod_Code;
        private string _product_iuc;
        private string _ims_company_code;
        private string _product_name;
        private string _batch_number;
        /// <summary>
        /// Kept as text like every other field, so no date format is enforced and invalid dates
        /// pass through unchanged.
        /// </summary>
        private string _expiry_date;
        /// <summary>
        /// The fields from here down are strings too; any sum or difference, such as deriving
        /// closing_stock, must convert them first, and the caller decides how null or non-numeric
        /// text is handled.
        /// </summary>
        private string _opening_stock;
        private string _goods_received;
        /// <summary>
        /// Each _free field is stored apart from the field before it; no totals are kept.
        /// </summary>
        private string _goods_received_free;
        private string _purchase_return;
        private string _purchase_return_free;
        private string _secondary_sales;
        private string _secondary_sales_free;
        private string _sales_return;
        private string _sales_return_free;
        private string _adjustments;
        private string _closing_stock;

        public string record_type
        {
            get
            {
                return _record_type;
            }
            // Setters assign directly with no trimming or null check, so empty, null or padded
            // values are kept as given.
            set
            {
                _record_type = value;
            }
        }
        public string prod_Code
        {
            get
            {
                return _prod_Code;
            }
            set
            {
                _prod_Code = value;
            }
        }
        public string product_iuc
        {
            get
            {
                return _product_iuc;
            }
            set
            {
                _product_iuc = value;
            }
        }
        public string ims_company_code
        {
            get
            {
                return _ims_company_code;
            }
            set
            {
                _ims_company_code = value;
            }
        }
        public string product_name
        {
            get
            {
                return _product_name;
            }
            set
            {
                _product_name = value;
            }
        }
        public string batch_number
        {
            get
            {
                return _batch_number;
            }
            set
            {
                _batch_number = value;
            }
        }
        public string expiry_date
        {
            get
            {
                return _expiry_date;
            }
            set
            {
                _expiry_date = value;
            }
        }
        public string opening_stock
        {
            get
            {
                return _opening_stock;
            }
            set
            {
                _opening_stock = value;
            }
        }
        public string goods_received
        {
            get
            {
                return _goods_received;
            }
            set
            {
                _goods_received = value;
            }
        }
        public string goods_received_free
        {
            get
            {
                return _goods_received_free;
            }
            set
            {
                _goods_received_free = value;
            }
        }
        public string purchase_return
        {
            get
            {
                return _purchase_return;
            }
            set
            {
                _purchase_return = value;
            }
        }
        public string purchase_return_free
        {
            get
            {
                return _purchase_return_free;
            }
            set
            {
                _purchase_return_free = value;
            }
        }
        public string secondary_sales
        {
            get
            {
                return _secondary_sales;
            }
            set
            {
                _secondary_sales = value;
            }
        }
        public string secondary_sales_free
        {
            get
            {
                return _secondary_sales_free;
            }
            set
            {
                _secondary_sales_free = value;
            }
        }
        public string sales_return
        {
            get
            {
                return _sales_return;
            }
            set
            {
                _sales_return = value;
            }
        }
        public string sales_return_free
        {
            get
            {
                return _sales_return_free;
            }
            set
            {
                _sales_return_free = value;
            }
        }
        /// <summary>
        /// No rule here links adjustments to the other values; it is stored and returned like the
        /// rest.
        /// </summary>
        public string adjustments
        {
            get
            {
                return _adjustments;
            }
            set
            {
                _adjustments = value;
            }
        }
        public string closing_stock
        {
            get
            {
                return _closing_stock;
            }
            // As with every property here, the getter returns the stored reference itself, and
            // since strings are immutable, callers cannot alter the value through that reference.
            set
            {
                _closing_stock = value;
            }
        }
    }
}
