using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Refit;

namespace BRIVARIO.Abstractions.Apis
{
    /// <summary>
    /// Registers every [ApiClient] class with Refit for the API interface it implements, so that
    /// RestService.For returns the project's own client.
    /// </summary>
    internal static class ApiClientRegistration
    {
        [ModuleInitializer]
        internal static void RegisterApiClients()
        {
            foreach (var client in typeof(ApiClientRegistration).Assembly.GetTypes().Where(t => t.IsDefined(typeof(ApiClientAttribute), false)))
            {
                foreach (var refitInterface in client.GetInterfaces().Where(i => i != typeof(IApi) && typeof(IApi).IsAssignableFrom(i)))
                {
                    RestService.RegisterGeneratedFactory(refitInterface, (httpClient, requestBuilder) => Activator.CreateInstance(client, httpClient, requestBuilder));
                }
            }
        }
    }
}
