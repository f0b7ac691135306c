/*
 * Wraps the web API as static methods that each fill a fixed query template with their arguments,
 * send a GET request, block the calling thread until the body is read as UTF-8, and reshape the
 * body for the caller. Methods returning string[] deserialize the whole body as a JSON string
 * array and, on any exception, return the exception message instead. Methods returning string cut
 * a JSON or HTML fragment out of the body by searching for its first and last delimiter, after
 * undoing the escaping the body arrives with, and return an empty string when the request itself
 * fails. The methods share no state, so they can be called in any order.
 */
namespace CydaTec
{
    using System;
    using System.Net;
    using System.Web;
    using Android.Content;
    using Android.OS;
    using Android.Preferences;
    using Android.Widget;
    using Android.Views;
    using System.IO;
    using Newtonsoft.Json; 
    using Android.Graphics.Drawables;
    
    class Data
    {
            public string domainName ="http://api.example/CydaTecWebApi/";

            /// <summary>
            /// Only the password is URL-encoded, so country and account must already be free of
            /// characters such as '&amp;' or spaces. The body must be a JSON array of strings; any
            /// failure, from the network to bad JSON, returns a one-element array holding the
            /// exception message, so callers must check the length before reading fixed positions.
            /// </summary>
            public static string[] accountCheck(string country, string account, string password)
            {
                string[] result = null;
                
                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/AccountCheck/?country={0}&id={1}&password={2}";
                    url = string.Format(url, country, account, HttpUtility.UrlEncode(password));

                    // For the http scheme WebRequest.Create gives an HTTP request whose default
                    // method is GET; GetResponse throws WebException on connection errors and on
                    // non-success status codes, and the catch turns that into the message result.
                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    string responseText = sRead.ReadToEnd();

                    result = JsonConvert.DeserializeObject<string[]>(responseText.Trim());

                }
                catch (Exception ex)
                {
                   result = new string[] { ex.Message };
                }

                return result;
            }

            /// <summary>
            /// Same contract as accountCheck; the country argument fills the company parameter, and
            /// no argument is URL-encoded.
            /// </summary>
            public static string[] pwRetrive(string country, string loginID,string email)
            {
                string[] result = null;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/PWRetrive/?company={0}&loginID={1}&email={2}";
                    url = string.Format(url, country, loginID, email);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    string responseText = sRead.ReadToEnd();

                    result = JsonConvert.DeserializeObject<string[]>(responseText.Trim());

                }
                catch (Exception ex)
                {
                    result = new string[] { ex.Message };
                }

