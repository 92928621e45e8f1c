using System.IO;
using System.Web.Hosting;

public class AppPool
{
    // Makes Highrise_Report/<appId>/<folder> and clears out the files that earlier exports left there.
    public static void RecycleFiles(int appId, string folder)
    {
        DirectoryInfo directory = Directory.CreateDirectory(Path.Combine(HostingEnvironment.ApplicationPhysicalPath, "Highrise_Report", appId.ToString(), folder));
        foreach (FileInfo file in directory.GetFiles())
        {
            file.Delete();
        }
    }

    // Recycles the reporting application pool.
    public string Recycle()
    {
        viewBrowseReport.RecycleAppPool();
        return "Application pool recycled";
    }
}
