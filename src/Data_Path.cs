#region libarys

using System.Collections.Generic;
using System.IO;

#endregion libarys

namespace Definition_Access_Control
{
    /// <summary>
    /// return path to file .Contains Dictionary data path, history path and favorite path 
    /// </summary>
    class Data_Path
    {
        /// <summary>
        /// Dictionary name passed to the constructor; only "V2E" selects the V2E folder, anything
        /// else (including null) falls back to E2V.
        /// </summary>
        string Dic_Name;

        public Data_Path(string _Dic_Name)
        {
            Dic_Name = _Dic_Name;
        }

        #region properties

        /// <summary>
        /// path to definition file
        /// </summary>
        public string DicPath
        {
            // Recomputed on each read, so a change to the database root is picked up without
            // rebuilding this object.
            get { return Get_Path(); }
        }

        /// <summary>
        /// path to key file
        /// </summary>
        public string KeyPath
        {
            get { return Get_KeyPath(); }
        }

        /// <summary>
        /// path to favorite file
        /// </summary>
        public static string FavoritePath
        {
            // Static because favourites are shared by both dictionaries and sit in the "Data"
            // folder, not a dictionary folder.
            get { return Get_FavoritePath(); }
        }

        /// <summary>
        /// path to history file
        /// </summary>
        public static string HistoryPath
        {
            get { return Get_HistoryPath(); }
        }

        #endregion properties

        #region method

        //get path of the definition
        string Get_Path()
        {
            // Get_Database() must end with a separator, since nothing is inserted before the
            // folder name; e.g. "C:\\db\\" gives "C:\\db\\E2V\\Definition.txt".
            return Program_Path.Program_Path.Get_Database() +
                Get_Dic_FileFolder() +
                Path.DirectorySeparatorChar +
                "Definition" +
                ".txt";
        }

        //get path to key
        string Get_KeyPath()
        {
            return Program_Path.Program_Path.Get_Database() +
                Get_Dic_FileFolder() +
                Path.DirectorySeparatorChar +
                "Key" +
                ".txt";
        }

        string Get_Dic_FileFolder()
        {
            // Unknown or misspelled names silently map to E2V instead of failing.
            switch (Dic_Name)
            {
                case "V2E":
                    return "V2E";
                default:
                    return "E2V";
            }
        }

        //get path to favorite file
        static string Get_FavoritePath()
        {
            // History and favourites share this folder, so both files go together under the
            // database root.
            return Program_Path.Program_Path.Get_Database() + 
                "Data" +
                Path.DirectorySeparatorChar +
                "Favorite" +
                ".txt"; 
        }

        //get path to history file
        static string Get_HistoryPath()
        {
            return Program_Path.Program_Path.Get_Database() +
                "Data" +
                Path.DirectorySeparatorChar +
                "History" +
                ".txt";
        }
        #endregion method
    }
}
