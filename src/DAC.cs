#region libarys

using System;
using System.Linq;

#endregion libarys


namespace Definition_Access_Control
{
    /// <summary>
    /// Access to a dictionary data file and to definition file to give words definition
    /// </summary>
    public class DAC
    {
        /// <summary>
        /// Sets a static field, so creating a second DAC switches the dictionary for every
        /// instance.
        /// </summary>
        public DAC(string _Dic_Name)
        {
            Dic_Name = _Dic_Name;
        }
        public static string Dic_Name;
        #region test
        /// <summary>
        /// Manual test entry point; it only builds a DAC and waits for a key.
        /// </summary>
        static void Main()
        {
            DAC a = new DAC("E2V");
            Console.Read();

        }
        #endregion

        #region 

        /// <summary>
        /// ref to definition file and create a dictionary access control to get word's definiion
        /// </summary>
        /// <param name="word">word needed find definition</param>
        /// <returns></returns>
        public Definition_Word Get_Deffinition(string word)
        {
            // Paths are rebuilt per call from the current static Dic_Name.
            Data_Path path = new Data_Path(Dic_Name); // return path to data dictionary file
            Definition_Reader dic = new Definition_Reader(path.DicPath); // access to dictionary file and read data
            return dic.Get_Definition(word);
        }

        /// <summary>
        /// ref to definition file and create a dictionary access control to get word's list key
        /// </summary>
        /// <param name="word">word needed show list key</param>
        /// <returns></returns>
        public string[] Get_List_Key(string word)
        {
            Data_Path path = new Data_Path(Dic_Name); // return path to data dictionary file
            // Lists come from the key file, which has one key per line, not from the definition
            // file.
            Definition_Reader dic = new Definition_Reader(path.KeyPath); // access to definition file and read data
            return dic.Get_List_Key(word);
        }
        #endregion 

        #region get show Favorite and show history 

        /// <summary>
        /// Get list favorite
        /// </summary>
        /// <returns></returns>
        public static string Get_Favorite()
        {
            // Returns entries joined and terminated by '|', e.g. "feel|go|", or "" when the file
            // is missing or unreadable.
            Note note = new Note(Data_Path.FavoritePath);
            return note.ReadData();
        }

        /// <summary>
        /// Get list history
        /// </summary>
        /// <returns></returns>
        public static string Get_History()
        {
            Note note = new Note(Data_Path.HistoryPath);
            return note.ReadData();
        } 
        #endregion

        #region update show history 

        /// <summary>
        /// Write a word where search last time to history
        /// </summary>
        /// <param name="Content">word where search last time</param>
        public static void Write_History(string Content)
        {
            Note note = new Note(Data_Path.HistoryPath);
            // Appends without checking, so repeated searches add duplicate history lines.
            note.WriteData(Content);
        }
        #endregion

        #region update show favorite

        /// <summary>
        /// Add word to favorite
        /// </summary>
        /// <param name="Content">word need add to favorite</param>
        /// <example>Write_Favorite("feel")</example>
        public static void Write_Favorite(string Content)
        {
            Note note = new Note(Data_Path.FavoritePath);
            note.WriteData(Content);
        }

        /// <summary>
        /// Delete a word from favorite
        /// </summary>
        /// <param name="Content">word need delete</param>
        public static void Delete_Favorite(string Content)
        {
            Note note = new Note(Data_Path.FavoritePath);
            // Removes every entry equal to Content, not just the first.
            note.DeleteData(Content);
        }

        #endregion 

        #region delete show history 

        /// <summary>
        /// Delete spectical word from history
        /// </summary>
        /// <param name="Content"></param>
        public static void Delete_History(string Content)
        {
            Note note = new Note(Data_Path.HistoryPath);
            note.DeleteData(Content);
        }

        /// <summary>
        /// Delete all words from history
        /// </summary>
        public static void DeleteAll_History()
        {
            Note note = new Note(Data_Path.HistoryPath);
            // Deletes the whole file; a later write recreates it.
            note.DeleteAll();
        }
        #endregion
    }
}
