/*
 * Classes that XmlSerializer maps FOAF person documents onto. Each property's attribute gives the
 * element or attribute name and its namespace: the FOAF namespace for nick, name, weblog and
 * knows, and the blogs.yandex.ru schema for blog activity, schools and the posted and received
 * counts. FoafPerson is the root and inherits Nick and Name from FoafAgent. PostsActivity adds
 * Posted to the Received count it inherits from Activity.
 */
using System.Xml.Serialization;

namespace BlogsAPI.Rdf
{
    /// <summary>
    /// Element that may point at a resource
    /// </summary>
    public class RdfElement
    {
        /// <summary>
        /// Read from the rdf:resource attribute, so &lt;foaf:weblog rdf:resource="..."/&gt; gives
        /// the address here; it stays null when the attribute is absent.
        /// </summary>
        [XmlAttribute("resource", Namespace = "http://www.w3.org/1999/02/22-rdf-syntax-ns#")]
        public string Resource { get; set; }
    }

    /// <summary>
    /// Someone who does something: a person, a group, an organization
    /// </summary>
    public class FoafAgent
    {
        [XmlElement("nick", Namespace = "http://xmlns.com/foaf/0.1/")]
        public string Nick { get; set; }

        [XmlElement("name", Namespace = "http://xmlns.com/foaf/0.1/")]
        public string Name { get; set; }
    }

    [XmlRoot(ElementName = "Person", Namespace = "http://xmlns.com/foaf/0.1/")]
    public class FoafPerson : FoafAgent
    {
        [XmlElement("weblog", Namespace = "http://xmlns.com/foaf/0.1/")]
        public WeblogExt Weblog { get; set; }

        /// <summary>
        /// XmlElement on an array flattens it, so repeated ya:blogActivity elements directly under
        /// the person fill it in document order, with no wrapping element.
        /// </summary>
        [XmlElement("blogActivity", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        public BlogActivityClass[] BlogActivity { get; set; }

        [XmlElement("school", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        public YaSchool[] Schools { get; set; }

        [XmlElement("knows", Namespace = "http://xmlns.com/foaf/0.1/")]
        public FoafKnow[] Knows { get; set; }
    }

    /// <summary>
    /// Count of what the blog received
    /// </summary>
    public abstract class Activity
    {
        [XmlElement("received", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        public int Received { get; set; }
    }

    [XmlRoot("Posts", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
    public class PostsActivity : Activity
    {
        [XmlElement("posted", Namespace = "http://blogs.yandex.ru/schema/foaf/")]
        public int Posted { get; set; }
    }
}
