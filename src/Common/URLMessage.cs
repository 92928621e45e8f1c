using System.Web;

/// <summary>
/// The page's query string, kept when the page starts; names are matched without regard to case.
/// </summary>
public class URLMessage
{
    // Kept in the user's session, not shared by all users: the page method PDfDownload, a request of its own,
    // reads the query string of the page that printed page 1.
    public static string _QueryStringValue
    {
        get { return (string)HttpContext.Current.Session["URLMessage._QueryStringValue"]; }
        set { HttpContext.Current.Session["URLMessage._QueryStringValue"] = value; }
    }

    public string GetParam(string name, string defaultValue)
    {
        return HttpUtility.ParseQueryString(_QueryStringValue ?? "")[name] ?? defaultValue;
    }

    public int GetParam(string name, int defaultValue)
    {
        int value;
        return int.TryParse(GetParam(name, ""), out value) ? value : defaultValue;
    }
}
