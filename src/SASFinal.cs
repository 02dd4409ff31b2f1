/*
 * Groups a list of clsSASH objects and a list of clsSAST objects as two properties, with no logic
 * of its own.
 */
using System.Collections.Generic;

namespace Galnovo
{
    class SASFinal
    {
        /// <summary>
        /// Both lists stay null until assigned, since nothing here creates them.
        /// </summary>
        private List<clsSASH> _clsSASH;
        private List<clsSAST> _clsSAST;

        public List<clsSASH> Header
        {
            get
            {
                return _clsSASH;
            }
            set
            {
                _clsSASH = value;
            }
        }
        public List<clsSAST> Transaction
        {
            get
            {
                return _clsSAST;
            }
            set
            {
                _clsSAST = value;
            }
        }
    }
}
