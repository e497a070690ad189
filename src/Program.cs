using System;
using System.Diagnostics;

namespace ExeWrapper
{
    class Program
    {
        static void Main(string[] args)
        {
            Process process = new Process();
            try
            {
                process.StartInfo = new ProcessStartInfo();
                process.StartInfo.FileName = "DefaultAction.exe";
                process.StartInfo.Arguments = args[0] + " " + args[1];
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.RedirectStandardOutput = false;
                process.Start();
                process.WaitForExit();
                bool hasProbError = process.ExitCode != 0;
                if (hasProbError)
                    System.Environment.Exit(process.ExitCode);
            }
            catch (Exception e)
            {
                string msg = string.Format("Controller/ExecuteDefaultCommand : Exception raised while running Command DefaultAction.exe. Exception Message is : {0} ", e.Message + e.InnerException + e.StackTrace + e.ToString());
                throw new Exception(msg);
            }
            finally
            {
                bool flag = process != null && process.HasExited;
                if (flag)
                {
                    process.Close();
                    process.Dispose();
                }
            }
        }
    }
}
