/*
 * Holds nine text values as a plain record, with one property per private field and no parsing,
 * validation or conversion. Each getter returns exactly what its setter last stored, and any field
 * never set reads as null.
 */
namespace Galnovo
{
    /// <summary>
    /// With no access modifier the class is internal, so only code in its own assembly can use it.
    /// </summary>
    class clsSASH
    {
        /// <summary>
        /// Every field is a string, so values whose names suggest dates or times, such as
        /// ss_gen_date or created_time, keep whatever text the caller supplies; comparing or
        /// sorting them needs parsing elsewhere.
        /// </summary>
        private string _record_type;
        private string _document_version;
        private string _supplier_code;
        private string _ss_gen_date;
        private string _period_start_date;
        private string _period_end_date;
        private string _source_id;
        private string _created_date;
        private string _created_time;
        public string record_type
        {
            get
            {
                return _record_type;
            }
            // Setters take null and empty strings alike; nothing rejects, trims or reformats a
            // value.
            set
            {
                _record_type = value;
            }
        }
        public string document_version
        {
            get
            {
                return _document_version;
            }
            set
            {
                _document_version = value;
            }
        }
        public string supplier_code
        {
            get
            {
                return _supplier_code;
            }
            set
            {
                _supplier_code = value;
            }
        }
        public string ss_gen_date
        {
            get
            {
                return _ss_gen_date;
            }
            set
            {
                _ss_gen_date = value;
            }
        }
        public string period_start_date
        {
            get
            {
                return _period_start_date;
            }
            set
            {
                _period_start_date = value;
            }
        }
        public string period_end_date
        {
            get
            {
                return _period_end_date;
            }
            set
            {
                _period_end_date = value;
            }
        }
        public string source_id
        {
            get
            {
                return _source_id;
            }
            set
            {
                _source_id = value;
            }
        }
        public string created_date
        {
            get
            {
                return _created_date;
            }
            set
            {
                _created_date = value;
            }
        }
        public string created_time
        {
            get
            {
                return _created_time;
            }
            set
            {
                // Like every setter here, this assigns directly, so a later read returns the same
                // string reference.
                _created_time = value;
            }
        }
    }
}
