/*
 * Property-only data holder that pairs a token and test flag with account fields, a status and
 * nested subscription and payment objects; it has no logic.
 */
using BRIVARIO.Abstractions.Common;
using System;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class ProfileResponseDto
    {
        public string Token { get; set; }
        public bool IsTest { get; set; }

        public int UserId { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public AccountStatus Status { get; set; }
        public string ShortStatus { get; set; }
        public SubscriptionInfoResponseDto SubscriptionInfo { get; set; }
        public PaymentInfoResponseDto PaymentInfo { get; set; }
        /// <summary>
        /// Nullable, so null means no value was set.
        /// </summary>
        public DateTime? TokenValidTo { get; set; }
    }
}
