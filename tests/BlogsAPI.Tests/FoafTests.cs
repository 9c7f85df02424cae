/*
 * Checks FoafPerson against one XML document. It is deserialized and checked, serialized again,
 * and that output is deserialized and checked the same way, so reading and writing have to agree.
 */
using System.IO;
using System.Xml.Serialization;
using BlogsAPI.Rdf;
using Xunit;

namespace BlogsAPI.Tests
{
    public class FoafTests
    {
        /// <summary>
        /// Covers every mapped part: nick and name, a weblog with rdf:resource and an
        /// lj:dateCreated attribute, two blogActivity entries of different kinds (Posts and
        /// Comments), a school with start and finish years, and a knows entry holding a group with
        /// one member.
        /// </summary>
        private const string Xml =
            "<foaf:Person xmlns:foaf=\"http://xmlns.com/foaf/0.1/\" xmlns:ya=\"http://blogs.yandex.ru/schema/foaf/\"" +
            " xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\" xmlns:lj=\"http://www.livejournal.org/rss/lj/1.0/\">" +
            "<foaf:nick>bob</foaf:nick><foaf:name>Bob</foaf:name>" +
            "<foaf:weblog rdf:resource=\"http://bob.livejournal.com/\" lj:dateCreated=\"2004-05-06 07:08:09\"/>" +
            "<ya:blogActivity><ya:Posts><ya:posted>42</ya:posted></ya:Posts></ya:blogActivity>" +
            "<ya:blogActivity><ya:Comments><ya:posted>7</ya:posted><ya:received>9</ya:received></ya:Comments></ya:blogActivity>" +
            "<ya:school rdf:resource=\"http://school.example/1\" ya:dateStart=\"1990\" ya:dateFinish=\"2000\"/>" +
            "<foaf:knows><foaf:Group><foaf:name>club</foaf:name>" +
            "<foaf:member><foaf:Person><foaf:nick>ann</foaf:nick></foaf:Person></foaf:member></foaf:Group></foaf:knows>" +
            "</foaf:Person>";

        [Fact]
        public void PersonIsReadAndWrittenBack()
        {
            var serializer = new XmlSerializer(typeof(FoafPerson));
            var person = (FoafPerson)serializer.Deserialize(new StringReader(Xml));
            AssertPerson(person);

            var written = new StringWriter();
            serializer.Serialize(written, person);
            // The written XML carries the weblog date as creationDate, yet the copy read back must
            // still give the same DateCreated.
            Assert.Contains("creationDate=\"2004-05-06 07:08:09\"", written.ToString());
            AssertPerson((FoafPerson)serializer.Deserialize(new StringReader(written.ToString())));
        }

        private static void AssertPerson(FoafPerson person)
        {
            Assert.Equal("bob", person.Nick);
            Assert.Equal("Bob", person.Name);
            Assert.Equal("http://bob.livejournal.com/", person.Weblog.Resource);
            Assert.Equal("2004-05-06 07:08:09", person.Weblog.DateCreated);
            // data holds whichever Activity class matched the child element: ya:Posts gives
            // PostsActivity and ya:Comments gives CommentsActivity.
            Assert.Equal(42, Assert.IsType<PostsActivity>(person.BlogActivity[0].data).Posted);
            var comments = Assert.IsType<CommentsActivity>(person.BlogActivity[1].data);
            Assert.Equal(7, comments.Posted);
            Assert.Equal(9, comments.Received);
            Assert.Equal("http://school.example/1", person.Schools[0].Resource);
            Assert.Equal("1990", person.Schools[0].DateStart);
            Assert.Equal("2000", person.Schools[0].DateFinish);
            // Here knows holds a group, so its Person property is expected to carry the FoafGroup
            // subtype, whose members are reached through Members.
            var group = Assert.IsType<FoafGroup>(Assert.Single(person.Knows).Person);
            Assert.Equal("club", group.Name);
            Assert.Equal("ann", Assert.Single(group.Members).Person.Nick);
        }
    }
}
