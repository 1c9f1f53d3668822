#region libarys

using System;
using System.Linq;
using System.Text;
using System.IO;

#endregion libarys

namespace Definition_Access_Control
{
    /// <summary>
    /// contain write and read file data
    /// </summary>
    class Note
    {        
        string sNameFile;

        /// <summary>
        /// Note constructor
        /// </summary>
        /// <param name="sNameFile">path to file to write or read data</param>
        public Note(string sNameFile)
        {
            this.sNameFile = sNameFile;
        }

        /// <summary>
        /// encode and write data to file 
        /// </summary>
        /// <param name="sContent">data need to be encode and write to file</param>
        public void WriteData(string sContent)
        {
            try
            {
                // Opens in append mode and creates the file if missing; an exception before Close
                // leaves the file open.
                StreamWriter sw = new StreamWriter(sNameFile, true);
                Encryption e = new Encryption();
                sw.WriteLine(e.Encode(sContent));
                sw.Flush();
                sw.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// read and decode data of an appointed file
        /// </summary>
        /// <returns></returns>
        public string ReadData()
        {
            string sResult = string.Empty;
            StringBuilder sb = new StringBuilder();
            try
            {
                StreamReader sr = new StreamReader(sNameFile);
                Encryption e = new Encryption();

                string sLine = string.Empty;

                while ((sLine = sr.ReadLine()) != null)
                {
                    // '|' separates entries, so a stored word containing '|' splits into several
                    // on reading.
                    sb.Append(e.Decode(sLine) + "|");
                }
                sResult = sb.ToString();
                sr.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            return sResult;
        }

        /// <summary>
        /// delete an appointed data in file
        /// </summary>
        /// <param name="sData">data needed to delete</param>
        public void DeleteData(string sData)
        {
            string sResult = string.Empty;
            StringBuilder sb = new StringBuilder();
            try
            {
                StreamReader sr = new StreamReader(sNameFile);
                Encryption e = new Encryption();

                string sLine = string.Empty;

                while ((sLine = sr.ReadLine()) != null)
                {
                    // Comparison is exact and case-sensitive on the decoded text.
                    if (e.Decode(sLine) != sData)
                        sb.Append(e.Decode(sLine) + "\n");
                }
                sResult = sb.ToString();
                sr.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // the file is left as it is, so no entry is lost
                return;
            }

            File.Delete(sNameFile);

            StringBuilder sb1 = new StringBuilder();
            // Each line break ends one entry, and every kept entry is re-encoded and appended,
            // rebuilding the file in its original order.
            foreach (var item in sResult)
            {
                if (item != '\n')
                {
                   sb1.Append(item);
                }
                else
                {
                    WriteData(sb1.ToString());
                    sb1.Clear();
                }
            }
        }

        public void DeleteAll()
        {
            // Nothing happens if the file does not exist.
            File.Delete(sNameFile);
        }
    }
}
