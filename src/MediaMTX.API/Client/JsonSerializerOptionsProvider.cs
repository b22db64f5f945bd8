/*
 * Wraps one JsonSerializerOptions instance so it can be registered and injected as its own
 * service.
 */
using System.Text.Json;

namespace MediaMTX.API.Client
{
    public class JsonSerializerOptionsProvider
    {
        public JsonSerializerOptions Options { get; }

        public JsonSerializerOptionsProvider(JsonSerializerOptions options)
        {
            Options = options;
        }
    }
}