                return result; 
            }

            /// <summary>
            /// Strips every backslash so the escaped JSON inside the body becomes plain JSON, keeps
            /// the text from the first '{' to the last '}' and wraps it in brackets to form an
            /// array. For a body "{\"id\":1}" including its outer quotes, stripping gives
            /// "{"id":1}", the braces sit at 1 and 8, Substring(1, 8) gives {"id":1} and the result
            /// is [{"id":1}].
            /// </summary>
            public static string getProductLine(string country)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/ProductLine/?country={0}";
                    url = string.Format(url, country);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\","");
                    int tagStart = formatResult.IndexOf('{');
                    int tagEnd = formatResult.LastIndexOf('}');
                    // A body with no '{' makes Substring throw after the backslashes are gone, so
                    // the stripped body, not an empty string, is returned; only a failed request
                    // leaves the empty string.
                    formatResult = "[" + (formatResult.Substring(tagStart, tagEnd - tagStart + 1)) + "]";
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            /// <summary>
            /// Same stripping and bracket-wrapping as getProductLine, so even a single object comes
            /// back as a one-element array; ProductLevel2Id goes into the query unencoded.
            /// </summary>
            public static string getProductList(string country, string ProductLevel2Id)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/ProductList/?country={0}&ProductLevel2Id={1}";
                    url = string.Format(url, country, ProductLevel2Id);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\", "");
                    int tagStart = formatResult.IndexOf('{');
                    int tagEnd = formatResult.LastIndexOf('}');
                    formatResult = "[" + (formatResult.Substring(tagStart, tagEnd - tagStart + 1)) + "]";
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            /// <summary>
            /// Turns the body, an escaped HTML string, into displayable markup: drops the escaped
            /// CR, LF and tab sequences, unescapes quotes, makes site-relative paths absolute,
            /// trims to the markup and adds CSS that keeps content within the available width.
            /// </summary>
            public static string getProductContentIntro(string country, string ProductHashedId, string type)
            {
                string formatResult = string.Empty;
                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/ProductContentIntro/?country={0}&ProductHashedId={1}&type={2}";
                    url = string.Format(url, country, ProductHashedId, type);
                    
                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();

                    // These match the two-character text sequences backslash-r, backslash-n and
                    // backslash-t, not real control characters, and remove them rather than
                    // turning them back into whitespace.
                    formatResult = formatResult.Replace("\\r", "");
                    formatResult = formatResult.Replace("\\n", "");
                    formatResult = formatResult.Replace("\\t", "");
                    formatResult = formatResult.Replace("\\\"", "\"");

                    // Quoted values starting with "websites/" or "/websites/" get the same
                    // absolute site prefix; the leading quote in each pattern limits this to
                    // values that begin right after a quote, so the word deeper inside a path is
                    // left alone.
                    formatResult = formatResult.Replace("\"websites/", "\"http://www.vendor.example/websites/");
                    formatResult = formatResult.Replace("\"/websites/", "\"http://www.vendor.example/websites/");

                    // Keeping the span from the first '<' to the last '>' drops the JSON string
                    // quotes and anything else around the markup; with no '<' Substring throws and
                    // the unescaped text is returned as it stands.
                    int tagStart = formatResult.IndexOf('<');
                    int tagEnd = formatResult.LastIndexOf('>');
                    formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);

                    // Replace changes every </style>, so each style block gets the image rule;
                    // when none is found, a style block limiting div, p, span and img is appended
                    // after the markup instead. A </style> at index 0 is treated as not found.
                    if (formatResult.IndexOf("</style>") > 0)
                    {
                        formatResult = formatResult.Replace("</style>", " img{max-width: 100%; width:auto; height: auto;}</style>");
                    }
                    else
                    {
                        formatResult = formatResult + "<style> div, p, span, img {max-width: 100%; width:auto; height: auto;}</style>";
                    }
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            /// <summary>
            /// Strips all backslashes and keeps the span from the first '[' to the last ']', so the
            /// body's array comes back as plain JSON; a body without brackets is returned stripped
            /// but unsliced, and a failed request returns an empty string.
            /// </summary>
            public static string getProductContentPic(string country, string ProductHashedId, string type)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/ProductContentPic/?country={0}&ProductHashedId={1}&type={2}";
                    url = string.Format(url, country, ProductHashedId, type);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\", "");
                    int tagStart = formatResult.IndexOf('[');
                    int tagEnd = formatResult.LastIndexOf(']');
                    formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            /// <summary>
            /// Unlike the methods that drop every backslash, this one removes exactly one level of
            /// escaping, so escapes that belong to the inner JSON survive.
            /// </summary>
            public static string getProductContentSpec(string country, string ProductHashedId)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/ProductContentSpec/?country={0}&ProductHashedId={1}";
                    url = string.Format(url, country, ProductHashedId);
                    
                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();

                    // Order matters: this pass turns backslash-quote into a quote, which leaves an
                    // inner escaped quote (three backslashes and a quote) as two backslashes and a
                    // quote, and the third pass turns that back into backslash-quote. For example
                    // [{\"v\":\"a\\\"b\"}] becomes [{"v":"a\\"b"}] and then [{"v":"a\"b"}], which
                    // is still valid JSON.
                    formatResult = formatResult.Replace("\\\"", "\"");
                    // An inner newline escape arrives as two backslashes and n and is reduced to
                    // backslash-n, so it stays a JSON escape instead of losing its backslash.
                    formatResult = formatResult.Replace("\\\\n", "\\n");
                    formatResult = formatResult.Replace("\\\\\"", "\\\"");

                    int tagStart = formatResult.IndexOf('[');
                    int tagEnd = formatResult.LastIndexOf(']');
                    formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);
                }
                catch (Exception)
                {
                }

                return formatResult;
            }
            
            /// <summary>
            /// Serial number, check number and session key go into the query unencoded; the result
            /// follows accountCheck's contract, with the exception message as the only element on
            /// failure.
            /// </summary>
            public static string[] snCheck(string country, string sn, string cn, string sessionKey)
            {
                string[] result = null;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/SnCheck/?country={0}&serialNo={1}&checkNo={2}&sessionKey={3}";
                    url = string.Format(url, country, sn, cn, sessionKey);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    string responseText = sRead.ReadToEnd();

                    result = JsonConvert.DeserializeObject<string[]>(responseText.Trim());

                }
                catch (Exception ex)
                {
                    result = new string[] { ex.Message };

                }

                return result;
            }

            /// <summary>
            /// Returns the body's string array for the country, or a one-element array holding the
            /// exception message.
            /// </summary>
            public static string[] getCountryContact(string country)
            {
                string[] result = null;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/CountryContact/?country={0}";
                    url = string.Format(url, country);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    string responseText = sRead.ReadToEnd();

                    result = JsonConvert.DeserializeObject<string[]>(responseText.Trim());

                }
                catch (Exception ex)
                {
                    result = new string[] { ex.Message };

                }

                return result;
            }

            /// <summary>
            /// Subject and content are free text and are URL-encoded so spaces, '&amp;' and
            /// non-ASCII characters survive in the query; session key and type guid are inserted as
            /// they are.
            /// </summary>
            public static string[] insertSupport(string sessionKey, string typeGuid, string subject, string content)
            {
                string[] result = null;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/Support/?sessionKey={0}&typeGuid={1}&subject={2}&content={3}";
                    url = string.Format(url, sessionKey, typeGuid, HttpUtility.UrlEncode(subject), HttpUtility.UrlEncode(content));

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    string responseText = sRead.ReadToEnd();

                    result = JsonConvert.DeserializeObject<string[]>(responseText.Trim());

                }
                catch (Exception ex)
                {
                    result = new string[] { ex.Message };

                }

                return result;
            }

            /// <summary>
            /// Calls the same endpoint as insertSupport with only the session key. On failure it
            /// returns two elements, an empty string and then the message, unlike the one-element
            /// arrays of the other methods, so the message is at index 1.
            /// </summary>
            public static string[] getSupportType(string sessionKey)
            {
                string[] result = null;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/Support/?sessionKey={0}";
                    url = string.Format(url, sessionKey);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    string responseText = sRead.ReadToEnd();

                    result = JsonConvert.DeserializeObject<string[]>(responseText.Trim());

                }
                catch (Exception ex)
                {
                    result = new string[] { string.Empty, ex.Message };

                }

                return result;
            }
            
            /// <summary>
            /// Strips backslashes and returns the span from the first '[' to the last ']'. Without
            /// brackets in the body Substring throws and the stripped body is returned; a failed
            /// request gives an empty string.
            /// </summary>
            public static string getCourse(string sessionKey)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/CourseList/?sessionKey={0}";
                    url = string.Format(url, sessionKey);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\", "");

                    int tagStart = formatResult.IndexOf('[');
                    int tagEnd = formatResult.LastIndexOf(']');
                    formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            /// <summary>
            /// Same extraction as getCourse, but the request is keyed by a guid instead of a
            /// session key.
            /// </summary>
            public static string getCourseAcc(string guid)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/CourseListAcc/?guid={0}";
                    url = string.Format(url, guid);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\", "");

                    int tagStart = formatResult.IndexOf('[');
                    int tagEnd = formatResult.LastIndexOf(']');
                    formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

          

            /// <summary>
            /// Accepts two body shapes. If the stripped body holds both a '[' and a ']', the span
            /// from the first to the last is returned as in getCourse; otherwise, if it contains a
            /// "data": key, the span from the first {"id to the first brace of the last }}} is
            /// wrapped in brackets.
            /// </summary>
            public static string getCourse(string sessionKey,string categoryId)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/CourseList/?sessionKey={0}&category={1}";
                    url = string.Format(url, sessionKey,categoryId);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\", "");

                    int tagStart = formatResult.IndexOf('[');
                    int tagEnd = formatResult.LastIndexOf(']');

                    //new query api cause data change
                    if (tagStart >= 0 && tagEnd >= 0)
                    {
                        formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);
                    }
                    else if (formatResult.IndexOf("\"data\":") >= 0)
                    {
                        // For {"data":{"items":{"id":1}}}, {"id starts at 17 and the last }}} at
                        // 24, so Substring(17, 8) gives {"id":1} and the result is [{"id":1}].
                        // Only the first of the final three braces is kept, so the result is valid
                        // JSON only when the last record closes two levels below the outer object.
                        tagStart = formatResult.IndexOf("{\"id");
                        tagEnd = formatResult.LastIndexOf("}}}");
                        // When neither shape is found, the backslash-stripped body is returned
                        // unchanged, so callers can receive text that is not an array.
                        if (tagStart >= 0 && tagEnd >=0)
                        {
                            formatResult = "[" + formatResult.Substring(tagStart, tagEnd - tagStart + 1) + "]";
                        }
                    }
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            /// <summary>
            /// Mirrors the two-shape extraction of getCourse(sessionKey, categoryId) for requests
            /// keyed by guid.
            /// </summary>
            public static string getCourseAcc(string guid, string categoryId)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/CourseListAcc/?guid={0}&category={1}";
                    url = string.Format(url, guid, categoryId);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\", "");
                    
                    int tagStart = formatResult.IndexOf('[');
                    int tagEnd = formatResult.LastIndexOf(']');
                    //new query api cause data change
                    if (tagStart >= 0 && tagEnd >= 0)
                    {
                        formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);
                    }
                    else if (formatResult.IndexOf("\"data\":") >= 0)
                    {
                        tagStart = formatResult.IndexOf("{\"id");
                        tagEnd = formatResult.LastIndexOf("}}}");
                        if (tagStart >= 0 && tagEnd >= 0)
                        {
                            formatResult = "[" + formatResult.Substring(tagStart,tagEnd-tagStart+1) + "]";
                        }
                    }
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            public static string getCourseContent(string sessionKey,string id)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/CourseContent/?sessionKey={0}&id={1}";
                    url = string.Format(url, sessionKey,id);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\", "");
                    formatResult = formatResult.Replace("@url", "url");

                    int tagStart = formatResult.IndexOf('{');
                    int tagEnd = formatResult.LastIndexOf('}');
                    formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            /// <summary>
            /// Same cleanup and object extraction as getCourseContent, keyed by guid.
            /// </summary>
            public static string getCourseContentAcc(string guid,string id)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/CourseContentAcc/?guid={0}&id={1}";
                    url = string.Format(url, guid, id);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\", "");
                    formatResult = formatResult.Replace("@url", "url");
                    
                    int tagStart = formatResult.IndexOf('{');
                    int tagEnd = formatResult.LastIndexOf('}');
                    formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            /// <summary>
            /// Removes every '@' in the body wherever it appears, values included, before keeping
            /// the span from the first '[' to the last ']'.
            /// </summary>
            public static string getCourseType(string sessionKey)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/CourseTypeList/?sessionKey={0}";
                    url = string.Format(url, sessionKey);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\", "");
                    formatResult = formatResult.Replace("@", "");

                    int tagStart = formatResult.IndexOf('[');
                    int tagEnd = formatResult.LastIndexOf(']');
                    formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            /// <summary>
            /// Differs from getCourseType only in the endpoint it calls.
            /// </summary>
            public static string getCourseTypeAcc(string sessionKey)
            {
                string formatResult = string.Empty;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/CourseTypeListAcc/?sessionKey={0}";
                    url = string.Format(url, sessionKey);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    formatResult = sRead.ReadToEnd();
                    
                    formatResult = formatResult.Replace("\\", "");
                    formatResult = formatResult.Replace("@", "");

                    int tagStart = formatResult.IndexOf('[');
                    int tagEnd = formatResult.LastIndexOf(']');
                    formatResult = formatResult.Substring(tagStart, tagEnd - tagStart + 1);
                }
                catch (Exception)
                {
                }

                return formatResult;
            }

            /// <summary>
            /// Returns the body as a string array; NewsActivity reads index 2 as a JSON list of
            /// news items, so a failure's one-element array makes that read throw there.
            /// </summary>
            public static string[] newsList(string sessionKey)
            {
                string[] result = null;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/NewsShow/?sessionKey={0}";
                    url = string.Format(url, sessionKey);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    string responseText = sRead.ReadToEnd();

                    result = JsonConvert.DeserializeObject<string[]>(responseText.Trim());

                }
                catch (Exception ex)
                {
                    result = new string[] { ex.Message };

                }
                return result;
            }
            
            /// <summary>
            /// Calls the same endpoint as newsList with a guid that selects one item; the result
            /// and failure contract are the same.
            /// </summary>
            public static string[] newsContent(string sessionKey,string guid)
            {
                string[] result = null;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/NewsShow/?sessionKey={0}&guid={1}";
                    url = string.Format(url, sessionKey, guid);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    string responseText = sRead.ReadToEnd();

                    result = JsonConvert.DeserializeObject<string[]>(responseText.Trim());

                }
                catch (Exception ex)
                {
                    result = new string[] { ex.Message };

                }
                return result;
            }

            /// <summary>
            /// Returns the string array parsed from the last response read below, or a one-element
            /// array holding the exception message if either request fails.
            /// </summary>
            public static string[] AGP(string sessionKey)
            {
                string[] result = null;

                try
                {
                    string url = "http://api.example/CydaTecWebApi/api/AGP/?sessionKey={0}";
                    url = string.Format(url, sessionKey);

                    System.Net.WebRequest wReq = System.Net.WebRequest.Create(url);
                    Stream s = wReq.GetResponse().GetResponseStream();
                    StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    string responseText = sRead.ReadToEnd();

                    wReq = System.Net.WebRequest.Create(url);
                    s = wReq.GetResponse().GetResponseStream();
                    sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8"));
                    responseText = sRead.ReadToEnd();

                    result = JsonConvert.DeserializeObject<string[]>(responseText.Trim());

                }
                catch (Exception ex)
                {
                    result = new string[] { ex.Message };

                }

                return result;
            }
    }
}
