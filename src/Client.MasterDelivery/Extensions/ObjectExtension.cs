/*
 * Serializes any object to JSON with Newtonsoft, leaving out null-valued properties; a null value
 * itself gives the text null.
 */
using Newtonsoft.Json;

namespace Client.MasterDelivery.Extensions
{
    public static class ObjectExtension
    {
        public static string ToJson(this object value, Formatting formatting = Newtonsoft.Json.Formatting.None)
        {
            var settings = new JsonSerializerSettings { Formatting = formatting, NullValueHandling = NullValueHandling.Ignore };

            return JsonConvert.SerializeObject(value, settings);
        }
    }
}
