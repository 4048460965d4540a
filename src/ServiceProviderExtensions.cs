/*
 * Registers API client classes with dependency injection by scanning the assembly that holds
 * ICruiseSearchApiClient for concrete implementations and adding each as a singleton under its
 * derived client interface. The two overloads differ only in where the HttpClient comes from: one
 * shared client built from a URL, or a per-resolution factory with a shared fallback. The nested
 * factory instead finds and builds a client by reflection on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using System.Net.Http;

namespace BrinoNor.Client
{
    public static class ServiceProviderExtensions
    {
        public class ProductClientFactory
        {
            private readonly HttpClient _httpClient;

            private readonly IOptions<CruiseSearchApiClientConfig> _options;

            public ProductClientFactory(HttpClient httpClient, IOptions<CruiseSearchApiClientConfig> options)
            {
                _httpClient = httpClient;
                _options = options;
            }

            public T GetClient<T>()
                where T : ICruiseSearchApiClient
            {
                // Takes the first concrete class assignable to T; if none exists, clientType is
                // null and CreateInstance throws, and the class needs a constructor taking
                // (options, httpClient) in that order.
                var clientType = ClientInterfaceType
                    .Assembly.GetTypes()
                    .FirstOrDefault(x => x.IsClass && !x.IsAbstract && typeof(T).IsAssignableFrom(x));

                return (T)Activator.CreateInstance(clientType, _options, _httpClient);
            }
        }

        public static IServiceCollection AddProductApiClient(
                this IServiceCollection builder,
                string baseUrl)
        {
            // One HttpClient instance is shared by every client registered here.
            var client = new HttpClient
            {
                BaseAddress = new Uri(baseUrl)
            };
            builder.AddOptions();

            foreach ((Type @interface, Type impl) in GetClientTypes())
            {
                builder.AddSingleton(@interface, sp =>
                {
                    // ActivatorUtilities passes the client explicitly and fills other constructor
                    // parameters from the provider, once per container since the registration is a
                    // singleton.
                    return ActivatorUtilities.CreateInstance(sp, impl, client);
                });
            }

            return builder;
        }

        public static IServiceCollection AddProductApiClient(
                this IServiceCollection builder,
                CruiseSearchApiClientOptions options)
        {
            HttpClient fallbackClient = null;
            builder.AddOptions();

            // The fallback is built only when no factory is given, so it exists exactly when the
            // factory is null at registration time.
            if (options.HttpClientFactory == null)
            {
                fallbackClient = new HttpClient
                {
                    BaseAddress = options.BaseAddress
                };
            }

            foreach ((Type @interface, Type impl) in GetClientTypes())
            {
                builder.AddSingleton(@interface, sp =>
                {
                    if (options.HttpClientFactory != null)
                    {
                        var instance = options.HttpClientFactory(sp);
                        // The factory's BaseAddress is overwritten, so options.BaseAddress always
                        // wins.
                        instance.BaseAddress = options.BaseAddress;
                        return ActivatorUtilities.CreateInstance(sp, impl, instance);
                    }
                    else if (fallbackClient != null)
                    {
                        return ActivatorUtilities.CreateInstance(sp, impl, fallbackClient);
                    }

                    // The lambda rereads options, so this is reached only if HttpClientFactory was
                    // set at registration and later cleared.
                    throw new InvalidOperationException("Failed to initialize a client. Ensure client options is correct.");
                });
            }

            return builder;
        }

        private static readonly Type ClientInterfaceType = typeof(ICruiseSearchApiClient);

        /// <summary>
        /// For class X : IFoo where IFoo extends ICruiseSearchApiClient, this yields (IFoo, X); a
        /// class implementing only the base interface gets no pair and is skipped.
        /// </summary>
        private static IEnumerable<(Type Interface, Type Impl)> GetClientTypes()
        {
            return ClientInterfaceType
                .Assembly.GetTypes()
                .Where(x => x.IsClass && !x.IsAbstract && ClientInterfaceType.IsAssignableFrom(x))
        .Select(impl => (
                    Interface: impl.GetInterfaces().FirstOrDefault(iface => iface != ClientInterfaceType && ClientInterfaceType.IsAssignableFrom(iface)),
        Impl: impl
        ))
        .Where(x => x.Interface != null);
        }
    }
}
