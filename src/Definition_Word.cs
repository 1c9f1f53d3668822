#region libarys

using System.Linq;

#endregion libarys

namespace Definition_Access_Control
{
    /// <summary>
    /// definition of the word
    /// </summary>
    public class Definition_Word
    {
        #region constructor

        /// <summary>
        /// definition constructor
        /// </summary>
        /// <param name="_Key">key of the word</param>
        /// <param name="_Pronoun">pronoun of the word</param>
        /// <param name="_Definition">definition of the word</param>
        public Definition_Word(string _Key, string _Pronoun = "Not Found", string _Definition = "Not Found")
        {
            // Defaults only apply when arguments are omitted; the reader always passes all three.
            Key = _Key;
            Pronoun = _Pronoun;
            Definition = _Definition;
        }

        #region test

        /// <summary>
        /// copy from one definition to other
        /// </summary>
        /// <param name="definition"></param>
        protected Definition_Word(Definition_Word definition)
        {
            // Throws NullReferenceException if definition is null.
            Key = definition.Key;
            Pronoun = definition.Pronoun;
            Definition = definition.Definition;
        }
        #endregion
        #endregion

        #region properties

        /// <summary>
        /// word key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// word pronoun of word key
        /// </summary>
        public string Pronoun { get; set; }

        /// <summary>
        ///  definition of word
        /// </summary>
        public string Definition { get; set; }
        #endregion
    }
}
