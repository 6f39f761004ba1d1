/*
 * On Android, compares the second-to-last segment of the persistent data path with an expected
 * bundle ID and quits the app when they differ.
 */
namespace MyAppOnlyMine
{
    using System;

    public class Checker
    {
        public Checker()
        {
        }

        /// <summary>
        /// Returns a diagnostic report when log is true, an empty string after calling Quit on a
        /// mismatch, and null on a match or any other platform.
        /// </summary>
        public static string CheckApp(string myBundleID, bool log)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
            {
                // For ".../data/com.a.b/files", pathParts[Length - 2] is "com.a.b".
                string[] pathParts = UnityEngine.Application.persistentDataPath.Split('/');
                string result = "";
                // Logging mode only reports both IDs and skips the comparison, so it never quits.
                if (log)
                {
                    result = "Application path : " + UnityEngine.Application.persistentDataPath;
                    object prefix = result;
                    result = string.Concat(new object[] { prefix, "\nPassed GameID : ", myBundleID });
                    object details = result;
                    result = string.Concat(new object[] { details, "\nActual ID : ", pathParts[pathParts.Length - 2] });
                    return result;
                }
                if (pathParts[pathParts.Length - 2] != myBundleID)
                {
                    UnityEngine.Application.Quit();
                    return result;
                }
            }
            return null;
        }
    }
}
