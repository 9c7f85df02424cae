/*
 * Declares a shortener tied to one link prefix and marks the whole class obsolete with the error
 * flag set, so code that names it does not compile. Its three constructors take no arguments, a
 * username and password, or an API key, and store them in fields that come from the base
 * Shortener.
 */
using System;

namespace BlogsAPI.Shorteners
{
    //DEPRECATED
    /// <summary>
    /// tr.im Class
    /// http://tr.im/help:TRIM_API
    /// </summary>
    [SingleShortener(Link = "http://tr.im")]
    [Obsolete("tr.im is no longer accepting URL shortening requests via its website. May we respectfully suggest that you choose one of the many other wonderful alternatives available, listed herein.", true)]
    public class Trim : Abstract.Shortener
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [Obsolete("Service has been turned off @ 20/03/2010")]
        public Trim ()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        [Obsolete("Service has been turned off @ 20/03/2010")]
        public Trim (string username, string password)
        {
            // Only the credential fields are set here, and the API key field is left as the base
            // class initialised it.
            _username = username;
            _password = password;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        [Obsolete("Service has been turned off @ 20/03/2010")]
        public Trim (string apikey)
        {
            // Only the key is stored here, and the username and password are left untouched.
            _apikey = apikey;
        }
    }
}
