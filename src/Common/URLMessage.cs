using System.Web;

/// <summary>
/// The page's query string, kept when the page starts; names are matched without regard to case.
/// </summary>
public class URLMessage
{
    public static string _QueryStringValue;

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
