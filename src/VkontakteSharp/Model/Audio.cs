/*
 * Carries an audio attachment: ids, artist, title, duration, url, and lyrics and album references,
 * each property bound to the JSON key given in its attribute.
 */
namespace VkontakteSharp.Model
{
    public class Audio : Attachment
    {
        /// <summary>
        /// The id is read from the key "aid", not "id".
        /// </summary>
        [JsonMapping("aid", JsonMapping.MappingType.Primitive)]
        public long Id { get; set; }

        [JsonMapping("owner_id", JsonMapping.MappingType.Primitive)]
        public long OwnerId { get; set; }

        [JsonMapping("artist", JsonMapping.MappingType.Primitive)]
        public string Artist { get; set; }

        [JsonMapping("title", JsonMapping.MappingType.Primitive)]
        public string Title { get; set; }

        [JsonMapping("duration", JsonMapping.MappingType.Primitive)]
        public int Duration { get; set; }

        [JsonMapping("url", JsonMapping.MappingType.Primitive)]
        public string Url { get; set; }

        [JsonMapping("lyrics_id", JsonMapping.MappingType.Primitive)]
        public long LyricsId { get; set; }

        /// <summary>
        /// Bound to the key "album", whose name differs from this property's name.
        /// </summary>
        [JsonMapping("album", JsonMapping.MappingType.Primitive)]
        public long AlbumId { get; set; }

        [JsonMapping("performer", JsonMapping.MappingType.Primitive)]
        public string Performer { get; set; }
    }
}
