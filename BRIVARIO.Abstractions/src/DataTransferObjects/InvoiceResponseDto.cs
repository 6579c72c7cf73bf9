/*
 * Carries an invoice amount and an optional creation time, plus flags marking an item as first or
 * last.
 */
using System;
using http = BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class InvoiceResponseDto
    {
        public double Amount { get; set; }
        public DateTime? CreatedAt { get; set; }
        public bool IsLastItem { get; set; }
        public bool IsFirstItem { get; set; }
    }
}
