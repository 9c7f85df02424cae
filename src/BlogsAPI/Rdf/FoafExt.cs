/*
 * Maps extra FOAF elements (groups, "knows" links, weblog dates, blog activity, schools) for
 * XmlSerializer. Slots that can hold more than one class carry several XmlElement attributes. When
 * reading, the element name picks the class to create. When writing, the object's runtime type
 * picks the element name. Dates stay as raw strings and are never parsed or checked.
 */
using System;
using System.Xml.Serialization;

namespace BlogsAPI.Rdf
{
    /// <summary>
    /// Adds a member list to everything FoafPerson already maps. With XmlElement on the array, each
    /// member is written as its own repeated element, with no wrapper element around them.
    /// </summary>
    [XmlRoot(ElementName = "Group", Namespace = "http://xmlns.com/foaf/0.1/")]
    public class FoafGroup : FoafPerson
    {
        /// <summary>
        /// Ссылки на участников группы
        /// </summary>
        [XmlElement("member", Namespace = "http://xmlns.com/foaf/0.1/")]
        public FoafMember[] Members { get; set; }
    }

    [XmlRoot("knows", Namespace = "http://xmlns.com/foaf/0.1/")]
    public class FoafKnow : RdfElement
    {
        /// <summary>
        /// Each attribute links one element name to one class, so the matching child element fills
        /// Person. The object's exact runtime type picks the name when writing. A type missing from
        /// this list cannot be serialized here.
        /// </summary>
        [XmlElement("Organization", typeof(FoafOrganization), Namespace = "http://xmlns.com/foaf/0.1/")]
        [XmlElement("Group", typeof(FoafGroup), Namespace = "http://xmlns.com/foaf/0.1/")]
        [XmlElement("Person", typeof(FoafPerson), Namespace = "http://xmlns.com/foaf/0.1/")]
        [XmlElement("Syndicated", typeof(YaSyndicated), Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        public FoafAgent Person { get; set; }
    }

    //
    // Сводная информация
    //

    [XmlRoot("weblog", Namespace = "http://xmlns.com/foaf/0.1/")]
    public class WeblogExt : RdfElement
    {
        /// <summary>
        /// Дата создания дневника в времени владельца дневника.
        /// </summary>
        [XmlAttribute("creationDate", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        public string CreationDate { get; set; }

        /// <summary>
        /// When writing, this attribute and dateCreated are separate attributes.
        /// </summary>
        [XmlAttribute("dateLastUpdated", Namespace = "http://www.livejournal.org/rss/lj/1.0/")]
        public string DateLastUpdated { get; set; }

        /// <summary>
        /// Работает только для LiveJournal
        /// </summary>
        [XmlAttribute("dateCreated", Namespace = "http://www.livejournal.org/rss/lj/1.0/")]
        public string DateCreated
        {
            // Both attributes share one value. Writing a non-null date emits it twice, under two
            // namespaces. When reading, whichever attribute comes last wins.
            get { return CreationDate; }
            set { CreationDate = value; }
        }
    }

    /// <summary>
    /// Inherits the typed agent child, so a member holds exactly what a knows element does.
    /// </summary>
    [XmlRoot(ElementName = "member", Namespace = "http://xmlns.com/foaf/0.1/")]
    public class FoafMember : FoafKnow
    {

    }

    /// <summary>
    /// XmlRoot applies only when this class is the document root. Inside FoafKnow, the property's
    /// attribute sets the name and namespace.
    /// </summary>
    [XmlRoot("Organization", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
    public class FoafOrganization : FoafAgent
    {

    }

    [XmlRoot("blogActivity", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
    public class BlogActivityClass : RdfElement
    {
        /// <summary>
        /// The child element's name picks one of four activity classes.
        /// </summary>
        [XmlElement("Posts", Type = typeof(PostsActivity), Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        [XmlElement("Comments", Type = typeof(CommentsActivity), Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        [XmlElement("Links", Type = typeof(LinksActivity), Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        [XmlElement("Readers", Type = typeof(ReadersActivity), Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        public Activity data { get; set; }
    }

    /// <summary>
    /// Inherits everything PostsActivity maps and changes only the element name.
    /// </summary>
    [XmlRoot("Comments", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
    public class CommentsActivity : PostsActivity
    {

    }

    [XmlRoot("Links", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
    public class LinksActivity : Activity
    {

    }

    [XmlRoot("Readers", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
    public class ReadersActivity : Activity
    {

    }

    /// <summary>
    /// An empty namespace means the root element is written unqualified.
    /// </summary>
    [XmlRoot("school", Namespace = "")]
    public class YaSchool : RdfElement
    {
        /// <summary>
        /// The values are kept exactly as written in the XML.
        /// </summary>
        [XmlAttribute("dateStart", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        public string DateStart { get; set; }

        [XmlAttribute("dateFinish", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        public string DateFinish { get; set; }
    }

    [XmlRoot(ElementName = "Syndicated", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
    public class YaSyndicated : FoafAgent
    {

    }

}
