/*
 * Property-only holder of an id, three string settings and an optional start/end window; nothing
 * here checks that StartAt precedes EndAt.
 */
using System;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class ProviderSettingsReponseDto
    {
        public int Id { get; set; }
        public string Slogan { get; set; }
        public string Background { get; set; }

        public string AppLogo { get; set; }

        public DateTime? StartAt { get; set; }
        public DateTime? EndAt { get; set; }

        public int? ProviderId { get; set; }
    }
}
