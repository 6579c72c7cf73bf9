/*
 * Holds a subscriber's billing and subscription details: billing days, several phone numbers, the
 * package, and the start, update and expiry times. Every date is nullable, so readers must check
 * for a missing value first.
 */
using System;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class SubscriptionInfoResponseDto
    {
        public int BillingDay { get; set; }

        public int RealBillingDay { get; set; }

        public string NationalNumber { get; set; }

        public string PhoneNumber { get; set; }

        public string MobileNumber { get; set; }

        public string BrivarioMobileNumber { get; set; }

        public DateTime? StartDay { get; set; }

        public DateTime? LastPackageUpdate { get; set; }

        public DateTime? ActiveSubscriptionExpiry { get; set; }

        public DateTime? ExpectedSubscriptionExpiry { get; set; }

        public string Package { get; set; }

        public int PackageId { get; set; }
    }
}
