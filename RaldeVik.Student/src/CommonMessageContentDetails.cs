/*
 * Holds one message content item for JSON: a numeric kind matching one of the three TYPE
 * constants, plus display text and attached data that both default to empty and are omitted from
 * output when null.
 */
using Newtonsoft.Json;

namespace RaldeVik.Student
{
    public class CommonMessageContentDetails
    {
        public const int TYPE_TEXT = 0;
        public const int TYPE_URL = 1;
        public const int TYPE_IMAGE = 2;

        /// <summary>
        /// An unset ContentType stays 0, which equals TYPE_TEXT.
        /// </summary>
        [JsonProperty(PropertyName = @"content_type", NullValueHandling = NullValueHandling.Ignore)]
        public int ContentType { get; set; }

        [JsonProperty(PropertyName = @"display_content", NullValueHandling = NullValueHandling.Ignore)]
        public string DisplayContent { get; set; } = string.Empty;

        [JsonProperty(PropertyName = @"attach_data", NullValueHandling = NullValueHandling.Ignore)]
        public string AttachData { get; set; } = string.Empty;
    }
}
