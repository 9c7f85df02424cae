/*
 * Builds a thumbnail address by lowercasing the whole link and inserting show/thumb/ after
 * img.ly/; null or empty input yields an empty string.
 */
using System;
using BlogsAPI.Abstract;

namespace BlogsAPI.Images
{
    [SingleImager(Link = "http://img.ly")]
    public class Imgly : ImageServer
    {
        public override string GetThumb(string sLink)
        {
            if(string.IsNullOrEmpty(sLink))
            {
                return ""; 
            }
            return sLink.ToLower().Replace("img.ly/", "img.ly/show/thumb/"); 
        }
    }
}
