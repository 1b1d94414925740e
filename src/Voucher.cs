/*
 * Part of Voucher: id Voucher_ID and a Cliente_ID that may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class Voucher
    {
        public int Voucher_ID { get; set; }
        public Nullable<int> Cliente_ID { get; set; }
    }
}
