#region libarys

using Definition_Access_Control;
using Xunit;

#endregion libarys

// DAC.Dic_Name is static and the note files are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// word lookup and key pages of both dictionaries
    /// </summary>
    public class Dictionary_Tests
    {
        [Fact]
        public void Lookup_Gives_Entry_Or_Not_Found()
        {
            Definition_Word hello = new DAC("E2V").Get_Deffinition("hello");
            Assert.Equal(("hello", "həˈləʊ", "xin chào"), (hello.Key, hello.Pronoun, hello.Definition));

            Definition_Word book = new DAC("V2E").Get_Deffinition("sách");
            Assert.Equal(("sách", "sajk˧˥", "book"), (book.Key, book.Pronoun, book.Definition));

            Definition_Word unknown = new DAC("E2V").Get_Deffinition("qwerty");
            Assert.Equal(("", "", "NOT FOUND"), (unknown.Key, unknown.Pronoun, unknown.Definition));

            // every key starts with an empty word, so it gives the first entry
            Assert.Equal("apple", new DAC("E2V").Get_Deffinition("").Key);
        }

        [Fact]
        public void Key_Page_Starts_At_Word_Or_At_A()
        {
            string[] page = new DAC("E2V").Get_List_Key("hello");
            Assert.Equal(30, page.Length);
            Assert.Equal(new[] { "hello", "house", "love" }, page[..3]);
            Assert.Equal("zoo", page[19]);
            Assert.Null(page[20]);

            string[] unknown = new DAC("E2V").Get_List_Key("qwerty");
            Assert.Equal(new[] { "apple", "bird" }, unknown[..2]);
            Assert.Equal("sun", unknown[29]);
        }

        [Fact]
        public void Last_Entry_Of_The_File_Is_Found()
        {
            DAC dac = new DAC("E2V");
            Assert.Equal("vườn bách thú", dac.Get_Deffinition("zoo").Definition);
            Assert.Equal("zoo", dac.Get_List_Key("zoo")[0]);
        }
    }
}
