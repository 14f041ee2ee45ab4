using System;
using System.IO;
using System.Web;

namespace LORVETRO
{
    public static class LogWriter
    {
        public static void WriteLog(string strPage, string strMethod, string strMessage, string strModule)
        {
            string strFolder = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
            Directory.CreateDirectory(strFolder);
            File.AppendAllText(Path.Combine(strFolder, strModule + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strPage + " " + strMethod + " " + strMessage + Environment.NewLine);
        }
    }
}
