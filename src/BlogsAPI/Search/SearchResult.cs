/*
 * Maps one JSON search hit onto an object through Json.NET opt-in serialization, so only members
 * marked with JsonProperty are read or written. Several JSON names feed two stored values:
 * "unescapedUrl", "postUrl" and "url" all set postUrl, while "visibleUrl" and "blogUrl" both set
 * blogUrl. If the input carries more than one of these keys, the later one overwrites the earlier.
 */
using Newtonsoft.Json;
using System;

namespace BlogsAPI.Search
{
    [Serializable()]
    [JsonObject(MemberSerialization.OptIn)]
    public class SearchResult
    {
        [JsonProperty(PropertyName = "GsearchResultClass")]
        public string GsearchResultClass { get; set; }
        [JsonProperty(PropertyName = "blogUrl")]
        public string blogUrl { get; set; }
        [JsonProperty(PropertyName = "unescapedUrl")]
        public string postUrl { get; set; }
        /// <summary>
        /// This alias sends a "postUrl" key into the same value as "unescapedUrl", and on output
        /// that value is written under both names.
        /// </summary>
        [JsonProperty(PropertyName = "postUrl")]
        public string _postUrl
        {
            get { return postUrl; }
            set { postUrl = value; }
        }
        [JsonProperty(PropertyName = "url")]
        [Obsolete()]
        public string Url
        {
            get { return postUrl; }
            set { postUrl = value; }
        }
        /// <summary>
        /// This reads and writes blogUrl, so "visibleUrl" and "blogUrl" always hold the same value.
        /// </summary>
        [JsonProperty(PropertyName = "visibleUrl")]
        [Obsolete()]
        public string VisibleUrl
        {
            get { return blogUrl; }
            set { blogUrl = value; }
        }
        /// <summary>
        /// DateTime cannot be null, so when the key is missing this keeps its default value.
        /// </summary>
        [JsonProperty(PropertyName = "publishedDate")]
        public DateTime publishedDate { get; set; }
        [JsonProperty(PropertyName = "titleNoFormatting")]
        public string titleNoFormatting { get; set; }
        [JsonProperty(PropertyName = "content")]
        public string content { get; set; }
        [JsonProperty(PropertyName = "author")]
        public string author { get; set; }
    }
}
