/*
 * One payment entry holding an amount, an optional creation time and a package type as text.
 */
using System;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class PaymentReponseDto
    {
        public double Amount { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string PackageType { get; set; }
        /// <summary>
        /// Both position flags are plain settable values and are not computed from anything in this
        /// class.
        /// </summary>
        public bool IsLastItem { get; set; }
        public bool IsFirstItem { get; set; }
    }
}
