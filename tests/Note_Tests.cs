#region libarys

using System.IO;
using Definition_Access_Control;
using Xunit;

#endregion libarys

namespace Tests
{
    /// <summary>
    /// favorite and history files under Database/Data; they outlive a run, so each test clears its words first
    /// </summary>
    public class Note_Tests
    {
        [Fact]
        public void Favorite_Add_List_Delete()
        {
            DAC.Delete_Favorite("first");
            DAC.Delete_Favorite("second");

            DAC.Write_Favorite("first");
            DAC.Write_Favorite("second");
            Assert.Equal("first|second|", DAC.Get_Favorite());

            DAC.Delete_Favorite("first");
            Assert.Equal("second|", DAC.Get_Favorite());

            // a delete that cannot read the file keeps every entry
            using (File.Open(Program_Path.Program_Path.Get_Database() + "Data/Favorite.txt", FileMode.Open, FileAccess.Read, FileShare.None))
                DAC.Delete_Favorite("second");
            Assert.Equal("second|", DAC.Get_Favorite());
        }

        [Fact]
        public void History_Add_Delete_One_Delete_All()
        {
            DAC.DeleteAll_History();
            DAC.Write_History("first");
            DAC.Write_History("second");
            DAC.Delete_History("first");
            Assert.Equal("second|", DAC.Get_History());

            DAC.DeleteAll_History();
            Assert.Equal("", DAC.Get_History());
        }
    }
}
