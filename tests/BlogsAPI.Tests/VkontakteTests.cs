/*
 * Maps VK API JSON through JsonMapper into the VkontakteSharp model. The cases are a wall response
 * with records, profiles and groups, an error response, check-ins and a news item, and a set of
 * small inputs that pin down the mapping rules, such as null keys, numeric bools and wrong value
 * kinds. Record links are built from owner and record ids.
 */
using System;
using System.Collections.Generic;
using VkontakteSharp.Model;
using Xunit;

namespace BlogsAPI.Tests
{
    public class VkontakteTests
    {
        [Fact]
        public void WallResponseIsMapped()
        {
            // The wall array opens with a count, 2, before the records. MapCollection skips that
            // number because it is not an object, which leaves exactly two records.
            var response = JsonMapper.Map<ResponseClass<WallRecord2<WallRecord>>>(@"{""response"":{
                ""wall"":[2,
                    {""id"":15,""to_id"":-100,""from_id"":5,""date"":1330000000,""text"":""hello"",
                     ""comments"":{""count"":1,""can_post"":1},""likes"":{""count"":4,""user_likes"":0,""can_like"":1},
                     ""reposts"":{""count"":2,""user_reposted"":1},""post_source"":{""type"":""api""}},
                    {""id"":16,""to_id"":5,""copy_text"":""copied""}],
                ""profiles"":[{""uid"":5,""first_name"":""Ivan""}],
                ""groups"":[{""gid"":100,""name"":""Club"",""is_closed"":0}]}}");

            Assert.Null(response.Error);
            var records = response.Data.Records;
            Assert.Equal(2, records.Count);
            // date 1330000000 seconds after 1970-01-01 is 2012-02-23 12:26:40 UTC.
            Assert.Equal(new DateTime(2012, 2, 23, 12, 26, 40, DateTimeKind.Utc), records[0].Date);
            Assert.Equal("hello", records[0].Text);
            // can_post is 1 in the JSON; the integer converts to true, and 0 would give false.
            Assert.True(records[0].Comments.CanPost);
            Assert.Equal(4, records[0].Likes.Count);
            Assert.True(records[0].Likes.CanLike);
            Assert.False(records[0].Likes.UserLikes);
            Assert.Equal(2, records[0].Reposts.Count);
            Assert.True(records[0].Reposts.UserReposted);
            Assert.Equal("api", records[0].PostSource.Type);
            // The link is wall + to_id + "_" + id: to_id -100 and id 15 give wall-100_15, so
            // from_id 5 plays no part.
            Assert.Equal("http://vk.com/wall-100_15", records[0].Link);
            // The second record carries only a few keys; everything else stays at its default.
            Assert.Equal("copied", records[1].CopyText);
            Assert.Equal("Ivan", Assert.Single(response.Data.Users).FirstName);
            Assert.Equal("Club", Assert.Single(response.Data.Groups).Name);
        }

        [Fact]
        public void ErrorResponseIsMapped()
        {
            // Only the error key is present, so Data stays null while error_code and error_msg
            // fill Code and Message.
            var response = JsonMapper.Map<Response<List<User>>>(
                @"{""error"":{""error_code"":5,""error_msg"":""User authorization failed"",""request_params"":[]}}");

            Assert.Equal(5, response.Error.Code);
            Assert.Equal("User authorization failed", response.Error.Message);
            Assert.Null(response.Data);
        }

        [Fact]
        public void CheckinsAndNewsBuildPostLinks()
        {
            var checkins = JsonMapper.Map<ResponseClass<ListCheckins>>(
                @"{""response"":{""count"":1,""items"":[{""post_id"":7,""uid"":3,""place_id"":9,""latitude"":55.5,""distance"":20}]}}");
            var news = JsonMapper.Map<Newsfeed>(@"{""id"":8,""owner_id"":-4,""user"":{""uid"":3}}");

            var checkin = Assert.Single(checkins.Data.Items);
            Assert.Equal(9, checkin.place_id);
            Assert.Equal(55.5, checkin.Latitude);
            // The check-in link joins uid 3 and post_id 7 as wall3_7; the news link below joins
            // owner_id -4 and id 8 as wall-4_8.
            Assert.Equal("http://vk.com/wall3_7", checkin.Link);
            Assert.Equal(3, news.User.Id);
            Assert.Equal("http://vk.com/wall-4_8", news.Link);
        }

        [Fact]
        public void MappingRules()
        {
            // an absent key and null keep the defaults
            var like = JsonMapper.Map<Like>(@"{""can_like"":null}");
            Assert.Equal(0, like.Count);
            Assert.False(like.CanLike);
            // A Class property with no key stays null instead of becoming an empty object.
            Assert.Null(JsonMapper.Map<WallRecord>("{}").PostSource);

            // bool from 0 and 1 as well as from true and false
            like = JsonMapper.Map<Like>(@"{""user_likes"":1,""can_like"":true,""can_publish"":0}");
            Assert.True(like.UserLikes);
            Assert.True(like.CanLike);
            Assert.False(like.CanPublish);

            // a Class key holding text stays null; an object there fills only marked properties
            var geo = JsonMapper.Map<Geo>(@"{""type"":""point"",""coordinates"":""55.7 37.6"",""place"":{""place_id"":2,""title"":""Park""}}");
            Assert.Equal("point", geo.Type);
            // Coordinates is mapped as a class, and MapClass returns null for a string, so the
            // property is never set.
            Assert.Null(geo.Coordinates);
            Assert.Equal("Park", geo.Place.Title);
            geo = JsonMapper.Map<Geo>(@"{""coordinates"":{""Latitude"":55.7}}");
            // Coordinates is created from the object, yet Latitude keeps 0 because nothing is read
            // into it from the Latitude key.
            Assert.Equal(0, geo.Coordinates.Latitude);
        }
    }
}
