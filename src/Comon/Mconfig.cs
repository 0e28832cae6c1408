/*
 * Static helpers for a Windows Forms tool: reading one value from an XML file loaded into a
 * DataSet, adding, removing and checking a program's entry under the machine-wide Run registry
 * key, trimming the process's memory, and centring a form on its screen's working area. The
 * methods share no state and can be called in any order. Each registry method opens and closes its
 * own key, and the XML readers reload the file from disk on every call rather than caching it.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Zalsatix.CRM.PrintTool.Comon
{
    public class Mconfig
    {
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

        /// <summary>
        /// Loads the whole file into a DataSet and reads strNodKey from its first table. With both
        /// strKey and strKeyValue empty it takes the first row. Otherwise it scans every row
        /// without breaking, so when several rows match, the last one's value wins. A missing file
        /// or no matching row yields an empty string.
        /// </summary>
        public static string getNodeValueXml(string strKey, string strKeyValue, string strNodKey, string path)
        { 
            string str = "";
            if (File.Exists(path) == true)
            {
                DataSet ds = new DataSet();
                ds.ReadXml(path);
                if (ds.Tables != null && ds.Tables.Count > 0)
                { 
                    if (strKey == "" && strKeyValue == "")
                    {
                        str = ds.Tables[0].Rows[0][strNodKey].ToString();
                    }
                    else
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Only the stored value is trimmed, not strKeyValue, so a key passed
                            // with surrounding spaces never matches.
                            if (ds.Tables[0].Rows[i][strKey] != null && ds.Tables[0].Rows[i][strKey].ToString().Trim() == strKeyValue)
                            {
                                str = ds.Tables[0].Rows[i][strNodKey].ToString();
                            }
                        }
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Same lookup against the table named strTable, but it stops at the first match. With rows
        /// keyed A, B, A and strKeyValue A, the first A row's value is returned.
        /// </summary>
        public static string getNodeValueXml(string strKey, string strKeyValue, string strNodKey, string path, string strTable)
        {
            string str = "";
            if (File.Exists(path) == true)
            {
                DataSet ds = new DataSet();
                ds.ReadXml(path);
                if (ds.Tables != null && ds.Tables.Count > 0)
                {
                    if (strKey == "" && strKeyValue == "")
                    {
                        str = ds.Tables[strTable].Rows[0][strNodKey].ToString();
                    }
                    else
                    {
                        for (int i = 0; i < ds.Tables[strTable].Rows.Count; i++)
                        {
                            if (ds.Tables[strTable].Rows[i][strKey] != null && ds.Tables[strTable].Rows[i][strKey].ToString().Trim() == strKeyValue)
                            {
                                str = ds.Tables[strTable].Rows[i][strNodKey].ToString();
                                break;
                            }
                        }
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Writes keyName = filePath under the local machine Run key, which Windows reads to start
        /// programs at logon; CreateSubKey opens it for writing and creates it if absent. Any
        /// exception, such as lacking rights to write to HKEY_LOCAL_MACHINE, is swallowed and
        /// reported as false.
        /// </summary>
        public static bool SetAutoRun(string keyName, string filePath)
        {
            try
            {
                RegistryKey Lmachine = Registry.LocalMachine;
                RegistryKey key = Lmachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                key.SetValue(keyName, filePath);
                key.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 注册表设置 取消程序开机启动
        /// </summary>
        /// <param name="keyName">键名</param>
        /// <returns>true成功</returns>
        public static bool DeleteAutoRun(string keyName)
        {
            try
            {
                RegistryKey Lmachine = Registry.LocalMachine;
                // DeleteValue throws when the value is absent, so removing an entry that was never
                // set returns false; the using block closes the key either way.
                using (RegistryKey key = Lmachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
                {
                    key.DeleteValue(keyName);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        public static void clearMemery()
        {
            // Forces a full collection and runs pending finalizers so that freed objects are gone
            // before the working set is trimmed. Passing -1 for both sizes asks Windows to page
            // out as much of the process as it can. The call is made only on NT-family platforms.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Trim those memory                
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// 检查程序是否已设置开机启动
        /// </summary>
        /// <param name="KeyValue"></param>
        public static string setAotuStateBar(string KeyValue)
        {                        
            RegistryKey Lmachine = Registry.LocalMachine;            
            // Opened read-only, so a user without write access to the hive can still check; a
            // missing Run key means nothing is set.
            RegistryKey key = Lmachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            if (key == null)
            {
                return "";
            }
            // GetValue with an empty default returns "" when the name is absent. Any non-empty
            // stored value reports "true"; anything else reports an empty string rather than
            // "false".
            string str = key.GetValue("RaltafenGSSDCD" + KeyValue, "").ToString();
            key.Close();
            if (str != "")
            {
                return "true";
            }
            return "";
        }
 
        /// <summary>
        /// 设置窗体位置在桌面显示中间
        /// </summary>
        /// <param name="frmMy"></param>
        /// <returns></returns>
        public static Point LoacalCenter(Form frmMy)
        {
            // Example: a working area at 0,0 sized 1920x1040 and an 800x600 form give 960-400 and
            // 520-300, so the point is 560,220.
            Rectangle r =new Rectangle();
            r = Screen.GetWorkingArea(frmMy);
            // Offset by the working area's Left and Top, so the point is centred on the form's own
            // screen even where that area does not start at 0,0.
            return new Point(r.Left + r.Width / 2 - frmMy.Width / 2, r.Top + r.Height / 2 - frmMy.Height / 2);
        }
    }
}
