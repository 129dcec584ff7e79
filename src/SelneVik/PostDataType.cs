using System;

namespace SelneVik
{

    /// <summary>
    /// Post的数据格式，默认为string
    /// </summary>
    public enum PostDataType
    {
        /// <summary>
        /// FilePath marks post data that is read from a file path rather than given inline.
        /// </summary>
        String,
        Byte,
        FilePath
    }

    /// <summary>
    /// ResultCookie的类型，默认为String
    /// </summary>
    public enum ResultCookieType
    {
        String,
        /// <summary>
        /// Cookies come back either as one string or as a CookieCollection.
        /// </summary>
        CookieCollection
    }

    /// <summary>
    /// Result的数据类型，默认为String
    /// </summary>
    public enum ResultType
    {
        String,
        Byte
    }

}
