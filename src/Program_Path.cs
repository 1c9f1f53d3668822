#region libarys

using System;
using System.IO;

#endregion libarys

namespace Program_Path
{
    /// <summary>
    /// path to the folder of the running program
    /// </summary>
    public class Program_Path
    {
        /// <summary>
        /// path to the Database folder beside the running program, ending with a separator
        /// </summary>
        /// <returns></returns>
        public static string Get_Database()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database") + Path.DirectorySeparatorChar;
        }
    }
}
