/*
 * Appends one timestamped line per call to a text file in the application's App_Data folder, with
 * a separate file for each module and local day.
 */
using System;
using System.IO;
using System.Web;

namespace LORVETRO
{
    public static class LogWriter
    {
        public static void WriteLog(string strPage, string strMethod, string strMessage, string strModule)
        {
            // Reading the clock once keeps the file date and the line timestamp in agreement
            // across midnight.
            DateTime dtNow = DateTime.Now;
            string strFolder = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
            // CreateDirectory does nothing when the folder exists, so the append below doesn't
            // fail on a missing folder.
            Directory.CreateDirectory(strFolder);
            File.AppendAllText(Path.Combine(strFolder, strModule + "_" + dtNow.ToString("yyyyMMdd") + ".log"),
                dtNow.ToString("yyyy-MM-dd HH:mm:ss") + " " + strPage + " " + strMethod + " " + strMessage + Environment.NewLine);
        }
    }
}
