#region libarys

using System;
using System.IO;

#endregion libarys

namespace Definition_Access_Control
{
    /// <summary>
    /// define a type to read dictionary data file.Including properties are get_definition, get_key liast
    /// </summary>
    class Definition_Reader
    {
        /// <summary>
        /// path to read definition file
        /// </summary>
        string Path = string.Empty;

        public Definition_Reader(string s_path)
        {
            Path = s_path;
        }

        #region method

        /// <summary>
        /// return a defition of spectical word
        /// </summary>
        /// <param name="word">word need find definition</param>
        /// <returns></returns>
        public Definition_Word Get_Definition(string word)
        {
            return ReadFile(word);
        }

        //read file contains definition data => return a spectical defition
        Definition_Word ReadFile(string word)
        {
            string definition = string.Empty;
            string pronoun = string.Empty;
            string key = string.Empty;
            string s = string.Empty;
            using StreamReader sr = new StreamReader(Path);
            int count = 0;

            //mark begin of the key chars; an empty word reads the first line
            while (s.Length == 0 || !key.StartsWith(word.ToLower()))
            {
                key = string.Empty;
                count = 0;
                
                //read a line of the file
                s = sr.ReadLine();

                //copy print of the line to 'key'
                while (s[count] != '#' && count < s.Length -1)
                {
                    key += s[count].ToString();
                    count++;
                }

                // The last line is read and does not match, so the word is not in the file.
                if (sr.EndOfStream && !key.StartsWith(word.ToLower()))
                {
                    key = "";
                    pronoun = "";
                    definition = "NOT FOUND";
                    return new Definition_Word(key.Trim(), pronoun.Trim(), definition.Trim());
                }
            }

            //mark begin of the pronoun chars
            while (s[count] == '#')
                count++;

            //copy pronoun chars
            while (s[count] != '#' && count < s.Length -1)
            {
                pronoun += s[count].ToString();
                count++;
            }

            //mark begin of the definition chars
            while (s[count] == '#')
                count++;

            //copy definition chars
            for (; count < s.Length; count++)                
                definition += s[count].ToString();
            return new Definition_Word(key.Trim(), pronoun.Trim(), definition.Trim());
        }

        public string[] Get_List_Key(string word)
        {
            return ReadKey(word);
        }
        string[] ReadKey(string word)
        {
            // Page size; the result always has 30 slots, with the trailing ones null when the file
            // runs out.
            int c = 30; //number keys of a page

            //array contains key of about 30 words of the word 
            string[] list_key = new string[c];
            using StreamReader sr = new StreamReader(Path);

            //read first line to a string
            string key = sr.ReadLine();

            // A null first line from an empty file throws here.
            while (!key.StartsWith(word.ToLower()))
            {
                key = sr.ReadLine();

                //when reach end of the file, there isn't the word in file
                if (sr.EndOfStream && !key.StartsWith(word.ToLower()))
                    return ReadKey("a");
            }

            for (int i = 0; i < c; i++)
            {
                list_key[i] = key;
                // Stops after storing the last line, so the final key of the file is included
                // once.
                if (sr.EndOfStream)
                    return list_key;

                key = sr.ReadLine();                
            }
            return list_key;
        }
        #endregion method
    }
}
