/*
 * Each image host, created by reflection, must turn a picture link into its thumbnail link and
 * must give an empty string for an empty or null link.
 */
using System;
using BlogsAPI.Abstract;
using BlogsAPI.Images;
using Xunit;

namespace BlogsAPI.Tests
{
    public class ImagesTests
    {
        /// <summary>
        /// Imgly and Twitpic lower-case the id (AbC becomes abc), Yfrog keeps the case and appends
        /// :small, and Lockerz passes the whole link as the url parameter.
        /// </summary>
        [Theory]
        [InlineData(typeof(Imgly), "http://img.ly/AbC", "http://img.ly/show/thumb/abc")]
        [InlineData(typeof(Lockerz), "http://lockerz.com/s/12", "http://api.plixi.com/api/tpapi.svc/imagefromurl?size=small&url=http://lockerz.com/s/12")]
        [InlineData(typeof(Twitpic), "http://twitpic.com/Xy1", "http://twitpic.com/show/thumb/xy1")]
        [InlineData(typeof(Yfrog), "http://yfrog.com/Ab", "http://yfrog.com/Ab:small")]
        public void ImageHostMakesThumbLink(Type imagerType, string sLink, string thumb)
        {
            var imager = (ImageServer)Activator.CreateInstance(imagerType);

            Assert.Equal(thumb, imager.GetThumb(sLink));
            Assert.Equal("", imager.GetThumb(""));
            Assert.Equal("", imager.GetThumb(null));
        }
    }
}
