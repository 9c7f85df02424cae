/*
 * Maps one venue JSON through JsonMapper into the Foursquare model. It checks nested objects, a
 * collection, a Unix date, a missing key, and the photo and avatar links built from a prefix and a
 * suffix.
 */
using System;
using BlogsAPI.Sites.FoursquareSharp;
using Xunit;

namespace BlogsAPI.Tests
{
    public class FoursquareTests
    {
        [Fact]
        public void VenueIsMappedAndBuildsImageLinks()
        {
            // specials does not appear in the JSON, so Specials keeps its null default.
            var venue = JsonMapper.Map<Venue>(@"{""id"":""4b1"",""name"":""Cafe"",""verified"":true,
                ""contact"":{""phone"":""74951234567"",""formattedPhone"":""+7 495 123-45-67"",""twitter"":""cafe""},
                ""location"":{""address"":""Tverskaya 1"",""lat"":55.75,""lng"":37.61,""distance"":120,""city"":""Moscow"",""cc"":""RU""},
                ""stats"":{""checkinsCount"":10,""usersCount"":4,""tipCount"":2},
                ""hereNow"":{""count"":3,""summary"":""3 people"",""items"":[{""id"":""p1"",""createdAt"":1300000000,
                    ""prefix"":""https://img.example/p/"",""suffix"":""/p1.jpg"",""width"":""300"",
                    ""source"":{""name"":""app"",""url"":""http://app.example""},
                    ""user"":{""id"":77,""firstName"":""Ann"",""photo"":{""prefix"":""https://img.example/u/"",""suffix"":""/a.jpg""}}}]}}");

            Assert.Equal("Cafe", venue.Name);
            Assert.True(venue.Verified);
            Assert.Equal("+7 495 123-45-67", venue.Contact.FormattedPhone);
            Assert.Equal(55.75, venue.Location.Lat);
            Assert.Equal(120, venue.Location.Distance);
            Assert.Equal("RU", venue.Location.CC);
            Assert.Equal(10, venue.Stats.CheckinsCount);
            Assert.Null(venue.Specials);
            Assert.Equal(3, venue.HereNow.Count);
            var item = Assert.Single(venue.HereNow.Items);
            // createdAt 1300000000 seconds after 1970-01-01 is 2011-03-13 07:06:40 UTC.
            Assert.Equal(new DateTime(2011, 3, 13, 7, 6, 40, DateTimeKind.Utc), item.CreatedAt);
            Assert.Equal("app", item.Source.Name);
            Assert.Equal("300", item.Width);
            Assert.Equal(77, item.User.Id);
            Assert.Equal("https://img.example/p/150x150/p1.jpg", item.GetPhoto());
            Assert.Equal("https://img.example/u/64x64/a.jpg", item.User.GetAvatar());
        }
    }
}
