#region libarys

using System;
using System.Linq;
using Definition_Access_Control;

#endregion libarys

namespace Example
{
    /// <summary>
    /// looks a word up, then keeps it in history and favorites: dotnet run --project example -- E2V hello
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            DAC dac = new DAC(args[0]);
            Definition_Word word = dac.Get_Deffinition(args[1]);
            Console.WriteLine(word.Key + " [" + word.Pronoun + "]: " + word.Definition);
            Console.WriteLine("Keys: " + string.Join(", ", dac.Get_List_Key(args[1]).Where(key => key != null)));
            DAC.Write_History(args[1]);
            DAC.Write_Favorite(args[1]);
            Console.WriteLine("History: " + DAC.Get_History());
            Console.WriteLine("Favorites: " + DAC.Get_Favorite());
        }
    }
}
