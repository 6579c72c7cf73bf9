/*
 * Payment summary holding two balances as double values, along with lists of payment entries and
 * invoice entries.
 */
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class PaymentInfoResponseDto
    {
        public double VodBalance { get; set; }
        public double Balance { get; set; }
        public List<PaymentReponseDto> Payments { get; set; }
        public List<InvoiceResponseDto> Invoices { get; set; }
    }
}
