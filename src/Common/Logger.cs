using System;
using System.IO;

public class Logger
{
    private static readonly Logger instance = new Logger();

    public static Logger GetInstance
    {
        get { return instance; }
    }

    // Adds the message to Logs/Report.log under the application's folder.
    public void WriteToFile(string message)
    {
        string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
        lock (instance)
        {
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, "Report.log"), DateTime.Now.ToString("s") + " " + message + Environment.NewLine);
        }
    }
}
