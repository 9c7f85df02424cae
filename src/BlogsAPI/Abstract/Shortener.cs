namespace BlogsAPI.Abstract
{
    /// <summary>
    /// Base of the URL shorteners, with the account they are used with
    /// </summary>
    public abstract class Shortener
    {
        protected string _username;
        protected string _password;
        protected string _apikey;

        /// <summary>
        /// Constructor
        /// </summary>
        public Shortener()
        {
        }
    }
}
