using Newtonsoft.Json;

namespace Lorraria.Pipelines.Common.Extensions
{
    public static class SystemExtensions
    {
        /// <summary>
        /// Deep clone T, serializes an object and deserializes into a new one.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source">object to clone</param>
        /// <returns>T</returns>
        public static T Clone<T>(this T source)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }
    }
}
