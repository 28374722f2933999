using System;
using System.Collections.Generic;
using System.Data;

namespace Components.View
{
    public class View_Pdf_UseQty : DataEntryBase<View_Pdf_UseQty>
    {
        public View_Pdf_UseQty() { }
        public View_Pdf_UseQty(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Price { get; set; }
    }
}
