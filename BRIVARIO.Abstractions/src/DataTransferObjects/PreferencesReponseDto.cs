/*
 * Pairs provider settings with package details in one response object.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class PreferencesReponseDto
    {
        public ProviderSettingsReponseDto ProviderSetting { get; set; }
        public PackageReponseDto Package { get; set; }
    }
}
